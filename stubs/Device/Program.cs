// Stand-in: the launcher. It starts the phone with the ads SDK's Java side on its class path, launches Magic Black
// Ball (or the app named by the first argument, such as AdsExample) and takes the device's commands from standard input.
using System;
using System.Reflection;
using StandIn;

var phone = new Phone (Console.Out, typeof (com.google.ads.AdView).Assembly);
phone.Launch (Assembly.Load (args.Length > 0 ? args [0] : "MagicBlackBall"));
phone.Run (Console.In);
