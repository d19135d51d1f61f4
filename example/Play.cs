// The engine's part: lays out the scene, starts the scripts and plays a round.
using UnityEngine;

public class Play {
  public GameObject lose = new("Lose"), player = new("Player") { tag = "Player" }, blast = new("Blast"), bomb = new("Bomb");
  public AddScript ads;

  public Play() {
    GameObject canvas = new("Canvas") { tag = "canvas" };
    lose.SetActive(false);
    // Parented so that the canvas's Transform.Find("Lose") can reach it.
    lose.transform.SetParent(canvas.transform);
    player.AddComponent<Rigidbody2D>().velocity = new Vector2 { x = 1 };
    player.AddComponent<Collider2D>();
    blast.SetActive(false);
    bomb.AddComponent<AudioSource>();
    bomb.AddComponent<Bomb>().blastParticle = blast;
    ads = canvas.AddComponent<AddScript>();
    // Start is sent by hand because the stub runs no engine loop, and it reaches only private
    // Start methods.
    bomb.SendMessage("Start");
    canvas.SendMessage("Start");
  }

  static void Main(string[] args) {
    // Needs at least two integer arguments, coins then diamonds, and int.Parse throws on text that
    // is not a number.
    PlayerPrefs.SetInt("coins", int.Parse(args[0]));
    PlayerPrefs.SetInt("diamonds", int.Parse(args[1]));
    // Any third argument signs the user out, while with just two the user counts as signed in.
    Social.localUser.authenticated = args.Length < 3;
    Play p = new();
    for (int i = 0; i < 10; i++) p.bomb.SendMessage("Update");
    Console.WriteLine($"Bomb x after 10 frames: {p.bomb.transform.position.x:0.00}");
    p.bomb.SendMessage("OnTriggerEnter2D", p.player.GetComponent<Collider2D>());
    Console.WriteLine($"Player hidden: {!p.player.activeSelf}, lose screen open: {p.lose.activeSelf}");
    p.ads.show();
  }
}
