/*
 * Keeps one ad object alive across scenes that loads and shows an AdMob interstitial every 250
 * seconds, and plays a Unity Ads rewarded video on request.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using System.Collections;
using System.Collections.Generic;

public class Ads : MonoBehaviour
{

	void Awake()
	{
		// The first copy becomes the shared instance and starts the timer; later copies destroy
		// themselves, so only one timer runs.
		if (instance == null)
		{
			instance = this;
			DontDestroyOnLoad(gameObject);
			StartCoroutine("Show");
		}
		else if (this != instance)
			Destroy(gameObject);
	}

	IEnumerator Show()
	{
		while (true)
		{
			yield return new WaitForSeconds(250);
			ShowInterstitial();
		}
	}

	public static Ads instance = null;

	InterstitialAd interstitial;
	string interstitialId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

	void ShowInterstitial()
	{
		interstitial = new InterstitialAd(interstitialId);
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
		// Stopping by name first leaves a single coroutine polling the newest interstitial.
		StopCoroutine("Interstitial");
		StartCoroutine("Interstitial");
	}

	IEnumerator Interstitial()
	{
		while (!interstitial.IsLoaded())
		{
			yield return null;
		}
		interstitial.Show();
	}

	public void ShowRewardedAd()
	{
		if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo"))
		{
			// Restarting the timer puts the next interstitial a full 250 seconds after the
			// rewarded video.
			StopCoroutine("Show");
			StartCoroutine("Show");
			UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
			UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", options);
		}
	}
}
