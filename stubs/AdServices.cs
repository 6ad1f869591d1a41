// Stand-ins for Unity Ads and Google Mobile Ads: an ad shown is a printed line.
using System;

namespace UnityEngine.Advertisements
{
	public class ShowOptions { }

	public static class Advertisement
	{
		public static bool IsReady(string placementId) => true;
		public static void Show(string placementId, ShowOptions options) => Console.WriteLine("Video ad: " + placementId);
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new();
		}
	}

	public class InterstitialAd(string adUnitId)
	{
		bool loaded;
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() => Console.WriteLine("Interstitial: " + adUnitId);
	}
}
