/*
 * Each test gets its own score server process through the field below, and only tests that call
 * Online point the game at it through the SCORE_SERVER variable. The tests cover submitting the
 * saved score from the start screen, the rank list and rank line, and the jackpot text in the
 * levels. They also cover the messages shown with no server. Dispose clears the variable and kills
 * the server before the base checks run.
 */
using System;
using UnityEngine;
using Xunit;

public class ScoreTests : Play
{
	readonly ScoreServer server = new ScoreServer();

	/// <summary>
	/// Without this call, SCORE_SERVER is left unset (Dispose clears it after every test), so the
	/// game runs with no server, as the third test relies on.
	/// </summary>
	void Online() { Environment.SetEnvironmentVariable("SCORE_SERVER", server.url); }

	[Fact]
	public void HighscoreSubmitsTheSavedScoreAndShowsListAndRank()
	{
		Online();
		// Both values are written before Start, so the start screen reads them from the prefs as
		// if saved by an earlier session.
		PlayerPrefs.SetString("savplayername", "Nemo");
		PlayerPrefs.SetInt("score", 1200);
		Start("startscreen");
		Do("wait 1", "tap butthi", "wait 0.5");
		Assert.Equal("Score submitted!!!", Text("Guiservmess"));
		Do("wait 2");
		Assert.Equal("Nemo", Text("rank1namegui"));
		Assert.Equal("1200", Text("rank1valgui"));
		// The server is a new process for this test and only Nemo's score is submitted, so the
		// second row shows "No Name".
		Assert.Equal("No Name", Text("rank2namegui"));
		Assert.Equal("Your Rank: 1", Text("Guiservmess"));
	}

	[Fact]
	public void WithoutScoreTheListShowsAndNoRank()
	{
		Online();
		Start("startscreen");
		Do("wait 1", "tap butthi", "wait 2");
		Assert.Equal("No Name", Text("rank1namegui"));
		// No score is in the prefs, so there is nothing to rank.
		Assert.Equal("No score: no rank!", Text("Guiservmess"));
	}

	[Fact]
	public void WithoutServerHighscoreAndJackpotSaySo()
	{
		PlayerPrefs.SetInt("score", 1200);
		Start("startscreen");
		Do("wait 1", "tap butthi", "wait 2");
		Assert.Equal("Error getting High Score!", Text("Guiservmess"));
		Start("lvl01");
		Do("wait 1");
		Assert.Equal("NO CONNECTION!!!", Text("GUIjackpot"));
	}

	[Fact]
	public void JackpotShowsTheServerValueAndGrowsByTheWin()
	{
		Online();
		// Seed 3 fixes the reel results, so the third spin below is the one that wins.
		Start("lvl01", 3);
		Do("wait 1");
		Assert.Equal("5000", Text("GUIjackpot"));
		Do("tap buttlineplus", "wait 0.6", "tap buttlineplus", "wait 0.6");
		for (int i = 0; i < 3; i++) Do("tap buttspin", "wait 8");
		// the third spin wins 4 on a line
		Assert.Equal("5000.004", Text("GUIjackpot"));
	}

	[Fact]
	public void FiveScattersPayTheJackpotAndRenewIt()
	{
		Online();
		// Sets the server's jackpot to 6000 before the level loads, so the first jackpot read
		// shows 6000.
		new System.Net.Http.HttpClient().GetStringAsync(server.url + "/jackpot/submit_jp_dt.php?jackpot=6000").Wait();
		Start("lvl03");
		init reels = Script<init>();
		reels.capture = true; // the game's own capture setting: every reel shows symbol 0, the scatter
		// Sets to 0 every public init field whose name has seven characters and contains "symb".
		foreach (System.Reflection.FieldInfo f in typeof(init).GetFields())
			if (f.Name.Length == 7 && f.Name.Contains("symb")) f.SetValue(reels, 0);
		Do("wait 1");
		Assert.Equal("6000", Text("GUIjackpot"));
		Do("tap buttspin", "wait 20");
		// The 6000 term is the jackpot seeded above, added to the credit once the scatters pay;
		// after payment the jackpot is back at 5000.
		Assert.Equal(2499 + 400 + 6000, init.credit);
		Assert.Equal((2499 + 400 + 6000).ToString(), Text("GuiCredit"));
		Assert.Equal("5000", Text("GUIjackpot"));
	}

	public override void Dispose()
	{
		// Cleared before the server is killed so a later test that never calls Online sees no
		// server.
		Environment.SetEnvironmentVariable("SCORE_SERVER", null);
		server.Dispose();
		base.Dispose();
	}
}
