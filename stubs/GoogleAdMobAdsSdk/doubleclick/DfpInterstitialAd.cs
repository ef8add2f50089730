// Stand-in for the ads SDK's Java class com.google.ads.doubleclick.DfpInterstitialAd: an interstitial of the
// DoubleClick ad service, which serves its ads the same way.
using Android.App;
using Android.Runtime;

namespace com.google.ads.doubleclick {
	public class DfpInterstitialAd : InterstitialAd {
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public DfpInterstitialAd (Activity activity, string adUnitId) : base (activity, adUnitId)
		{
		}

		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public DfpInterstitialAd (Activity activity, string adUnitId, bool shortTimeout) : base (activity, adUnitId, shortTimeout)
		{
		}
	}
}
