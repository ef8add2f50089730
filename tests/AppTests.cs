/*
 * Drives the MagicBlackBall app through Device, which launches it on a simulated phone and returns
 * only the lines printed since the previous Run. Each test builds a fresh Device, and an empty Run
 * just collects the launch output so that later calls see only what their own commands cause.
 * Commands feed readings, touches and menu choices, and "screen" lists the front activity's views
 * indented by depth. A shake shows up as the "vibrate 150 ms" line plus a single triangle image
 * still on screen afterwards.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class AppTests {
	/// <summary>
	/// Two readings 200 ms apart, from resting gravity on z to 20 on every axis; the tests below
	/// treat this as one shake.
	/// </summary>
	static readonly string [] Shake = { "wait 200", "accel 0 0 9.8", "wait 200", "accel 20 20 20" };

	/// <summary>
	/// Screen lines are indented by depth, so Contains keeps an ImageView line at any nesting.
	/// </summary>
	static string [] Triangles (Device phone) => phone.Run ("screen").Where (l => l.Contains ("ImageView")).ToArray ();

	static void AssertOneTriangle (Device phone)
	{
		var triangle = Assert.Single (Triangles (phone));
		// The pattern requires exactly two spaces of indent, a direct child of the root, and
		// captures the drawable's number; a line that doesn't match leaves an empty group, and
		// int.Parse then throws and fails the test.
		var number = int.Parse (Regex.Match (triangle, @"^  #\d+ ImageView drawable=trianglefill(\d+)$").Groups [1].Value);
		// The new triangle is picked at random, so only its range is checked, not which one.
		Assert.InRange (number, 1, 19);
	}

	[Fact]
	public void MainScreenShowsTriangleOneAndLoadsTheBanner ()
	{
		var phone = new Device ("MagicBlackBall");
		Assert.Equal (new [] {
			"start Activity1",
			"ad request YOUR_ADMOB_PUBLISHER_ID test devices: emulator, YOUR_TEST_DEVICE_ID",
			"ad loaded YOUR_ADMOB_PUBLISHER_ID",
		}, phone.Run ());
		Assert.Equal (new [] {
			"activity Activity1",
			"#1 RelativeLayout id=layoutRoot",
			"  #2 AdView id=ad unit=YOUR_ADMOB_PUBLISHER_ID size=320x50 ad=in",
			"  #3 ImageView drawable=trianglefill1",
		}, phone.Run ("screen"));
	}

	[Fact]
	public void ShakeVibratesAndReplacesTheTriangle ()
	{
		var phone = new Device ("MagicBlackBall");
		phone.Run ();
		Assert.Equal (new [] { "vibrate 150 ms" }, phone.Run (Shake));
		AssertOneTriangle (phone);
	}

	[Fact]
	public void ReadingsTooSoonOrTooSmallDoNothing ()
	{
		var phone = new Device ("MagicBlackBall");
		phone.Run ();
		// The second reading comes with no wait after the first, so it is too soon to count.
		Assert.Empty (phone.Run ("wait 200", "accel 0 0 9.8", "accel 20 20 20"));
		// The readings are spaced correctly, but the change is only 0.1 on y.
		Assert.Empty (phone.Run ("wait 200", "accel 0 0 9.8", "wait 200", "accel 0 0.1 9.8"));
		Assert.Equal (new [] { "#3 ImageView drawable=trianglefill1" }, Triangles (phone).Select (l => l.Trim ()));
	}

	[Fact]
	public void ShakesWithinOneSecondOfTheLastDoNothing ()
	{
		var phone = new Device ("MagicBlackBall");
		// With no empty Run first, the launch lines and the first vibrate are consumed together
		// here.
		phone.Run (Shake);
		// A reversed shake 200 ms after the last one is ignored, but the same readings a second
		// later vibrate.
		Assert.Empty (phone.Run ("wait 200", "accel -20 -20 -20"));
		Assert.Equal (new [] { "vibrate 150 ms" }, phone.Run ("wait 1000", "accel -20 -20 -20"));
	}

	[Fact]
	public void TapOnTheTriangleShakesOnce ()
	{
		var phone = new Device ("MagicBlackBall");
		phone.Run ();
		// Tap 3 hits "#3", the triangle ImageView in the screen listing.
		Assert.Equal (new [] { "vibrate 150 ms" }, phone.Run ("tap 3"));
		AssertOneTriangle (phone);
	}

	[Fact]
	public void MenuAboutOpensTheAboutScreenAndNoOtherItem ()
	{
		var phone = new Device ("MagicBlackBall");
		phone.Run ();
		Assert.Equal (new [] { "item About" }, phone.Run ("menu"));
		Assert.Equal (new [] { "error: no menu item Nothing" }, phone.Run ("select Nothing"));
		Assert.Equal ("start AboutActivity", phone.Run ("select About") [0]);
	}

	[Fact]
	public void AboutLogoOpensTheWebSite ()
	{
		var phone = new Device ("MagicBlackBall");
		Assert.Equal (new [] {
			"start AboutActivity",
			"ad request YOUR_ADMOB_PUBLISHER_ID test devices: emulator, YOUR_TEST_DEVICE_ID",
			"ad loaded YOUR_ADMOB_PUBLISHER_ID",
			"activity AboutActivity",
			"#1 LinearLayout",
			"  #2 ImageView id=logoImageView drawable=smartypantscolors3vid",
			"  #3 AdView id=ad unit=YOUR_ADMOB_PUBLISHER_ID size=320x50 ad=in",
		}, phone.Run ("select About", "screen").Skip (3));
		Assert.Equal (new [] { "view http://www.developer.example" }, phone.Run ("tap 2"));
	}

	[Fact]
	public void ShakesCountOnlyWhileTheMainScreenIsInFront ()
	{
		var phone = new Device ("MagicBlackBall");
		phone.Run ("select About");
		Assert.Empty (phone.Run (Shake));
		Assert.Equal (new [] { "finish AboutActivity" }, phone.Run ("back"));
		// After back, the main screen is in front again and a fresh pair of readings vibrates.
		Assert.Equal (new [] { "vibrate 150 ms" }, phone.Run ("wait 200", "accel 0 0 0", "wait 200", "accel 20 20 20"));
	}
}
