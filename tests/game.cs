/*
 * Drives the example through Start, Do and Show, then checks the scene name and labels that Show
 * returns plus the lines scripts print to the captured console. Prefs are set before Play because
 * the scripts read them when Play builds the scene and the scene's scripts run Start. A test can
 * chain commands in one Play or go on with oyun.Do, so the scene left by one command is the one
 * the next command acts on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test types commands through the example, as the program does. The engine's scene and
// PlayerPrefs are static, so all tests stand in this one class and run one at a time.
public class game
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts with its own empty writer.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	string Play(params string[] commands)
	{
		// Start always reloads the menu, so each Play begins at Gravito2D whatever the previous
		// one left.
		Console.SetOut(output);
		oyun.Start();
		foreach (string command in commands) oyun.Do(command);
		return oyun.Show();
	}

	[Fact]
	public void MenuShowsLabelsInTheSavedLanguageAndTheHighScore()
	{
		PlayerPrefs.DeleteKey("dil");
		PlayerPrefs.SetInt("highscore", 42);
		Assert.Equal("Gravito2D start=START settings=SETTINGS credits=CREDITS help=HELP share=SHARE title=HI-SCORE skor=42", Play());
		Assert.Equal("en", PlayerPrefs.GetString("dil"));
		Assert.Contains("banner: ", output.ToString());
		PlayerPrefs.SetString("dil", "tr");
		Assert.Equal("Gravito2D start=BAŞLA settings=AYARLAR credits=JENERIK help=YARDIM share=PAYLAŞ title=SKOR skor=42", Play());
		Play("escape");
		Assert.True(Application.hasQuit);
		Assert.Contains("quit", output.ToString());
	}

	[Fact]
	public void MenuButtonsLoadTheirScenesAndClickOnlyWhileSfxIsOn()
	{
		PlayerPrefs.DeleteKey("sfx");
		Assert.StartsWith("loading ", Play("click start"));
		Assert.Contains("sound: Pickup_Coin", output.ToString());
		Assert.StartsWith("ayarlar ", Play("click settings"));
		Assert.StartsWith("help ", Play("click help"));
		// Opening help and pressing its back button returns to the menu.
		Assert.StartsWith("Gravito2D ", Play("click help", "click back"));
		PlayerPrefs.SetString("sfx", "OFF");
		// Clearing the output keeps the earlier click sounds from counting against DoesNotContain.
		output.GetStringBuilder().Clear();
		Play("click help");
		Assert.DoesNotContain("sound:", output.ToString());
	}

	[Fact]
	public void SettingsDefaultToOnAndTheButtonsFlipThem()
	{
		PlayerPrefs.SetString("dil", "en");
		PlayerPrefs.DeleteKey("müzik");
		PlayerPrefs.DeleteKey("sfx");
		Assert.Equal("ayarlar music=MUSIC sfx=SFX mstatus=ON sstatus=ON reset=RESET", Play("click settings"));
		Assert.Equal("ayarlar music=MUSIC sfx=SFX mstatus=OFF sstatus=OFF reset=RESET", Play("click settings", "click music", "click sfx"));
		Assert.EndsWith("mstatus=ON sstatus=OFF reset=RESET", Play("click settings", "click music"));
		Assert.StartsWith("Gravito2D ", Play("click settings", "escape"));
	}

	[Fact]
	public void ShareOpensTheTweetWithTheHighScoreForTrAndEnOnly()
	{
		PlayerPrefs.SetInt("highscore", 7);
		PlayerPrefs.SetString("dil", "en");
		Play("click share");
		Assert.Contains("open: http://twitter.com/intent/tweet?text=My+score+in+%23Gravito+is+7 - Try Gravito", output.ToString());
		PlayerPrefs.SetString("dil", "tr");
		Play("click share");
		Assert.Contains("open: http://twitter.com/intent/tweet?text=%23Gravito+%27da+skorum+7 - Gravito", output.ToString());
		PlayerPrefs.SetString("dil", "de");
		output.GetStringBuilder().Clear();
		Play("click share");
		Assert.DoesNotContain("open:", output.ToString());
	}

	[Fact]
	public void RunCountsFlipsGravityAndEndsOnAHit()
	{
		PlayerPrefs.SetString("müzik", "ON");
		PlayerPrefs.SetString("sfx", "ON");
		// "wait 1" runs 50 frames of the run, after one frame for the click and one for building
		// the scene.
		string running = Play("click start", "wait 1");
		Assert.Matches("sound: müzik[23]?\n", output.ToString());
		Assert.InRange(int.Parse(running.Split("skor=")[1]), 9, 11);
		oyun.Do("click screen");
		Assert.Equal(new Vector2(0, 15), Physics2D.gravity);
		oyun.Do("click screen");
		Assert.Equal(new Vector2(0, -15), Physics2D.gravity);
		oyun.Do("hit");
		Assert.Null(GameObject.FindWithTag("küp"));
		Assert.Contains("sound: bum", output.ToString());
		string ended = oyun.Show();
		oyun.Do("click screen");
		// "wait 5.8" runs 290 frames and "wait 0.2" runs 10 more. Together they check that the
		// ended scene still shows after the first and the menu has returned by the second.
		oyun.Do("wait 5.8");
		Assert.Equal(new Vector2(0, -15), Physics2D.gravity);
		Assert.Equal(ended, oyun.Show());
		oyun.Do("wait 0.2");
		Assert.StartsWith("Gravito2D ", oyun.Show());
		PlayerPrefs.SetString("müzik", "OFF");
		output.GetStringBuilder().Clear();
		Assert.StartsWith("Gravito2D ", Play("click start", "escape"));
		Assert.DoesNotContain("sound: müzik", output.ToString());
	}

	[Fact]
	public void RunScoreBecomesTheHighScoreOnlyWhenItBeatsIt()
	{
		PlayerPrefs.SetInt("highscore", 0);
		// Text after "skor=" is the score alone because skor is the last label in the run scene.
		string score = Play("click start", "wait 2", "click screen", "hit").Split("skor=")[1];
		oyun.Do("wait 7");
		Assert.EndsWith("skor=" + score, oyun.Show());
		Assert.EndsWith("skor=" + score, Play("click start", "wait 1", "hit", "wait 7"));
	}

	[Fact]
	public void ResetDeletesOnlyTheHighScoreAndBackKeepsIt()
	{
		PlayerPrefs.SetString("dil", "en");
		PlayerPrefs.SetString("müzik", "OFF");
		PlayerPrefs.SetInt("highscore", 5);
		Assert.Equal("ayarlarsure question=ARE YOU SURE ? reset=RESET back=BACK", Play("click settings", "click reset"));
		Assert.StartsWith("ayarlar ", Play("click settings", "click reset", "click back"));
		// A plain Play returns to the menu, whose skor label shows the saved high score.
		Assert.EndsWith("skor=5", Play());
		// The first reset click only opens the confirm scene. The second one there deletes the
		// high score and goes back to settings.
		Assert.StartsWith("ayarlar ", Play("click settings", "click reset", "click reset"));
		Assert.EndsWith("skor=0", Play());
		Assert.Equal("OFF", PlayerPrefs.GetString("müzik"));
	}
}
