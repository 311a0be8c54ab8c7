// A plain stand-in for the ad service: each call prints which ad was asked for.
using System;

/// <summary>
/// The ad service; no ad is shown here.
/// </summary>
public class AdsManager {
	public static AdsManager Instance = new AdsManager ();

	public void ShowInterstitial () {
		Console.WriteLine ("ad: interstitial");
	}

	public void ShowBannerAtBottom () {
		Console.WriteLine ("ad: banner at bottom");
	}

	public void HideBanner () {
		Console.WriteLine ("ad: hide banner");
	}

	public void ShowHeyzappadd () {
		Console.WriteLine ("ad: heyzapp ad");
	}
}
