/*
 * Runs a persistent four-hour countdown for a free gift and fades a panel of buy options in and
 * out. Each moment is turned into one integer of seconds: the year times 365 days, plus the days
 * of the earlier months, plus day, hour, minute and second. That lets two moments be compared and
 * subtracted. Start either resumes a deadline stored in PlayerPrefs under "endtime" or has
 * calculatetargetime make and save a new one; both paths set starttime before launching the
 * counter coroutine, which reads starttime on its first tick. The buycome, buycome2 and buygo1
 * coroutines step the alpha of the same twelve panel objects up or down until stopped from
 * outside.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public partial class gifttimer : MonoBehaviour
{
	public init initscript;
	public gamecontrol contrscr;
	/// <summary>
	/// Calendar parts of the current moment, refreshed wherever starttime is recomputed.
	/// </summary>
	public int startsec;
	public int startmin;
	public int starthour;
	public int startday;
	public int startmonth;
	public int startyear;
	/// <summary>
	/// Now in the encoded seconds form; refreshed on each counter tick and compared with endtime.
	/// </summary>
	public int starttime;
	/// <summary>
	/// Deadline in the same encoded form; persisted under the PlayerPrefs key "endtime" so it
	/// survives restarts.
	/// </summary>
	public int endtime;
	/// <summary>
	/// endtime minus starttime, the seconds still to wait; split into hourrem, minrem and secrem
	/// for display.
	/// </summary>
	public int deltatime;
	/// <summary>
	/// Calendar parts of the deadline built by calculatetargetime; they only feed the encoding of
	/// endtime.
	/// </summary>
	public int targsec;
	public int targmin;
	public int targhour;
	public int targday;
	public int targmonth;
	public int targyear;
	public int showsec;
	public int showmin;
	public int showhour;
	public int hourrem;
	public int minrem;
	public int secrem;
	/// <summary>
	/// guitimegift shows the remaining time; guiwaitget shows "Wait" while counting and "Get" once
	/// the deadline has passed.
	/// </summary>
	public TextMesh guitimegift;
	public TextMesh guiwaitget;
	public TextMesh buy;
	public TextMesh or;
	public TextMesh gotd;
	public TextMesh freecredits;
	public DateTime savedtime;
	public DateTime targettime;
	/// <summary>
	/// Gift button whose material is swapped between giftbuttinact while waiting and giftbuttact
	/// when ready.
	/// </summary>
	public GameObject buttgiftbutt;
	public TextMesh buttgifttext;
	public Material gifttextbutt;
	public Material giftbuttact;
	public Material giftbuttinact;
	public GameObject bubble1;
	public GameObject bubble2;
	public GameObject bubble3;
	public GameObject bubble4;
	public GameObject bggift;
	public Material bggiftvisible;
	public Material bggiftinvisible;
	/// <summary>
	/// True only after counter has seen the deadline pass; reset to false each time counter starts.
	/// </summary>
	public bool gift;
	public GameObject movedummy;
	/// <summary>
	/// The objects from here through buttbacktxt, twelve in all, are faded together by buycome,
	/// buycome2 and buygo1.
	/// </summary>
	public GameObject buy1000txt;
	public GameObject buy2500txt;
	public GameObject buy10000txt;
	public GameObject buy50000txt;
	public GameObject buy100000txt;
	public GameObject buy1000info;
	public GameObject buy2500info;
	public GameObject buy10000info;
	public GameObject buy50000info;
	public GameObject buy100000info;
	public GameObject buttback;
	public GameObject buttbacktxt;
	public GameObject buttgift;
	public GameObject reel1;
	public GameObject reel2;
	public GameObject reel3;
	public GameObject reel4;
	public GameObject reel5;

	/// <summary>
	/// Resumes a saved deadline if one exists, otherwise creates one. starttime is computed before
	/// counter starts because counter's first check compares the stored endtime against it.
	/// </summary>
	public virtual void Start ()
	{
		if ( PlayerPrefs.HasKey( "endtime" ) )
		{
			startsec = DateTime.Now.Second;
			startmin = DateTime.Now.Minute;
			starthour = DateTime.Now.Hour;
			startday = DateTime.Now.Day;
			startmonth = DateTime.Now.Month;
			startyear = DateTime.Now.Year;
			// 31536000 is 365 days of seconds, so every year adds a fixed 365 days; the month
			// offsets below add the days of the earlier months.
			starttime = startyear * 31536000 + startday * 86400 + starthour * 3600 + startmin * 60 + startsec;
			// Each offset is the total days of the earlier months times 86400, with a 28-day
			// February: month 2 adds 31 days, month 3 adds 59, month 12 adds 334. January adds
			// nothing.
			if ( startmonth == 2 )
			{
				starttime += 2678400;
			}
			if ( startmonth == 3 )
			{
				starttime += 5097600;
			}
			if ( startmonth == 4 )
			{
				starttime += 7776000;
			}
			if ( startmonth == 5 )
			{
				starttime += 10368000;
			}
			if ( startmonth == 6 )
			{
				starttime += 13046400;
			}
			if ( startmonth == 7 )
			{
				starttime += 15638400;
			}
			if ( startmonth == 8 )
			{
				starttime += 18316800;
			}
			if ( startmonth == 9 )
			{
				starttime += 20995200;
			}
			if ( startmonth == 10 )
			{
				starttime += 23587200;
			}
			if ( startmonth == 11 )
			{
				starttime += 26265600;
			}
			if ( startmonth == 12 )
			{
				starttime += 28857600;
			}
			// A stored deadline already in the past still starts counter, which then marks the
			// gift ready on its first tick.
			endtime = PlayerPrefs.GetInt( "endtime" );
			StartCoroutine( counter() );
		}
		else
		{
			calculatetargetime();
		}
	}

	/// <summary>
	/// Polls once a second until the deadline passes. The test compares against starttime from the
	/// previous tick, or the caller's value on the first tick. So the ready state appears one tick
	/// after deltatime reaches zero or below, and the readout can show zero or a small negative
	/// value for that one tick.
	/// </summary>
	public virtual IEnumerator counter ()
	{
		// Lock the gift button while counting.
		gift = false;
		buttgiftbutt.renderer.material = giftbuttinact;
		buttgifttext.text = string.Empty;
		while ( true )
		{
			if ( endtime > starttime )
			{
				startsec = DateTime.Now.Second;
				startmin = DateTime.Now.Minute;
				starthour = DateTime.Now.Hour;
				startday = DateTime.Now.Day;
				startmonth = DateTime.Now.Month;
				startyear = DateTime.Now.Year;
				starttime = startyear * 31536000 + startday * 86400 + starthour * 3600 + startmin * 60 + startsec;
				if ( startmonth == 2 )
				{
					starttime += 2678400;
				}
				if ( startmonth == 3 )
				{
					starttime += 5097600;
				}
				if ( startmonth == 4 )
				{
					starttime += 7776000;
				}
				if ( startmonth == 5 )
				{
					starttime += 10368000;
				}
				if ( startmonth == 6 )
				{
					starttime += 13046400;
				}
				if ( startmonth == 7 )
				{
					starttime += 15638400;
				}
				if ( startmonth == 8 )
				{
					starttime += 18316800;
				}
				if ( startmonth == 9 )
				{
					starttime += 20995200;
				}
				if ( startmonth == 10 )
				{
					starttime += 23587200;
				}
				if ( startmonth == 11 )
				{
					starttime += 26265600;
				}
				if ( startmonth == 12 )
				{
					starttime += 28857600;
				}
				// Worked example: with deltatime 3725, hourrem is 1, minrem is (3725 - 3600) / 60
				// = 2 and secrem is 3725 - 3600 - 120 = 5. Integer division truncates, and hours
				// are not capped at 24.
				deltatime = endtime - starttime;
				hourrem = deltatime / 3600;
				minrem = ( deltatime - hourrem * 3600 ) / 60;
				secrem = deltatime - hourrem * 3600 - minrem * 60;
				guiwaitget.text = "Wait";
				guitimegift.text = "Hrs:" + hourrem + " Min:" + minrem + " Sec:" + secrem;
			}
			else
			{
				// Deadline reached: unlock the button, show "NOW!" and end the coroutine; nothing
				// here restarts the countdown.
				gift = true;
				buttgiftbutt.renderer.material = giftbuttact;
				buttgifttext.text = "NOW!";
				guitimegift.text = string.Empty;
				guiwaitget.text = "Get";
				yield break;
			}
			// One-second tick, so the seconds readout steps once per tick.
			yield return new WaitForSeconds( 1 );
		}
	}

	/// <summary>
	/// Sets a new deadline four hours from now, encodes both moments, saves endtime to PlayerPrefs
	/// and starts counter. Each call launches another counter coroutine; any earlier one still
	/// running is not stopped here.
	/// </summary>
	public virtual void calculatetargetime ()
	{
		startsec = DateTime.Now.Second;
		startmin = DateTime.Now.Minute;
		starthour = DateTime.Now.Hour;
		startday = DateTime.Now.Day;
		startmonth = DateTime.Now.Month;
		startyear = DateTime.Now.Year;
		targsec = startsec;
		targmin = startmin;
		// Add four hours; results of 24 to 27 wrap into the next day below.
		targhour = starthour + 4;
		targday = startday;
		targmonth = startmonth;
		targyear = startyear;
		// Day rollover: a day past the month's length (28 for February) becomes day 1 of the next
		// month, and past month 12 it becomes month 1 of the next year.
		if ( targhour > 23 )
		{
			targhour -= 24;
			targday = startday + 1;
			if ( startmonth == 1 )
			{
				if ( targday > 31 )
				{
					targmonth = 2;
					targday = 1;
				}
			}
			if ( startmonth == 2 )
			{
				if ( targday > 28 )
				{
					targmonth = 3;
					targday = 1;
				}
			}
			if ( startmonth == 3 )
			{
				if ( targday > 31 )
				{
					targmonth = 4;
					targday = 1;
				}
			}
			if ( startmonth == 4 )
			{
				if ( targday > 30 )
				{
					targmonth = 5;
					targday = 1;
				}
			}
			if ( startmonth == 5 )
			{
				if ( targday > 31 )
				{
					targmonth = 6;
					targday = 1;
				}
			}
			if ( startmonth == 6 )
			{
				if ( targday > 30 )
				{
					targmonth = 7;
					targday = 1;
				}
			}
			if ( startmonth == 7 )
			{
				if ( targday > 31 )
				{
					targmonth = 8;
					targday = 1;
				}
			}
			if ( startmonth == 8 )
			{
				if ( targday > 31 )
				{
					targmonth = 9;
					targday = 1;
				}
			}
			if ( startmonth == 9 )
			{
				if ( targday > 30 )
				{
					targmonth = 10;
					targday = 1;
				}
			}
			if ( startmonth == 10 )
			{
				if ( targday > 31 )
				{
					targmonth = 11;
					targday = 1;
				}
			}
			if ( startmonth == 11 )
			{
				if ( targday > 30 )
				{
					targmonth = 12;
					targday = 1;
				}
			}
			if ( startmonth == 12 )
			{
				if ( targday > 31 )
				{
					targmonth = 1;
					targday = 1;
					targyear = startyear + 1;
				}
			}
			targsec = startsec;
			targmin = startmin;
		}
		// Same encoding as in Start and counter.
		starttime = startyear * 31536000 + startday * 86400 + starthour * 3600 + startmin * 60 + startsec;
		if ( startmonth == 2 )
		{
			starttime += 2678400;
		}
		if ( startmonth == 3 )
		{
			starttime += 5097600;
		}
		if ( startmonth == 4 )
		{
			starttime += 7776000;
		}
		if ( startmonth == 5 )
		{
			starttime += 10368000;
		}
		if ( startmonth == 6 )
		{
			starttime += 13046400;
		}
		if ( startmonth == 7 )
		{
			starttime += 15638400;
		}
		if ( startmonth == 8 )
		{
			starttime += 18316800;
		}
		if ( startmonth == 9 )
		{
			starttime += 20995200;
		}
		if ( startmonth == 10 )
		{
			starttime += 23587200;
		}
		if ( startmonth == 11 )
		{
			starttime += 26265600;
		}
		if ( startmonth == 12 )
		{
			starttime += 28857600;
		}
		// Encoded the same way, so the gap to starttime is 14400 seconds even across a rollover.
		// For example, hour 22 on day 31 of month 12 gives starttime Y*31536000 + 31615200. The
		// target is hour 2 on day 1 of month 1 of year Y+1, so endtime is (Y+1)*31536000 + 86400 +
		// 7200 = Y*31536000 + 31629600, a difference of 14400.
		endtime = targyear * 31536000 + targday * 86400 + targhour * 3600 + targmin * 60 + startsec;
		if ( targmonth == 2 )
		{
			endtime += 2678400;
		}
		if ( targmonth == 3 )
		{
			endtime += 5097600;
		}
		if ( targmonth == 4 )
		{
			endtime += 7776000;
		}
		if ( targmonth == 5 )
		{
			endtime += 10368000;
		}
		if ( targmonth == 6 )
		{
			endtime += 13046400;
		}
		if ( targmonth == 7 )
		{
			endtime += 15638400;
		}
		if ( targmonth == 8 )
		{
			endtime += 18316800;
		}
		if ( targmonth == 9 )
		{
			endtime += 20995200;
		}
		if ( targmonth == 10 )
		{
			endtime += 23587200;
		}
		if ( targmonth == 11 )
		{
			endtime += 26265600;
		}
		if ( targmonth == 12 )
		{
			endtime += 28857600;
		}
		// Saved immediately, so a restart during the wait resumes this deadline through Start
		// instead of making a new one.
		PlayerPrefs.SetInt( "endtime", endtime );
		PlayerPrefs.Save();
		StartCoroutine( counter() );
	}
	/// <summary>
	/// Fades the twelve panel objects in: after a 0.25 s pause, it raises each material's alpha by
	/// 0.1 every 0.025 s. From alpha 0 it reaches 1 after ten steps, about 0.25 s at best since
	/// waits end on frame boundaries. Nothing here clamps alpha or leaves the loop. The caller has
	/// to stop this coroutine, and must do so before starting buygo1 or the two will pull alpha in
	/// opposite directions.
	/// </summary>
	public virtual IEnumerator buycome ()
	{
		yield return new WaitForSeconds( 0.25f );
		while ( true )
		{
			// Color is a struct, so each value is read, changed and assigned back to the material
			// for the change to take effect.
			Color color1000txt = buy1000txt.renderer.material.color;
			color1000txt.a = color1000txt.a + 0.1f;
			buy1000txt.renderer.material.color = color1000txt;
			Color color2500txt = buy2500txt.renderer.material.color;
			color2500txt.a = color2500txt.a + 0.1f;
			buy2500txt.renderer.material.color = color2500txt;
			Color color10000txt = buy10000txt.renderer.material.color;
			color10000txt.a = color10000txt.a + 0.1f;
			buy10000txt.renderer.material.color = color10000txt;
			Color color50000txt = buy50000txt.renderer.material.color;
			color50000txt.a = color50000txt.a + 0.1f;
			buy50000txt.renderer.material.color = color50000txt;
			Color color100000txt = buy100000txt.renderer.material.color;
			color100000txt.a = color100000txt.a + 0.1f;
			buy100000txt.renderer.material.color = color100000txt;
			Color color1000info = buy1000info.renderer.material.color;
			color1000info.a = color1000info.a + 0.1f;
			buy1000info.renderer.material.color = color1000info;
			Color color2500info = buy2500info.renderer.material.color;
			color2500info.a = color2500info.a + 0.1f;
			buy2500info.renderer.material.color = color2500info;
			Color color10000info = buy10000info.renderer.material.color;
			color10000info.a = color10000info.a + 0.1f;
			buy10000info.renderer.material.color = color10000info;
			Color color50000info = buy50000info.renderer.material.color;
			color50000info.a = color50000info.a + 0.1f;
			buy50000info.renderer.material.color = color50000info;
			Color color100000info = buy100000info.renderer.material.color;
			color100000info.a = color100000info.a + 0.1f;
			buy100000info.renderer.material.color = color100000info;
			Color colorback = buttback.renderer.material.color;
			colorback.a = colorback.a + 0.1f;
			buttback.renderer.material.color = colorback;
			Color colorbacktxt = buttbacktxt.renderer.material.color;
			colorbacktxt.a = colorbacktxt.a + 0.1f;
			buttbacktxt.renderer.material.color = colorbacktxt;
			yield return new WaitForSeconds( 0.025f );
		}
	}

	/// <summary>
	/// Runs the same fade-in steps as buycome, with the same 0.25 s pause and the same 0.1 step
	/// every 0.025 s.
	/// </summary>
	public virtual IEnumerator buycome2 ()
	{
		yield return new WaitForSeconds( 0.25f );
		while ( true )
		{
			Color color1000txt = buy1000txt.renderer.material.color;
			color1000txt.a = color1000txt.a + 0.1f;
			buy1000txt.renderer.material.color = color1000txt;
			Color color2500txt = buy2500txt.renderer.material.color;
			color2500txt.a = color2500txt.a + 0.1f;
			buy2500txt.renderer.material.color = color2500txt;
			Color color10000txt = buy10000txt.renderer.material.color;
			color10000txt.a = color10000txt.a + 0.1f;
			buy10000txt.renderer.material.color = color10000txt;
			Color color50000txt = buy50000txt.renderer.material.color;
			color50000txt.a = color50000txt.a + 0.1f;
			buy50000txt.renderer.material.color = color50000txt;
			Color color100000txt = buy100000txt.renderer.material.color;
			color100000txt.a = color100000txt.a + 0.1f;
			buy100000txt.renderer.material.color = color100000txt;
			Color color1000info = buy1000info.renderer.material.color;
			color1000info.a = color1000info.a + 0.1f;
			buy1000info.renderer.material.color = color1000info;
			Color color2500info = buy2500info.renderer.material.color;
			color2500info.a = color2500info.a + 0.1f;
			buy2500info.renderer.material.color = color2500info;
			Color color10000info = buy10000info.renderer.material.color;
			color10000info.a = color10000info.a + 0.1f;
			buy10000info.renderer.material.color = color10000info;
			Color color50000info = buy50000info.renderer.material.color;
			color50000info.a = color50000info.a + 0.1f;
			buy50000info.renderer.material.color = color50000info;
			Color color100000info = buy100000info.renderer.material.color;
			color100000info.a = color100000info.a + 0.1f;
			buy100000info.renderer.material.color = color100000info;
			Color colorback = buttback.renderer.material.color;
			colorback.a = colorback.a + 0.1f;
			buttback.renderer.material.color = colorback;
			Color colorbacktxt = buttbacktxt.renderer.material.color;
			colorbacktxt.a = colorbacktxt.a + 0.1f;
			buttbacktxt.renderer.material.color = colorbacktxt;
			yield return new WaitForSeconds( 0.025f );
		}
	}

	/// <summary>
	/// Fades the same twelve objects out, lowering alpha by 0.1 every 0.025 s with no initial
	/// pause. Like the fade-ins, it never ends by itself, and alpha keeps falling below zero until
	/// the caller stops the coroutine.
	/// </summary>
	public virtual IEnumerator buygo1 ()
	{
		while ( true )
		{
			Color color1000txt = buy1000txt.renderer.material.color;
			color1000txt.a = color1000txt.a - 0.1f;
			buy1000txt.renderer.material.color = color1000txt;
			Color color2500txt = buy2500txt.renderer.material.color;
			color2500txt.a = color2500txt.a - 0.1f;
			buy2500txt.renderer.material.color = color2500txt;
			Color color10000txt = buy10000txt.renderer.material.color;
			color10000txt.a = color10000txt.a - 0.1f;
			buy10000txt.renderer.material.color = color10000txt;
			Color color50000txt = buy50000txt.renderer.material.color;
			color50000txt.a = color50000txt.a - 0.1f;
			buy50000txt.renderer.material.color = color50000txt;
			Color color100000txt = buy100000txt.renderer.material.color;
			color100000txt.a = color100000txt.a - 0.1f;
			buy100000txt.renderer.material.color = color100000txt;
			Color color1000info = buy1000info.renderer.material.color;
			color1000info.a = color1000info.a - 0.1f;
			buy1000info.renderer.material.color = color1000info;
			Color color2500info = buy2500info.renderer.material.color;
			color2500info.a = color2500info.a - 0.1f;
			buy2500info.renderer.material.color = color2500info;
			Color color10000info = buy10000info.renderer.material.color;
			color10000info.a = color10000info.a - 0.1f;
			buy10000info.renderer.material.color = color10000info;
			Color color50000info = buy50000info.renderer.material.color;
			color50000info.a = color50000info.a - 0.1f;
			buy50000info.renderer.material.color = color50000info;
			Color color100000info = buy100000info.renderer.material.color;
			color100000info.a = color100000info.a - 0.1f;
			buy100000info.renderer.material.color = color100000info;
			Color colorback = buttback.renderer.material.color;
			colorback.a = colorback.a - 0.1f;
			buttback.renderer.material.color = colorback;
			Color colorbacktxt = buttbacktxt.renderer.material.color;
			colorbacktxt.a = colorbacktxt.a - 0.1f;
			buttbacktxt.renderer.material.color = colorbacktxt;
			yield return new WaitForSeconds( 0.025f );
		}
	}
}
