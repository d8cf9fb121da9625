/*
 * The three helpers check which cameras are on and the transition and game flags at each stage.
 * BackInBase also spins once to prove a base spin costs one credit. Each level test fixes the seed
 * and spin count that land the scatter, plays that level's picks, and then waits long enough for
 * the free games to run out.
 */
using UnityEngine;
using Xunit;

// Base game -> bonus -> free games -> base game, the buy screen, and a scatter won under the paytable.
public class TransitionTests : Play
{
	static Camera Cam(string name) { return GameObject.Find(name).GetComponent<Camera>(); }

	void InBonus()
	{
		Assert.False(Script<init>().basescreen);
		Assert.True(Cam("featurecam").enabled);
		Assert.False(Cam("playercamera").enabled);
		Assert.False(Cam("menuecamera").enabled);
	}

	/// <summary>
	/// The credit is compared as displayed text, so the expected value is given as a string.
	/// </summary>
	void InFreeGames(string credit)
	{
		Assert.False(Cam("featurecam").enabled);
		Assert.True(Cam("playercamera").enabled);
		Assert.False(Script<transition>().intransition);
		Assert.Equal(credit, Text("GuiCredit"));
	}

	void BackInBase()
	{
		Assert.True(Script<init>().basescreen);
		Assert.Equal(0, Script<init>().gamerun);
		Assert.Equal("0", Text("GuiGamesleft"));
		Assert.Equal("Push Button Spin!", Text("GuiInfoline"));
		Assert.False(Script<transition>().intransition);
		// The spin button's material and a one-credit spin together show the base game takes spins
		// again.
		Assert.Equal("buttcirc_norm", GameObject.Find("buttspin").renderer.material.name);
		int credit = init.credit;
		Do("tap buttspin", "wait 0.5");
		Assert.Equal(credit - 1, init.credit);
	}

	[Fact]
	public void Lvl01ScatterCompassFreeGamesAndBack()
	{
		Start("lvl01", 12);
		Spins(15, "4");
		Do("wait 6");
		Assert.Equal("2 x Scatter = 50", Text("GuiInfoline"));
		Assert.Equal("Welcome to weird\n Compass Bonus!", Text("infotext"));
		InBonus();
		Do("tap startbutton", "wait 1.5", "tap startbutton", "wait 5");
		// Two taps on the compass start button give 9 free games.
		Assert.Equal("9", Text("Guifreegames"));
		InFreeGames("2542");
		// Long enough for all 9 free games to finish and the transition to end.
		Do("wait 50");
		BackInBase();
	}

	[Fact]
	public void Lvl02ScatterChestsFreeGamesAndBack()
	{
		Start("lvl02", 5);
		Spins(2, "4");
		Do("wait 6");
		Assert.Equal("Pick a chest!", Text("infotxt"));
		InBonus();
		Assert.Equal("multimatcol", GameObject.Find("itemobj01val").renderer.material.name);
		// Picking chests 1 and 3 gives 11 free games; in lvl06 below, picking three chests gives
		// 14.
		Do("tap itemobj01", "wait 1", "tap itemobj03", "wait 5");
		Assert.Equal("11", Text("Guifreegames"));
		InFreeGames("2501");
		Do("wait 60");
		BackInBase();
	}

	[Fact]
	public void Lvl06ChestsAddTheirFreeGames()
	{
		Start("lvl06", 5);
		Do("wait 1", "tap buttspin", "wait 12");
		InBonus();
		Assert.Equal("multimatcol", GameObject.Find("itemobj01val").renderer.material.name);
		Do("tap itemobj01", "wait 1", "tap itemobj02", "wait 1", "tap itemobj04", "wait 5");
		Assert.Equal("14", Text("Guifreegames"));
	}

	[Fact]
	public void Lvl03ScatterDoubloonsFreeGamesAndBack()
	{
		Start("lvl03", 5);
		Spins(2, "4");
		Do("wait 6");
		Assert.Equal("Find pairs of symbols!", Text("Guiinfo"));
		InBonus();
		// Eleven pair picks, 1.5 s apart, end with 24 games left.
		for (int i = 1; i <= 11; i++) Do("tap fgpick" + i, "wait 1.5");
		Do("wait 5");
		Assert.Equal("24", Text("GuiGamesleft"));
		InFreeGames("2603");
		Do("wait 200");
		BackInBase();
	}

	[Fact]
	public void LastCreditSpentOpensTheBuyScreen()
	{
		// With a single credit, one spin spends the last credit and opens the buy screen.
		PlayerPrefs.SetInt("credit", 1);
		Start("lvl01", 1);
		Do("wait 1", "tap buttspin", "wait 6");
		Assert.Equal("No more Credits!", Text("GuiInfoline"));
		Assert.True(Script<gamecontrol>().gameisover);
		Assert.True(Script<gamecontrol>().gameovercamera.enabled);
		Assert.False(Script<gamecontrol>().playercamera.enabled);
		Do("tap buy1000", "wait 1", "tap buttleavebuy", "wait 2");
		Assert.Equal("mainmenu", Scene.current.name);
	}

	[Fact]
	public void ScatterWonUnderThePaytableIsPaidWhenItCloses()
	{
		Start("lvl01", 31);
		Do("wait 1");
		Spins(13, "4");
		// The paytable opens 4.1 s into the fourteenth spin, while that spin's result is still
		// being shown.
		Do("tap buttspin", "wait 4.1", "tap buttpaytable", "wait 3");
		Assert.Equal(1, init.helpaktiv);
		Assert.Equal("You saved  1 Soul!\n You won  1 Credits!", Text("GuiInfoline"));
		// With the paytable open, the game stays running and the scatter is held back; closing it
		// pays 50, giving a credit of 2545, and then starts the bonus.
		Assert.Equal(1, Script<init>().gamerun);
		Do("tap buttbackhelp", "wait 4");
		Assert.Equal("2 x Scatter = 50", Text("GuiInfoline"));
		Assert.Equal("2545", Text("GuiCredit"));
		InBonus();
	}
}
