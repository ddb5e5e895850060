/*
 * Keeps one persistent Google Mobile Ads holder across scene loads. It loads a bottom banner and
 * an interstitial at startup, and UI code shows or destroys them through the static instance.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class UnityAdsManager : MonoBehaviour
{
    public static UnityAdsManager instance;

    public string bannerId;

    public string intertitialId;

    InterstitialAd interstitial;

    BannerView bannerView;

    private void Awake()
    {
        DontDestroyOnLoad(this.gameObject);

        // The first copy survives scene loads. Any copy created when its scene loads again
        // destroys itself, so instance stays the original.
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            Destroy(this.gameObject);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        RequestBanner();
        RequestIntertitial();
    }

    public void RequestBanner()
    {
        bannerView = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    public void RequestIntertitial()
    {
        interstitial = new InterstitialAd(intertitialId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    public void ShowInterstiatial()
    {
        // Showing is skipped until the ad has finished loading.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void DestroyIntertitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Destroy();
        }
    }

    public void DestroyBanner()
    {
        bannerView.Destroy();
    }
}
