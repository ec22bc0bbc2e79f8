/*
 * Runs the game headless: Start builds a player and an ads object, then each input line drives one
 * Frame, which applies input or a collision, sends Update to the player and then to ads, and
 * returns a status line.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

public class Program {
	public static GameObject player,ads;
	static void Main(string[] args){
		Start(args);
		string line;
		while(!Application.quitCalled && (line=Console.ReadLine())!=null)
			Console.WriteLine(Frame(line));
	}
	public static void Start(params string[] args){
		// The old ads object gets OnDestroy before it is replaced; on the first call ads is null,
		// so this is skipped.
		ads?.SendMessage("OnDestroy");
		player=new GameObject();
		player.AddComponent<AudioSource>();
		player.AddComponent<PlayerScript>();
		ads=new GameObject();
		LoadAd ad=ads.AddComponent<LoadAd>();
		ad.InterstitialShow=args.Contains("InterstitialShow");
		ad.ExitOnback=args.Contains("ExitOnback");
		player.SendMessage("Start");
		ads.SendMessage("Start");
	}
	public static string Frame(string line){
		string[] word=line.Split(' ');
		// Acceleration and the pressed key are overwritten on every frame, so a tilt or back
		// command lasts for one frame only.
		Input.acceleration=new Vector3(word[0]=="tilt"?float.Parse(word[1]):0,0,0);
		Input.keyDown=word[0]=="back"?KeyCode.Escape:KeyCode.None;
		if(word[0]=="fruit" || word[0]=="bomb"){
			Collider2D col=new GameObject().AddComponent<Collider2D>();
			col.tag=word[0];
			player.SendMessage("OnTriggerEnter2D",col);
		}
		player.SendMessage("Update");
		ads.SendMessage("Update");
		return $"x {player.transform.position.x:0.###} score {GameManager.score} hiscore {PlayerPrefs.GetInt("hiscore",0)} gameover {GameManager.GameOver} shown {InterstitialAd.shownUnit} level {Application.loadedLevel}";
	}
}
