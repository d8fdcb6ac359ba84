using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common {

  /// <summary>
  /// IsLoaded reports readiness ahead of ShowInterstitial; creation takes only an ad unit id.
  /// </summary>
  internal interface IGoogleMobileAdsInterstitialClient {

    // Creates an interstitial ad.
    void CreateInterstitialAd(string adUnitId);

    // Loads an ad.
    void LoadAd(AdRequest request);

    // Determines whether the interstitial ad has loaded.
    bool IsLoaded();

    // Shows the interstitial ad.
    void ShowInterstitial();

    // Destroys the interstitial ad.
    void DestroyInterstitial();
  }
}
