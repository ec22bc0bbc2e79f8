/*
 * Drives Program.Frame with text commands and checks its status line. Start does not reset statics
 * such as the score, PlayerPrefs or the quit flag, so their values carry from one test to the
 * next.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;
using static Program;

public class GameTests {
	[Fact]
	public void Tilt(){
		Start();
		Assert.StartsWith("x 0 ",Frame("tilt 0.09"));
		player.transform.position=new(3,0,0);
		// Starting from x = 3, one frame with tilt 0.5 must leave x at 2.34, which the status line
		// prints with at most three decimals.
		Assert.StartsWith("x 2.34 ",Frame("tilt 0.5"));
		player.transform.position=new(-3,0,0);
		Assert.StartsWith("x -2.34 ",Frame("tilt -0.5"));
	}
	[Fact]
	public void FruitScoresAndBombKeepsBest(){
		Start();
		PlayerScript p=player.GetComponent<PlayerScript>();
		p.gotAu=new AudioClip();
		p.wrongAu=new AudioClip();
		AudioSource au=player.GetComponent<AudioSource>();
		PlayerPrefs.SetInt("hiscore",50);
		Frame("fruit");
		Assert.InRange(GameManager.score,10,29);
		Assert.Same(p.gotAu,au.clip);
		Assert.Contains("hiscore 50 gameover True",Frame("bomb"));
		Assert.Same(p.wrongAu,au.clip);
		GameManager.score=60;
		Assert.Contains("hiscore 60",Frame("bomb"));
	}
	[Fact]
	public void AdsAndBack(){
		Start("InterstitialShow");
		Assert.Contains("shown YOUR_INTERSTITIAL_AD_UNIT_ID",Frame("back"));
		Start();
		Assert.EndsWith("level MainMenu",Frame("back"));
		Start("ExitOnback");
		Frame("back");
		Assert.True(Application.quitCalled);
		// After three calls to Start, exactly one banner must still be counted as on screen.
		Assert.Equal(1,BannerView.onScreen);
	}
}
