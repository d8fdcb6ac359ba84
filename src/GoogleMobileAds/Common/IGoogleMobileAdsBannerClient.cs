using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common {

  /// <summary>
  /// Banner contract each platform supplies; CreateBannerView takes the unit id, size and screen
  /// position.
  /// </summary>
  internal interface IGoogleMobileAdsBannerClient {

    // Creates a banner ad view.
    void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

    // Loads an ad.
    void LoadAd(AdRequest request);

    // Shows a banner ad view.
    void ShowBannerView();

    // Hides a banner ad view.
    void HideBannerView();

    // Destroys the banner view.
    void DestroyBannerView();
  }
}
