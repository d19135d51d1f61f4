using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AddScript : MonoBehaviour {

  private InterstitialAd interstitial;


	void Start () {
    
    RequestInterstitial();
	}
  
  public void RequestInterstitial(){
    string adUnitId = "YOUR_AD_UNIT_ID";
    
    // Initialize an InterstitialAd.
    this.interstitial = new InterstitialAd(adUnitId);

    // Create an empty ad request.
    AdRequest request = new AdRequest.Builder().Build();
    // Load the interstitial with the request.
    this.interstitial.LoadAd(request);

  }
  
  public void show(){
      // Show does nothing unless the load started in Start has finished, so an early call is
      // silently dropped.
      if(this.interstitial.IsLoaded()){
          this.interstitial.Show();
      }
  }
 
}
