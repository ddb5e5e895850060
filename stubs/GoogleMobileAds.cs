// Stand-in for the Google Mobile Ads plug-in, with no network: the console shows the ads.
using System;

namespace GoogleMobileAds.Api;

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public class AdRequest
{
    public class Builder { public AdRequest Build() => new(); }
}

public class BannerView(string adUnitId, AdSize adSize, AdPosition position)
{
    public void LoadAd(AdRequest request) => Console.WriteLine("banner " + adUnitId);
    public void Destroy() => Console.WriteLine("banner " + adUnitId + " destroyed");
}

public class InterstitialAd(string adUnitId)
{
    bool loaded;
    /// <summary>
    /// Loads at once here; the real plug-in loads asynchronously over the network.
    /// </summary>
    public void LoadAd(AdRequest request) => loaded = true;
    public bool IsLoaded() => loaded;
    public void Show() => Console.WriteLine("interstitial " + adUnitId + " shown");
    public void Destroy() { loaded = false; Console.WriteLine("interstitial " + adUnitId + " destroyed"); }
}
