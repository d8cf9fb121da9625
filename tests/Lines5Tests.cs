/*
 * Plays the five-reel level lvl03 and the inverse game lvl06 until their spins end, and checks
 * which lines pay and from which side, the soul bonus, the credit and score afterwards, and
 * gamerun back at 0.
 */
using UnityEngine;
using Xunit;

public class Lines5Tests : Play
{
	/// <summary>
	/// Twenty-five taps from 1 line end at 25, the top of lvl03, and the pay button then turns on
	/// pay from both sides.
	/// </summary>
	void AllLinesBothSides()
	{
		Do("wait 1");
		for (int i = 0; i < 25; i++) Do("tap buttlineplus", "wait 0.6");
		Do("tap buttpay", "wait 0.6");
	}

	[Fact]
	public void FiveReelLinesPayFromBothSidesThenTheSouls()
	{
		Start("lvl03", 3);
		AllLinesBothSides();
		Assert.Equal("25", Text("Guilines"));
		Do("tap buttspin", "wait 0.5");
		// 25 lines × bet 1 × 2 sides = 50 taken, which leaves 2450.
		Assert.Equal(2450, init.credit);
		// Sixty seconds leave time for every win message to pass through GuiInfoline before the
		// checks.
		for (int i = 0; i < 60; i++) Do("wait 1");
		string shown = output.ToString();
		Assert.Contains("GuiInfoline: Line 1 wins from left |  to right 30", shown);
		Assert.Contains("GuiInfoline: Line 12 wins from right |  to left 6", shown);
		Assert.Contains("GuiInfoline: You saved  1 Soul!", shown);
		// The line wins total 42 (the 30 and 6 are among them), plus 1 for the soul; the score
		// gets the same 43.
		Assert.Equal(2450 + 42 + 1, init.credit);
		Assert.Equal(43, PlayerPrefs.GetInt("score"));
		Assert.Equal("Push Spin Button!", Text("GuiInfoline"));
		Assert.Equal(0, Script<init>().gamerun);
	}

	[Fact]
	public void InverseGamePaysItsLineThenChecksTheScatter()
	{
		Start("lvl06", 4);
		Do("wait 1", "tap buttspin", "wait 30");
		// One line at bet 1 costs 1, and its line pays 4.
		Assert.Equal(2499 + 4, init.credit);
		Assert.Equal(4, PlayerPrefs.GetInt("score"));
		Assert.Equal("Push Spin Button!", Text("GuiInfoline"));
		Assert.Equal(0, Script<init>().gamerun);
	}

	[Fact]
	public void SpinWithNoLinePaysNothing()
	{
		Start("lvl06", 1);
		Do("wait 1", "tap buttspin", "wait 30");
		Assert.Equal(2499, init.credit);
		Assert.Equal(0, PlayerPrefs.GetInt("score"));
		Assert.Equal(0, Script<init>().gamerun);
	}
}
