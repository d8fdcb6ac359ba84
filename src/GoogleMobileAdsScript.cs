using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class GoogleMobileAdsScript : MonoBehaviour {
	public string adUnitId = "unset";

	/// <summary>
	/// Makes a banner at the bottom of the screen and loads an ad into it.
	/// </summary>
	public void RequestBanner()
	{
		IGoogleMobileAdsBannerClient banner = new BannerClient();
		banner.CreateBannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		banner.LoadAd(new AdRequest());
	}
}
