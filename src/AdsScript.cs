/*
 * Initializes several ad networks when the component starts, then exposes one public method per
 * network to show an interstitial; AdMob, StartApp and AppLovin load their next ad right after
 * showing.
 */
using UnityEngine;
using admob;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;


public class AdsScript : MonoBehaviour
{
    
    void Start()
    {
		admob.Admob.Instance().initAdmob("", "YOUR_ADMOB_INTERSTITIAL_ID");

		// Preloads so the first AdmobInter call has an interstitial ready.
		admob.Admob.Instance().loadInterstitial();


        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch ();

        StartAppWrapper.init();
        StartAppWrapper.loadAd();
    }

    // Update is called once per frame
    void Update()
    {
        
    }    
	public void AdmobInter()
	{
		admob.Admob.Instance().showInterstitial();

		// Loading again after showing keeps an ad queued for the next call.
		admob.Admob.Instance().loadInterstitial();
	}
   
    public void Unity()
    {

        Advertisement.Show();
    }  
    
    public void Heyzap()
    {
        HZInterstitialAd.Show();
    }


    public void StartApp()
    {
        StartAppWrapper.showAd();
        StartAppWrapper.loadAd();
    }


    public void Applovin() {
        AppLovin.ShowInterstitial();
        AppLovin.PreloadInterstitial();
    }
}
