/*
 * Opens the paytable during a level and checks that it hides the game and ignores spins until its
 * back button, that a spin already running waits and then ends once it closes, and that closing it
 * in the last reel of lvl02 pays the lines once.
 */
using UnityEngine;
using Xunit;

public class PaytableTests : Play
{
	static float Alpha(string name) { return GameObject.Find(name).renderer.material.color.a; }

	[Theory]
	[InlineData("lvl01")]
	[InlineData("lvl02")]
	[InlineData("lvl03")]
	public void PaytableHidesTheGameUntilItsBackButton(string level)
	{
		Start(level);
		Do("wait 1", "tap buttpaytable", "wait 2");
		Assert.Equal(1, init.helpaktiv);
		Assert.True(Alpha("GuiInfoline") < 0);
		Do("tap buttspin", "wait 1");
		// A spin tap under the paytable takes nothing.
		Assert.Equal(2500, init.credit);
		Do("tap buttbackhelp", "wait 2");
		Assert.Equal(0, init.helpaktiv);
		Assert.True(Alpha("GuiInfoline") >= 1);
		Do("tap buttspin", "wait 0.5");
		Assert.Equal(2499, init.credit);
	}

	[Fact]
	public void SpinRunningWhenThePaytableOpensGoesOnAfterItCloses()
	{
		Start("lvl01", 3);
		Do("wait 1", "tap buttspin", "wait 0.1", "tap buttpaytable", "wait 8");
		// With the paytable open, gamerun stays 1 for the 8 seconds, and the spin ends only after
		// the paytable closes.
		Assert.Equal(1, Script<init>().gamerun);
		Do("tap buttbackhelp", "wait 8");
		Assert.Equal(0, Script<init>().gamerun);
		Assert.Equal("Push Button Spin!", Text("GuiInfoline"));
	}

	[Fact]
	public void PaytableDuringTheLastReelOfFourChecksTheLinesOnce()
	{
		PlayerPrefs.SetInt("winlines", 6);
		PlayerPrefs.SetInt("bet", 2);
		Start("lvl02", 55);
		Do("wait 1", "tap buttspin", "wait 2", "tap buttpaytable", "wait 1", "tap buttbackhelp", "wait 20");
		// line 1 pays 4 once
		Assert.Equal("2492", Text("GuiCredit"));
	}
}
