/*
 * Tests the Com.Google.Ads bindings on the simulated phone in two ways. Some read the AdsExample
 * app's listener output; others create AdView and InterstitialAd objects on the front activity and
 * check their events and their IsReady and IsRefreshing state. The arguments of each Java callback
 * reach the C# handlers as P0, P1 and P2 on the event args. Device turns off parallel test runs,
 * because the phone and its JNI runtime exist once per process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Google.Ads;
using Xunit;

public class BindingTests {
	/// <summary>
	/// In the launch output, the banner loads first, then the interstitial loads and is shown at
	/// once in an AdActivity, so the interstitial is in front after an empty Run.
	/// </summary>
	static readonly string [] ExampleStart = {
		"start ExampleActivity",
		"ad request example-banner test devices: emulator",
		"ad loaded example-banner",
		"AdsExample: ReceiveAd from the banner",
		"ad request example-interstitial test devices: emulator",
		"ad loaded example-interstitial",
		"AdsExample: ReceiveAd from the interstitial",
		"start AdActivity",
		"AdsExample: PresentScreen from the interstitial",
	};

	/// <summary>
	/// A fresh request marked for the emulator, which is why the ad request lines list "test
	/// devices: emulator".
	/// </summary>
	static AdRequest Request ()
	{
		var request = new AdRequest ();
		request.AddTestDevice (AdRequest.TestEmulator);
		return request;
	}

	[Fact]
	public void ExampleBannerAndInterstitialSendTheirListenerEvents ()
	{
		var example = new Device ("AdsExample");
		Assert.Equal (ExampleStart, example.Run ());
		// Back closes the interstitial's AdActivity, and tap 2 then reaches the banner on
		// ExampleActivity.
		Assert.Equal (new [] { "finish AdActivity", "AdsExample: DismissScreen from the interstitial" }, example.Run ("back"));
		Assert.Equal (new [] { "start AdActivity", "AdsExample: PresentScreen from the banner" }, example.Run ("tap 2"));
		// Inside the AdActivity opened by the banner, tap 1 leaves the app for the banner unit's
		// URL.
		Assert.Equal (new [] { "AdsExample: LeaveApplication from the banner", "view http://ads.example/example-banner" }, example.Run ("tap 1"));
		Assert.Equal (new [] { "finish AdActivity", "AdsExample: DismissScreen from the banner" }, example.Run ("back"));
	}

	[Fact]
	public void AppEventsComeFromTheAdInFront ()
	{
		var example = new Device ("AdsExample");
		example.Run ();
		// An ad event goes to whichever ad is in front: the interstitial before back, the banner
		// after it.
		Assert.Equal (new [] { "AdsExample: AppEvent score 42 from the interstitial" }, example.Run ("adevent score 42"));
		example.Run ("back");
		Assert.Equal (new [] { "AdsExample: AppEvent level 3 from the banner" }, example.Run ("adevent level 3"));
	}

	[Fact]
	public void SwipesActivateThenDeactivateTheBanner ()
	{
		var example = new Device ("AdsExample");
		example.Run ("back");
		// Swiping the same banner twice toggles it on and then off.
		Assert.Equal (new [] { "AdsExample: AdActivated from the banner", "AdsExample: AdDeactivated from the banner" },
				example.Run ("swipe 2", "swipe 2"));
	}

	[Fact]
	public void BannerStateFollowsLoadStopAndDestroy ()
	{
		var example = new Device ("AdsExample");
		// The banner is created on the front activity but not loaded, so it isn't ready yet.
		var banner = new AdView (example.Phone.Front, new AdSize (468, 60), "code-banner");
		Assert.False (banner.IsReady);
		banner.LoadAd (Request ());
		Assert.True (banner.IsReady && banner.IsRefreshing);
		banner.StopLoading ();
		// StopLoading keeps the loaded ad ready but ends refreshing, and Destroy below clears
		// readiness.
		Assert.True (banner.IsReady && !banner.IsRefreshing);
		banner.Destroy ();
		Assert.False (banner.IsReady);
	}

	[Fact]
	public void LoadWithoutUnitFailsWithItsErrorCode ()
	{
		var example = new Device ("AdsExample");
		example.Run ();
		// A null ad unit makes the request invalid.
		var banner = new AdView (example.Phone.Front, new AdSize (320, 50), null);
		var codes = new List<string> ();
		banner.FailedToReceiveAd += (s, e) => codes.Add (e.P1.ToString ());
		banner.ReceiveAd += (s, e) => codes.Add ("received");
		banner.LoadAd (Request ());
		// The failure is reported during LoadAd, and ReceiveAd is never raised.
		Assert.Equal (new [] { "INVALID_REQUEST" }, codes);
		Assert.False (banner.IsReady);
		// The double space is where the missing unit name would be printed.
		Assert.Equal ("ad failed  INVALID_REQUEST", example.Run ().Last ());
	}

	[Fact]
	public void HandlersShareOneListenerThatGoesWithTheLast ()
	{
		var example = new Device ("AdsExample");
		var banner = new AdView (example.Phone.Front, new AdSize (320, 50), "code-banner");
		var received = new List<string> ();
		EventHandler<ReceiveAdEventArgs> first = (s, e) => received.Add ("first"), second = (s, e) => received.Add ("second");
		banner.ReceiveAd += first;
		banner.ReceiveAd += second;
		banner.LoadAd (Request ());
		banner.ReceiveAd -= first;
		banner.LoadAd (Request ());
		banner.ReceiveAd -= second;
		banner.LoadAd (Request ());
		banner.ReceiveAd += first;
		banner.LoadAd (Request ());
		// Trace: both handlers give first and second; after removing first, only second; after
		// removing second, nothing; adding first back gives first.
		Assert.Equal (new [] { "first", "second", "second", "first" }, received);
	}

	[Fact]
	public void InterstitialShowsOnceAndOnlyWhenItsAdIsIn ()
	{
		var example = new Device ("AdsExample");
		example.Run ("back");
		var interstitial = new InterstitialAd (example.Phone.Front, "code-interstitial");
		interstitial.PresentScreen += (s, e) => example.Phone.Print ("presented");
		interstitial.DismissScreen += (s, e) => example.Phone.Print ("dismissed");
		interstitial.AppEvent += (s, e) => example.Phone.Print ($"app event {e.P1} {e.P2}");
		interstitial.Show ();
		// Show before any load does nothing, so ExampleActivity stays in front.
		Assert.Equal ("activity ExampleActivity", example.Run ("screen") [0]);
		interstitial.LoadAd (Request ());
		interstitial.StopLoading ();
		Assert.True (interstitial.IsReady);
		interstitial.Show ();
		// Showing uses up the loaded ad, so IsReady turns false.
		Assert.False (interstitial.IsReady);
		Assert.Equal (new [] {
			"ad request code-interstitial test devices: emulator", "ad loaded code-interstitial",
			"start AdActivity", "presented", "app event news flash", "finish AdActivity", "dismissed",
		}, example.Run ("wait 0", "adevent news flash", "back"));
		// After the ad is dismissed, a second Show opens nothing.
		interstitial.Show ();
		Assert.Equal ("activity ExampleActivity", example.Run ("screen") [0]);
	}

	[Fact]
	public void AdWithoutPeerArrivesAsInvokerOfItsJavaObject ()
	{
		var example = new Device ("AdsExample");
		example.Run ("back");
		// Wraps the Java handle of the second view, the banner that tap 2 reaches, without taking
		// ownership.
		var banner = Java.Lang.Object.GetObject<AdView> (example.Phone.Views.ElementAt (1).Handle, JniHandleOwnership.DoNotTransfer);
		IAd presented = null;
		banner.PresentScreen += (s, e) => presented = e.P0;
		// After the wrapper is disposed, the handler still runs, but the IAd it receives is a
		// fresh invoker around the same Java object.
		banner.Dispose ();
		example.Run ("tap 2");
		Assert.Equal ("IAdInvoker", presented.GetType ().Name);
		Assert.True (presented.IsReady);
	}
}
