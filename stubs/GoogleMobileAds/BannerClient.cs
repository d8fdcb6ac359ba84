// Stand-in for the ad service: no ad is fetched or shown; each request becomes one line on
// standard output.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
  internal class BannerClient : IGoogleMobileAdsBannerClient {
    private string adUnitId;
    private AdSize adSize;
    private AdPosition position;

    public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
      this.adUnitId = adUnitId;
      this.adSize = adSize;
      this.position = position;
    }

    public void LoadAd(AdRequest request) {
      Console.WriteLine("banner: " + adUnitId + " " + adSize + " " + position + " loaded");
    }

    public void ShowBannerView() {
      Console.WriteLine("banner: shown");
    }

    public void HideBannerView() {
      Console.WriteLine("banner: hidden");
    }

    public void DestroyBannerView() {
      Console.WriteLine("banner: destroyed");
    }
  }
}
