/*
 * Loads a bottom banner and an interstitial ad in Start, each request registering the simulator
 * and one device as test devices. Update watches the Escape key: it shows the interstitial when it
 * is loaded and InterstitialShow is set, otherwise it quits or loads the MainMenu scene according
 * to ExitOnback. OnDestroy destroys the banner.
 */
using GoogleMobileAds.Api;
using UnityEngine;

//Script utilisé pour charger et afficher les publicités

public class LoadAd : MonoBehaviour
{
    public string BannerUnit = "YOUR_BANNER_AD_UNIT_ID";
    public string InterstitialUnit = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    public bool InterstitialShow;
    public bool ExitOnback;

    /// <summary>
    /// Both ads are created in Start; Update and OnDestroy call them without null checks, so they
    /// depend on Start having run first.
    /// </summary>
    private InterstitialAd interstitial;
    private BannerView BV;

    private void RequestBanner()
    {
        BV = new BannerView(BannerUnit, AdSize.Banner, AdPosition.Bottom);
        AdRequest request =
            new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice("YOUR_TEST_DEVICE_ID")
                .Build();
        BV.LoadAd(request);
    }

    private void RequestInterstitial()
    {
        interstitial = new InterstitialAd(InterstitialUnit);
        AdRequest request =
            new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice("YOUR_TEST_DEVICE_ID")
                .Build();
        interstitial.LoadAd(request);
    }

    private void Start()
    {
        RequestBanner(); //Charge les publicités banner
        RequestInterstitial(); //charge le publicités plein écran
    }

    private void OnDestroy()
    {
        BV.Destroy();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        { 
            if (interstitial.IsLoaded() && InterstitialShow == true)
            {
                // Showing the ad takes the place of leaving, so this press neither quits nor
                // changes scene.
                interstitial.Show();                
            }
            else
            {
                if (ExitOnback)
                    Application.Quit();
                else
                    Application.LoadLevel("MainMenu");
            }
        }
    }
}
