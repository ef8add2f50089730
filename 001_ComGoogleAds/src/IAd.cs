using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']"
	[Register ("com/google/ads/Ad", "", "Com.Google.Ads.IAdInvoker")]
	public partial interface IAd : IJavaObject {

		bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Ads.IAdInvoker, ComGoogleAds")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler:Com.Google.Ads.IAdInvoker, ComGoogleAds")]
		void LoadAd (global::Com.Google.Ads.AdRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler:Com.Google.Ads.IAdInvoker, ComGoogleAds")]
		void SetAdListener (global::Com.Google.Ads.IAdListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler:Com.Google.Ads.IAdInvoker, ComGoogleAds")]
		void StopLoading ();

	}
}
