/*
 * Plays the map scene: the play buttons, with an ad before lvl01 and the lvl02 button locked below
 * level 10, the gift timer and its three lives, the buy list, which asks the store and moves
 * movedummy, the music button, a drag, and the exit.
 */
using UnityEngine;
using Xunit;

public class MapTests : Play
{
	[Fact]
	public void PlayButtonShowsAnAdAndLoadsTheThreeReelShip()
	{
		// The TapForTap stub counts the interstitials it shows, so one play tap must add exactly
		// one.
		int ads = TapForTap.interstitialsShown;
		Start("mainmenu");
		Do("wait 1", "tap buttplaylvl01", "wait 2");
		Assert.Equal("lvl01", Scene.current.name);
		Assert.Equal(ads + 1, TapForTap.interstitialsShown);
	}

	[Fact]
	public void NextShipOpensOnlyFromLevelTen()
	{
		Start("mainmenu");
		Do("wait 1", "tap buttplaylvl10", "wait 2");
		Assert.Equal("mainmenu", Scene.current.name);
		// The same tap loads lvl02 once level 10 is saved before the map starts.
		PlayerPrefs.SetInt("level", 10);
		Start("mainmenu");
		Do("wait 1", "tap buttplaylvl10", "wait 2");
		Assert.Equal("lvl02", Scene.current.name);
	}

	[Fact]
	public void GiftTimerCountsDownAndOnceRunOutGivesThreeLives()
	{
		Start("mainmenu");
		Do("wait 1");
		Assert.Equal("Wait", Text("guiwaitget"));
		Assert.StartsWith("Hrs:", Text("guitimegift"));
		// With endtime at int.MinValue, the next start shows the timer as run out.
		PlayerPrefs.SetInt("endtime", int.MinValue);
		Start("mainmenu");
		Do("wait 1");
		Assert.Equal("Get", Text("guiwaitget"));
		Assert.Equal("NOW!", Text("buttgifttext"));
		Do("tap buttgiftbutt", "wait 1");
		// Life reads 6 after the gift, and the timer starts counting again.
		Assert.Equal(6, PlayerPrefs.GetInt("life"));
		Assert.Equal("Wait", Text("guiwaitget"));
		Assert.StartsWith("Hrs:", Text("guitimegift"));
	}

	[Fact]
	public void BuyListAsksTheStoreAndCreditsNothingUnpaid()
	{
		Start("mainmenu");
		int asked = SmartIAP.Instance().asked.Count;
		float map = X("movedummy");
		Do("wait 1", "tap buttbuymenue", "wait 1", "tap buy5", "wait 1", "tap buy100", "wait 1");
		// Going by the product ids asked, buy5 asks for get1000cred and buy100 for get100000cred.
		Assert.Equal(new[] { "get1000cred", "get100000cred" }, SmartIAP.Instance().asked.GetRange(asked, 2));
		Assert.Equal(1065, X("movedummy"));
		Do("tap buyback", "wait 1");
		Assert.Equal(map, X("movedummy"));
		Do("tap buttplaylvl01", "wait 2");
		// The SmartIAP stub returns false for every purchase, so the credit is still 2500.
		Assert.Equal(2500, int.Parse(Text("creditgui")));
	}

	[Fact]
	public void MusicButtonDragAndExit()
	{
		Start("mainmenu");
		Do("wait 1", "gui btnmusicon");
		Assert.Equal(0, PlayerPrefs.GetInt("music"));
		Assert.Equal(-135, X("movedummy"));
		Do("drag -50");
		// −135 + 3 × (−50) = −285, so a drag moves movedummy by three times its length.
		Assert.Equal(-285, X("movedummy"));
		Do("gui btnexit", "wait 2");
		Assert.Equal("startscreen", Scene.current.name);
	}
}
