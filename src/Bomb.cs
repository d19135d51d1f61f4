using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using GoogleMobileAds.Api;

public class Bomb : MonoBehaviour {
  
  private InterstitialAd interstitial;
  private GameObject canvas;//used to draw new canvas
  public GameObject blastParticle;//particle for flashy effect
  AudioSource audio;
  
  
	void Start () {
    
    RequestInterstitial();
    audio = GetComponent<AudioSource>();
    // Start throws if no object is tagged "canvas" or it has no direct child named "Lose".
    canvas = GameObject.FindGameObjectWithTag("canvas").transform.Find("Lose").gameObject;
		
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 0.09 units along local x every frame, so the bomb's speed depends on frame rate.
		transform.Translate(0.09f,0.0f,0.0f);
	}
	
	void OnTriggerEnter2D(Collider2D col){//makes sure bomb interacts with main burger_slicer 
	
	  if(col.tag== "Player"){
	    col.gameObject.GetComponent<Rigidbody2D>().velocity = Vector2.zero;//stops the rotation of burger spin
      audio.Play();
      blastParticle.SetActive(true);
      StartCoroutine(showGameOver(col));//had to this way to wait for flash
	  }
	}
  
  IEnumerator showGameOver(Collider2D col){
    // The player is hidden first, so the one-second wait lets the blast play before the ad and
    // lose screen.
    col.gameObject.SetActive(false);
    yield return new WaitForSeconds(1);
    show();//to show interstitial ads
    GameOver();//to show game over window
  }
  
  private void GameOver(){
    //report game score to google play services leader board
    scoreUpdate(); 
    canvas.SetActive(true);
    
  }
  
  private void scoreUpdate(){
    int coins;
    int diamonds;
    int score;
    coins = PlayerPrefs.GetInt("coins");//gets the current int values of coins
    diamonds = PlayerPrefs.GetInt("diamonds");//gets the current int values of diamonds
    // Example: 35 coins and 2 diamonds give 2*100+35 = 235.
    score = (diamonds * 100) + coins;//two diamonds will convert to 200 coins
    
    // Without a signed-in user the score is never reported, but the lose screen still opens.
    if(Social.localUser.authenticated){
      
      Social.ReportScore(score,"YOUR_LEADERBOARD_ID",(bool success) => {
      if(success)
      {
          Debug.Log("Update Score Success");
      }
      else
      {
          Debug.Log("Update Score Fail");
      }
      }
      );
    }
    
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
      if(this.interstitial.IsLoaded()){
          this.interstitial.Show();
      }
  }
  
}
