// Stands in for the Google Mobile Ads SDK; reaches no ad network.

namespace GoogleMobileAds.Api {
  public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

  public class InterstitialAd {
    string adUnitId;
    bool loaded;
    public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show() => Console.WriteLine($"Interstitial {adUnitId} shown");
  }
}
