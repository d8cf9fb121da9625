/*
 * Plays the slot levels through scripted taps, GUI presses and waits, and checks what the game
 * shows and what it saves in PlayerPrefs: the charge of each spin, the pay of winning lines and
 * souls, the steps of bet, lines and sides, level-ups, the leave prompt, the buy list and the
 * gift. Every credit asserted here fits a spin charge of lines × bet × sides; for example, 3 lines
 * at bet 1 on one side cost 3.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void SpinTakesTheBetPaysTheWinsAndFreesTheButton()
	{
		Start("lvl01", 3);
		Do("wait 1");
		Assert.Equal("2500", Text("creditgui"));
		Assert.Equal("1", Text("Guilines"));
		Assert.Equal("1", Text("Guibet"));
		Assert.Equal("Push Button Spin!", Text("GuiInfoline"));
		// Two taps raise the lines from 1 to 3, so the spin takes 3 credits: 2500 − 3 = 2497.
		Do("tap buttlineplus", "wait 0.6", "tap buttlineplus", "wait 0.6", "tap buttspin", "wait 0.5");
		Assert.Equal("3", Text("Guilines"));
		Assert.Equal("2497", Text("GuiCredit"));
		Assert.Equal("GOOD  LUCK!!!", Text("GuiInfoline"));
		Do("wait 5");
		// Two more spins at 3 each leave 2491, and the wins of the third spin, noted below, bring
		// the credit to 2496 and the score to 5.
		Spins(2, "8");
		// the third spin wins line 1 (4) and saves a soul (1)
		Assert.Equal("2496", Text("GuiCredit"));
		Assert.Equal("5", Text("Guiscore"));
		// The credit and the score must be saved as well as shown.
		Assert.Equal(2496, PlayerPrefs.GetInt("credit"));
		Assert.Equal(5, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void FifteenLinesPayEachLineOnce()
	{
		// Preset before the level starts, so it opens with 15 lines at bet 1.
		PlayerPrefs.SetInt("winlines", 15);
		Start("lvl01", 8);
		Do("wait 1");
		Spins(3, "25");
		// the third spin wins lines 1, 5, 9, 12, 13 and 15 (2 each); line 10 is another line than 9
		Assert.Equal("2487", Text("GuiCredit"));
	}

	[Fact]
	public void FourReelsSpinAndPay()
	{
		Start("lvl02", 3);
		Do("wait 1", "tap buttlineplus", "wait 0.6", "tap buttlineplus", "wait 0.6");
		// Four spins at 3 each take 12, and the wins noted below add 6: 2500 − 12 + 6 = 2494, and
		// the score comes to the same 6.
		Spins(4, "8");
		// a soul (1) on the third spin and line 3 (5) on the fourth
		Assert.Equal("2494", Text("GuiCredit"));
		Assert.Equal(2494, PlayerPrefs.GetInt("credit"));
		Assert.Equal("6", Text("Guiscore"));
	}

	[Fact]
	public void TooLittleCreditIsRefused()
	{
		// Two credits can't cover 3 lines at bet 1 on one side, so the spin is refused and the
		// credit stays at 2.
		PlayerPrefs.SetInt("credit", 2);
		PlayerPrefs.SetInt("winlines", 3);
		Start("lvl01");
		Do("wait 1", "tap buttspin");
		Assert.Equal("Not enough credits!", Text("GuiInfoline"));
		Do("wait 5");
		Assert.Equal(2, PlayerPrefs.GetInt("credit"));
		// a third line that the credit can't pay is taken back, and its light goes off again
		Do("tap buttlineminus", "wait 1", "tap buttlineplus", "wait 1");
		Assert.Equal("Not enough credits!", Text("GuiInfoline"));
		// Two lines at bet 1 cost exactly the 2 credits, so that count is kept and the third line
		// is refused.
		Assert.Equal(2, init.nrwlines);
		Assert.Equal("wl03inaktMaterial", GameObject.Find("wl03").renderer.material.name);
	}

	[Fact]
	public void BetLinesAndSidesStepAndAreSaved()
	{
		Start("lvl01");
		Do("wait 1");
		string bets = "";
		// The bet steps 1, 2, 5, 10, 20, 50 and stops at 50, so the sixth tap changes nothing.
		for (int i = 0; i < 6; i++) { Do("tap buttbetplus", "wait 0.6"); bets += Text("Guibet") + " "; }
		Assert.Equal("2 5 10 20 50 50 ", bets);
		// Five steps down from 50 reach 1 again.
		for (int i = 0; i < 5; i++) { Do("tap buttbetminus", "wait 0.6"); }
		Assert.Equal("1", Text("Guibet"));
		// On lvl01 the lines stop at 15 going up and at 1 going down, so 15 taps each way pass
		// both ends.
		for (int i = 0; i < 15; i++) Do("tap buttlineplus", "wait 0.6");
		Assert.Equal("15", Text("Guilines"));
		for (int i = 0; i < 15; i++) Do("tap buttlineminus", "wait 0.6");
		Assert.Equal("1", Text("Guilines"));
		Do("tap buttpay", "wait 0.5");
		Assert.Equal(2, PlayerPrefs.GetInt("paysides"));
		// Both sides double the charge: 1 line × bet 1 × 2 sides = 2, so the credit shows 2498.
		Do("tap buttspin", "wait 0.5");
		Assert.Equal("2498", Text("GuiCredit"));
		// Once the spin has ended, a second tap on the pay button sets one side again.
		Do("wait 5", "tap buttpay", "wait 0.5");
		Assert.Equal(1, PlayerPrefs.GetInt("paysides"));
	}

	[Fact]
	public void ScoreReachingTheNextLevelRaisesTheLevel()
	{
		// The score starts at 299, so the points won on the three spins lift the level to 2 and
		// the next mark to 600.
		PlayerPrefs.SetInt("score", 299);
		Start("lvl01", 3);
		Do("wait 1", "tap buttlineplus", "wait 0.6", "tap buttlineplus", "wait 0.6");
		Spins(3, "8");
		Assert.Equal("2", Text("levelgui"));
		Assert.Equal("600", Text("nextlevelgui"));
		Assert.Equal(2, PlayerPrefs.GetInt("level"));
	}

	[Fact]
	public void LevelTenAsksForTheNextShip()
	{
		// level 9, one point short of 7000: the third spin on 3 lines reaches level 10
		void ReachLevelTen()
		{
			PlayerPrefs.SetInt("level", 9);
			PlayerPrefs.SetInt("nextlevel", 7000);
			PlayerPrefs.SetInt("score", 6999);
			Start("lvl01", 3);
			Do("wait 1", "tap buttlineplus", "wait 0.6", "tap buttlineplus", "wait 0.6");
			Spins(3, "8");
		}
		ReachLevelTen();
		// At level 10 the game asks before moving on to the next ship.
		Assert.Equal("Go toU158?", Text("headleavemenu"));
		Assert.Equal(10, PlayerPrefs.GetInt("level"));
		Do("tap buttleaveno", "wait 1");
		Spins(1, "8");
		Assert.Equal("lvl01", Scene.current.name);
		// After the answer no, the level plays on: four spins at 3 each take 12 and the 5-point
		// win is added, so 2500 − 12 + 5.
		Assert.Equal(2500 - 12 + 5, PlayerPrefs.GetInt("credit"));

		PlayerPrefs.SetInt("scene02", 0);
		// The second run reaches level 10 the same way, and this time the answer yes loads lvl02.
		ReachLevelTen();
		Do("tap buttleaveyes", "wait 2");
		Assert.Equal("lvl02", Scene.current.name);
	}

	[Fact]
	public void ExitAsksAndGoesBackOrToTheMap()
	{
		Start("lvl01");
		Do("wait 1", "gui btnexit");
		Assert.Equal("Really leave?", Text("headleavemenu"));
		// After the answer no, the level goes on, and one line at bet 1 takes 1 credit.
		Do("tap buttleaveno", "wait 1", "tap buttspin", "wait 0.5");
		Assert.Equal("2499", Text("GuiCredit"));
		// The spin is waited out before leaving; the credit of 2499 has to be saved when the map
		// loads.
		Do("wait 5", "gui btnexit", "tap buttleaveyes", "wait 2");
		Assert.Equal("mainmenu", Scene.current.name);
		Assert.Equal(2499, PlayerPrefs.GetInt("credit"));
	}

	[Fact]
	public void NoCreditShowsTheBuyListAndTheGift()
	{
		PlayerPrefs.SetInt("credit", 0);
		Start("lvl01");
		int asked = SmartIAP.Instance().asked.Count;
		// With no credit the buy list comes up; the store stub answers unpaid, so the credit stays
		// 0 and the leave button goes to the map.
		Do("wait 1", "tap buy1000", "wait 1");
		Assert.Equal("get1000cred", SmartIAP.Instance().asked[asked]);
		Assert.Equal(0, PlayerPrefs.GetInt("credit"));
		Do("tap buttleavebuy", "wait 2");
		Assert.Equal("mainmenu", Scene.current.name);

		// An endtime of int.MinValue makes the gift ready, as MapTests also checks, and taking the
		// gift keeps the player in the level with 500 credits.
		PlayerPrefs.SetInt("endtime", int.MinValue);
		Start("lvl01");
		Do("wait 1", "tap buttgift", "wait 2");
		Assert.Equal("lvl01", Scene.current.name);
		Assert.Equal("500", Text("creditgui"));
		Assert.Equal("Push Button Spin!", Text("GuiInfoline"));
	}

	[Fact]
	public void BuyInsideALevelOpensTheListAndComesBack()
	{
		Start("lvl01");
		int asked = SmartIAP.Instance().asked.Count;
		// The buy list is faded in and out through material alpha: buy2500 shows at alpha 1 or
		// more while GuiInfoline is hidden below 0.
		Do("wait 1", "tap buttgetbuy", "wait 3", "tap buy2500", "wait 1");
		Assert.Equal("get2500cred", SmartIAP.Instance().asked[asked]);
		Assert.True(GameObject.Find("buy2500").renderer.material.color.a >= 1);
		Assert.True(GameObject.Find("GuiInfoline").renderer.material.color.a < 0);
		Do("tap buttleavebuy", "wait 3");
		Assert.True(GameObject.Find("GuiInfoline").renderer.material.color.a >= 1);
		Do("tap buttspin", "wait 0.5");
		Assert.Equal("2499", Text("GuiCredit"));
	}

	[Fact]
	public void LeavingTheBuyListTakesNoSecondTap()
	{
		Start("lvl01", 3);
		// A second tap on the leave button 0.3 s after the first must not leave the game's buttons
		// blocked: the bet and the lines must each still step once.
		Do("wait 1", "tap buttgetbuy", "wait 2", "tap buttleavebuy", "wait 0.3", "tap buttleavebuy", "wait 2");
		Do("tap buttbetplus", "wait 1", "tap buttlineplus", "wait 1");
		Assert.Equal("2", Text("Guibet"));
		Assert.Equal("2", Text("Guilines"));
	}

	[Fact]
	public void QuickTapsOnSpinInTheInverseGameChargeOnce()
	{
		PlayerPrefs.SetInt("winlines", 10);
		PlayerPrefs.SetInt("bet", 2);
		Start("lvl06", 21);
		// Three spin taps are given together with no wait; 10 lines × bet 2 = 20 must be charged
		// only once, 2500 − 20 = 2480.
		Do("wait 1", "tap buttspin", "tap buttspin", "tap buttspin");
		Assert.Equal("2480", Text("GuiCredit"));
	}
}
