/*
 * Opens store pages for rating or browsing, and requests the shared rewarded ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateMore : MonoBehaviour {

	string bundle = "rpgcyborg";

	public void OpenUrl(bool rate)
	{
		// True opens this app's details page; false searches the publisher's listings.
		Application.OpenURL(rate?"market://details?id=com.ixrono."+bundle:"market://search?q=pub:ixrono");
	}

	public void HelpUs()
	{
		GameObject.Find("Ads").GetComponent<Ads>().ShowRewardedAd();
	}
}
