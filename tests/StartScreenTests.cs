/*
 * Drives the start screen with taps, typed text and gui button presses, and checks the scene
 * change and the prefs each action writes. The cases are the player name, the music toggle, the
 * help and credit panels, and the exit panel.
 */
using UnityEngine;
using Xunit;

public class StartScreenTests : Play
{
	[Fact]
	public void TypedNameIsSavedOnStartAndShownNextTime()
	{
		Start("startscreen");
		// The typed name is cut to its first ten characters: "Captain Nemo of the deep" is saved
		// as "Captain Ne".
		Do("wait 1", "type Captain Nemo of the deep", "tap buttstart", "wait 1");
		Assert.Equal("mainmenu", Scene.current.name);
		Assert.Equal("Captain Ne", PlayerPrefs.GetString("savplayername"));
		// The -1 default tells a stored 0 apart from a missing key.
		Assert.Equal(0, PlayerPrefs.GetInt("payed", -1));
		PlayerPrefs.Reload();
		Start("startscreen");
		Assert.Equal("Captain Ne", Text("playernamegui"));
	}

	[Fact]
	public void MusicButtonSwitchesOffAndOnAndIsSaved()
	{
		Start("startscreen");
		Do("wait 2", "gui btnmusicon");
		Assert.False(Script<init>().music);
		Assert.Equal(0, PlayerPrefs.GetInt("music", -1));
		Do("gui btnmusicoff");
		Assert.True(Script<init>().music);
		Assert.Equal(1, PlayerPrefs.GetInt("music", -1));
	}

	[Fact]
	public void HelpAndCreditPanelsSlideInWithTheirTextAndOut()
	{
		Start("startscreen");
		Do("wait 1", "tap butthelp", "wait 1");
		// Opening help moves the help panel to x 0 and the main panel to -1000; after leaving help
		// and opening credits, the help panel sits at 1000.
		Assert.Equal(0, X("dummiehelp"));
		Assert.Equal(-1000, X("dummiemain"));
		Assert.Contains("Devils", Text("helptxt"));
		Do("tap buttbackhelp", "wait 1", "tap buttcredit", "wait 1");
		Assert.Equal(1000, X("dummiehelp"));
		Assert.Equal(0, X("dummiecredit"));
		Assert.Contains("copyright", Text("creditxt"));
		Do("tap buttbackcredits", "wait 1");
		Assert.Equal(0, X("dummiemain"));
		Assert.Equal(1, Script<mainmenu>().status);
	}

	[Fact]
	public void ExitPanelGoesBackOrSavesTheNameAndEnds()
	{
		Start("startscreen");
		Do("wait 1", "type Ahab", "gui btnexit", "wait 1", "tap buttbackexit", "wait 1");
		Assert.Equal(1, Script<mainmenu>().status);
		// Going back from the exit panel leaves the menu in status 1 without quitting; only the
		// second exit press ends the game and saves the typed name.
		Assert.False(Engine.quit);
		Do("gui btnexit", "wait 1", "tap buttexit");
		Assert.True(Engine.quit);
		Assert.Equal("Ahab", PlayerPrefs.GetString("savplayername"));
	}
}
