/*
 * Unit tests that build a fresh Play for each test and capture console output. Each test sends
 * messages to the bomb as the engine would, then checks the player's state, the active flags, the
 * reported score and the ad text.
 */
using UnityEngine;
using Xunit;

// One class: no two tests run at once.
public class Tests {
  StringWriter output = new();
  Play p = new();
  /// <summary>
  /// Field initializers run first, so anything Play's constructor prints goes to the old writer and
  /// output holds only the test's own lines.
  /// </summary>
  public Tests() => Console.SetOut(output);
  void Hit(GameObject o) => p.bomb.SendMessage("OnTriggerEnter2D", o.GetComponent<Collider2D>());

  [Fact]
  public void BombMovesEachFrame() {
    p.bomb.SendMessage("Update");
    Assert.Equal(0.09, p.bomb.transform.position.x, 5);
  }

  [Fact]
  public void HitEndsRoundAndSignedOutReportsNothing() {
    // Set explicitly because Social.localUser is static and shared by all tests.
    Social.localUser.authenticated = false;
    Hit(p.player);
    Assert.True(p.player.GetComponent<Rigidbody2D>().velocity.x == 0 && !p.player.activeSelf && p.bomb.GetComponent<AudioSource>().isPlaying && p.blast.activeSelf && p.lose.activeSelf);
    Assert.Equal("Interstitial YOUR_AD_UNIT_ID shown\n", output.ToString());
  }

  [Fact]
  public void SignedInReportsScore() {
    Social.localUser.authenticated = true;
    PlayerPrefs.SetInt("coins", 35);
    PlayerPrefs.SetInt("diamonds", 2);
    Hit(p.player);
    Assert.Contains("Score 235 reported to YOUR_LEADERBOARD_ID", output.ToString());
  }

  [Fact]
  public void OtherHitChangesNothing() {
    Hit(new GameObject("Rock").AddComponent<Collider2D>().gameObject);
    Assert.False(p.blast.activeSelf || p.lose.activeSelf);
  }

  [Fact]
  public void AddScriptShowsAd() {
    p.ads.show();
    Assert.Equal("Interstitial YOUR_AD_UNIT_ID shown\n", output.ToString());
  }
}
