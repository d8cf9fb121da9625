/*
 * Keeps three bet settings, namely the number of active win lines (at most 15), the bet per line
 * and the pay sides, in static fields of init. It saves them in PlayerPrefs and shows them on
 * screen by swapping materials on the line markers and on gamecontrol's plus and minus buttons.
 * Start calls setwinlines, which loads or seeds the stored values and redraws everything. Each
 * button coroutine moves one value by one step, redraws what that step touches and saves the
 * result. If a raise would push the total bet above init.credit, it is undone, setwinlines redraws
 * from the stored prefs and notavailaway resets the info line a second later.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class linemani4reels : MonoBehaviour
{
	public init initscript;
	public gamecontrol contrscr;
	public TextMesh Guilines;
	public TextMesh Guibet;
	public GameObject wl02;
	public GameObject wl03;
	public GameObject wl04;
	public GameObject wl05;
	public GameObject wl06;
	public GameObject wl07;
	public GameObject wl08;
	public GameObject wl09;
	public GameObject wl10;
	public GameObject wl11;
	public GameObject wl12;
	public GameObject wl13;
	public GameObject wl14;
	public GameObject wl15;
	public Material wl02lightMaterial;
	public Material wl03lightMaterial;
	public Material wl04lightMaterial;
	public Material wl05lightMaterial;
	public Material wl06lightMaterial;
	public Material wl07lightMaterial;
	public Material wl08lightMaterial;
	public Material wl09lightMaterial;
	public Material wl10lightMaterial;
	public Material wl11lightMaterial;
	public Material wl12lightMaterial;
	public Material wl13lightMaterial;
	public Material wl14lightMaterial;
	public Material wl15lightMaterial;
	public Material wl02inaktMaterial;
	public Material wl03inaktMaterial;
	public Material wl04inaktMaterial;
	public Material wl05inaktMaterial;
	public Material wl06inaktMaterial;
	public Material wl07inaktMaterial;
	public Material wl08inaktMaterial;
	public Material wl09inaktMaterial;
	public Material wl10inaktMaterial;
	public Material wl11inaktMaterial;
	public Material wl12inaktMaterial;
	public Material wl13inaktMaterial;
	public Material wl14inaktMaterial;
	public Material wl15inaktMaterial;
	/// <summary>
	/// Buttons are shown or hidden only by swapping between these two materials.
	/// </summary>
	public Material buttvisible;
	public Material buttnotvisible;

	public linemani4reels() { }

	public virtual void Start()
	{
		setwinlines();
	}

	/// <summary>
	/// Loads winlines, bet and paysides from PlayerPrefs, writing a default of 1 for any missing
	/// key, then sets every marker and button material and the bet texts to match. The line-plus
	/// and lineplusbutt failure paths also call it to undo an unsaved change, because it re-reads
	/// the saved values.
	/// </summary>
	public virtual void setwinlines()
	{
		bool condition = true;
		if (PlayerPrefs.HasKey("winlines"))
		{
			init.nrwlines = PlayerPrefs.GetInt("winlines");
			// Only the upper bound is enforced. A stored count below 1 is kept as it is.
			if (init.nrwlines > 15) init.nrwlines = 15;
		}
		else
		{
			init.nrwlines = 1;
			PlayerPrefs.SetInt("winlines", init.nrwlines);
		}
		if (PlayerPrefs.HasKey("bet"))
			init.bet = PlayerPrefs.GetInt("bet");
		else
		{
			init.bet = 1;
			PlayerPrefs.SetInt("bet", init.bet);
		}
		if (PlayerPrefs.HasKey("paysides"))
			init.paysides = PlayerPrefs.GetInt("paysides");
		else
		{
			init.paysides = 1;
			PlayerPrefs.SetInt("paysides", init.paysides);
		}
		// The total bet is lines times bet times pay sides, so 4 lines at bet 5 with 2 pay sides
		// gives 40.
		init.totbet = init.nrwlines * init.bet * init.paysides;
		// Off the base screen all four adjust buttons are hidden, and every later button change
		// below is skipped by its basescreen test.
		if (!initscript.basescreen)
		{
			contrscr.buttlineplus.renderer.material = buttnotvisible;
			contrscr.buttlineminus.renderer.material = buttnotvisible;
			contrscr.buttbetplus.renderer.material = buttnotvisible;
			contrscr.buttbetminus.renderer.material = buttnotvisible;
		}
		// Only with exactly one line are markers 2 to 15 forced to inactive. For larger counts the
		// steps below only light markers up to the count and leave higher markers as they were.
		if (init.nrwlines == 1 && initscript.basescreen == condition)
		{
			contrscr.buttlineminus.renderer.material = buttnotvisible;
			wl02.renderer.material = wl02inaktMaterial;
			wl03.renderer.material = wl03inaktMaterial;
			wl04.renderer.material = wl04inaktMaterial;
			wl05.renderer.material = wl05inaktMaterial;
			wl06.renderer.material = wl06inaktMaterial;
			wl07.renderer.material = wl07inaktMaterial;
			wl08.renderer.material = wl08inaktMaterial;
			wl09.renderer.material = wl09inaktMaterial;
			wl10.renderer.material = wl10inaktMaterial;
			wl11.renderer.material = wl11inaktMaterial;
			wl12.renderer.material = wl12inaktMaterial;
			wl13.renderer.material = wl13inaktMaterial;
			wl14.renderer.material = wl14inaktMaterial;
			wl15.renderer.material = wl15inaktMaterial;
		}
		// Marker N is lit when the count exceeds N minus 1, so a count of 5 lights markers 2 to 5.
		if (init.nrwlines > 1)
		{
			if (initscript.basescreen == condition) contrscr.buttlineminus.renderer.material = buttvisible;
			wl02.renderer.material = wl02lightMaterial;
		}
		if (init.nrwlines > 2) wl03.renderer.material = wl03lightMaterial;
		if (init.nrwlines > 3) wl04.renderer.material = wl04lightMaterial;
		if (init.nrwlines > 4) wl05.renderer.material = wl05lightMaterial;
		if (init.nrwlines > 5) wl06.renderer.material = wl06lightMaterial;
		if (init.nrwlines > 6) wl07.renderer.material = wl07lightMaterial;
		if (init.nrwlines > 7) wl08.renderer.material = wl08lightMaterial;
		if (init.nrwlines > 8) wl09.renderer.material = wl09lightMaterial;
		if (init.nrwlines > 9) wl10.renderer.material = wl10lightMaterial;
		if (init.nrwlines > 10) wl11.renderer.material = wl11lightMaterial;
		if (init.nrwlines > 11) wl12.renderer.material = wl12lightMaterial;
		if (init.nrwlines > 12) wl13.renderer.material = wl13lightMaterial;
		if (init.nrwlines > 13) wl14.renderer.material = wl14lightMaterial;
		if (init.nrwlines > 14)
		{
			wl15.renderer.material = wl15lightMaterial;
			if (initscript.basescreen == condition) contrscr.buttlineplus.renderer.material = buttnotvisible;
		}
		else if (initscript.basescreen == condition)
		{
			contrscr.buttlineplus.renderer.material = buttvisible;
		}
		if (init.bet > 1)
		{
			if (initscript.basescreen == condition) contrscr.buttbetminus.renderer.material = buttvisible;
		}
		else if (initscript.basescreen == condition)
		{
			contrscr.buttbetminus.renderer.material = buttnotvisible;
		}
		// On the bet ladder 1, 2, 5, 10, 20, 50, only 50 is above 30, so bet-plus is hidden only
		// at the top rung.
		if (init.bet > 30)
		{
			if (initscript.basescreen == condition) contrscr.buttbetplus.renderer.material = buttnotvisible;
		}
		else if (initscript.basescreen == condition)
		{
			contrscr.buttbetplus.renderer.material = buttvisible;
		}
		// A single pay side shows the indicator with init's inactive circle material. Any other
		// value shows the normal one.
		if (init.paysides == 1)
		{
			if (initscript.basescreen == condition) contrscr.payindikator.renderer.material = initscript.buttcirc_inakt;
		}
		else if (initscript.basescreen == condition)
		{
			contrscr.payindikator.renderer.material = initscript.buttcirc_norm;
		}
		init.totbet = init.nrwlines * init.bet * init.paysides;
		// The string copies on init are refreshed here so they match the values just loaded.
		initscript.nrwlinesstrg = init.nrwlines.ToString();
		initscript.betstrg = init.bet.ToString();
		initscript.totbetstrg = init.totbet.ToString();
		Guilines.text = init.nrwlines.ToString();
		Guibet.text = init.bet.ToString();
	}

	/// <summary>
	/// Steps the bet one rung down the ladder 50, 20, 10, 5, 2, 1. The checks run in rising order,
	/// so each new value is below the next value tested and cannot trigger another step. With the
	/// order reversed, 50 would fall all the way to 1. At 1, or at a value off the ladder, the bet
	/// is unchanged but still saved.
	/// </summary>
	public virtual IEnumerator betminusbutt()
	{
		bool condition = true;
		if (initscript.basescreen == condition)
		{
			if (init.bet == 2)
			{
				init.bet = init.bet - 1;
				// Bet-minus is hidden a quarter second after reaching 1, so the screen updates
				// with a short delay.
				yield return new WaitForSeconds(0.25f);
				contrscr.buttbetminus.renderer.material = buttnotvisible;
			}
			if (init.bet == 5) init.bet = init.bet - 3;
			if (init.bet == 10) init.bet = init.bet - 5;
			if (init.bet == 20) init.bet = init.bet - 10;
			if (init.bet == 50)
			{
				init.bet = init.bet - 30;
				yield return new WaitForSeconds(0.25f);
				// Leaving 50 makes bet-plus visible again.
				contrscr.buttbetplus.renderer.material = buttvisible;
			}
			init.totbet = init.nrwlines * init.bet * init.paysides;
			initscript.betstrg = init.bet.ToString();
			initscript.totbetstrg = init.totbet.ToString();
			Guibet.text = init.bet.ToString();
			// Lowering the bet cannot exceed credit, so it is saved with no credit check.
			PlayerPrefs.SetInt("bet", init.bet);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// Restores the info line one second after a "Not enough credits!" message.
	/// </summary>
	public virtual IEnumerator notavailaway()
	{
		yield return new WaitForSeconds(1);
		initscript.GuiInfoline.text = "Push Button Play!";
	}

	/// <summary>
	/// Steps the bet one rung up the ladder 1, 2, 5, 10, 20, 50. The checks run in falling order
	/// for the same reason as in betminusbutt, so each press moves exactly one rung. At 50 nothing
	/// changes.
	/// </summary>
	public virtual IEnumerator betplusbutt()
	{
		bool condition = true;
		if (initscript.basescreen == condition)
		{
			if (init.bet == 20)
			{
				init.bet = init.bet + 30;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttbetplus.renderer.material = buttnotvisible;
			}
			if (init.bet == 10) init.bet = init.bet + 10;
			if (init.bet == 5) init.bet = init.bet + 5;
			if (init.bet == 2) init.bet = init.bet + 3;
			if (init.bet == 1)
			{
				init.bet = init.bet + 1;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttbetminus.renderer.material = buttvisible;
			}
			init.totbet = init.nrwlines * init.bet * init.paysides;
			initscript.betstrg = init.bet.ToString();
			// For example, with 3 lines, 1 pay side and 30 credits, raising bet 10 to 20 gives a
			// total of 60, which is above 30, so the raise is undone.
			if (init.totbet > init.credit)
			{
				AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);
				initscript.GuiInfoline.text = "Not enough credits!";
				// This undoes the raise by one rung. The rising order again keeps it to a single
				// step.
				if (init.bet == 2) init.bet = 1;
				if (init.bet == 5) init.bet = 2;
				if (init.bet == 10) init.bet = 5;
				if (init.bet == 20) init.bet = 10;
				if (init.bet == 50) init.bet = 20;
				// The raised bet was never saved, so setwinlines reloads the previous bet from
				// PlayerPrefs and redraws the buttons, texts and total.
				setwinlines();
				StartCoroutine(notavailaway());
			}
			else
			{
				Guibet.text = init.bet.ToString();
				PlayerPrefs.SetInt("bet", init.bet);
				PlayerPrefs.Save();
			}
		}
	}

	/// <summary>
	/// Adds one win line, up to 15, lights the markers through the new count and updates the
	/// buttons after quarter-second waits. If the new total bet exceeds credit, it undoes the
	/// increment.
	/// </summary>
	public virtual IEnumerator lineplusbutt()
	{
		bool condition = true;
		if (initscript.basescreen == condition)
		{
			// At 15 the count stays the same, but the rest still runs, including the credit check.
			if (init.nrwlines < 15) init.nrwlines = init.nrwlines + 1;
			yield return new WaitForSeconds(0.25f);
			contrscr.buttlineplus.renderer.material = buttvisible;
			if (init.nrwlines > 1)
			{
				yield return new WaitForSeconds(0.25f);
				contrscr.buttlineminus.renderer.material = buttvisible;
				wl02.renderer.material = wl02lightMaterial;
			}
			if (init.nrwlines > 2) wl03.renderer.material = wl03lightMaterial;
			if (init.nrwlines > 3) wl04.renderer.material = wl04lightMaterial;
			if (init.nrwlines > 4) wl05.renderer.material = wl05lightMaterial;
			if (init.nrwlines > 5) wl06.renderer.material = wl06lightMaterial;
			if (init.nrwlines > 6) wl07.renderer.material = wl07lightMaterial;
			if (init.nrwlines > 7) wl08.renderer.material = wl08lightMaterial;
			if (init.nrwlines > 8) wl09.renderer.material = wl09lightMaterial;
			if (init.nrwlines > 9) wl10.renderer.material = wl10lightMaterial;
			if (init.nrwlines > 10) wl11.renderer.material = wl11lightMaterial;
			if (init.nrwlines > 11) wl12.renderer.material = wl12lightMaterial;
			if (init.nrwlines > 12) wl13.renderer.material = wl13lightMaterial;
			if (init.nrwlines > 13) wl14.renderer.material = wl14lightMaterial;
			if (init.nrwlines > 14)
			{
				wl15.renderer.material = wl15lightMaterial;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttlineplus.renderer.material = buttnotvisible;
			}
			init.totbet = init.nrwlines * init.bet * init.paysides;
			// For example, 4 lines at bet 5 with 1 pay side and 22 credits: going to 5 lines makes
			// 25, which exceeds 22, so the count returns to 4.
			if (init.totbet > init.credit)
			{
				AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);
				initscript.GuiInfoline.text = "Not enough credits!";
				// wls[k] is marker k plus 2. After the decrement, index count minus 1 is the
				// marker for the line just added. Going from 4 to 5 and back gives index 3, which
				// is wl05.
				init.nrwlines = init.nrwlines - 1;
				GameObject[] wls = {wl02, wl03, wl04, wl05, wl06, wl07, wl08, wl09, wl10, wl11, wl12, wl13, wl14, wl15};
				Material[] wlinakt = {wl02inaktMaterial, wl03inaktMaterial, wl04inaktMaterial, wl05inaktMaterial, wl06inaktMaterial, wl07inaktMaterial, wl08inaktMaterial, wl09inaktMaterial, wl10inaktMaterial, wl11inaktMaterial, wl12inaktMaterial, wl13inaktMaterial, wl14inaktMaterial, wl15inaktMaterial};
				wls[init.nrwlines-1].renderer.material = wlinakt[init.nrwlines-1];
				// The new count was not saved, so setwinlines restores the stored line count and
				// redraws.
				setwinlines();
				StartCoroutine(notavailaway());
			}
			else
			{
				Guilines.text = init.nrwlines.ToString();
				PlayerPrefs.SetInt("winlines", init.nrwlines);
				PlayerPrefs.Save();
			}
		}
	}

	/// <summary>
	/// Removes one win line, never going below 1, then dims every marker above the new count.
	/// Removing a line cannot raise the total bet, so there is no credit check.
	/// </summary>
	public virtual IEnumerator lineminusbutt()
	{
		bool condition = true;
		if (initscript.basescreen == condition)
		{
			if (init.nrwlines > 1)
			{
				init.nrwlines = init.nrwlines - 1;
				Guilines.text = init.nrwlines.ToString();
			}
			// Marker N is dimmed when the count is below N, so dropping to 3 dims markers 4 to 15.
			// At 1, line-minus is also hidden after a quarter second.
			if (init.nrwlines < 2)
			{
				wl02.renderer.material = wl02inaktMaterial;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttlineminus.renderer.material = buttnotvisible;
			}
			if (init.nrwlines < 3) wl03.renderer.material = wl03inaktMaterial;
			if (init.nrwlines < 4) wl04.renderer.material = wl04inaktMaterial;
			if (init.nrwlines < 5) wl05.renderer.material = wl05inaktMaterial;
			if (init.nrwlines < 6) wl06.renderer.material = wl06inaktMaterial;
			if (init.nrwlines < 7) wl07.renderer.material = wl07inaktMaterial;
			if (init.nrwlines < 8) wl08.renderer.material = wl08inaktMaterial;
			if (init.nrwlines < 9) wl09.renderer.material = wl09inaktMaterial;
			if (init.nrwlines < 10) wl10.renderer.material = wl10inaktMaterial;
			if (init.nrwlines < 11) wl11.renderer.material = wl11inaktMaterial;
			if (init.nrwlines < 12) wl12.renderer.material = wl12inaktMaterial;
			if (init.nrwlines < 13) wl13.renderer.material = wl13inaktMaterial;
			if (init.nrwlines < 14) wl14.renderer.material = wl14inaktMaterial;
			// Any count under 15 shows line-plus again after a quarter-second wait.
			if (init.nrwlines < 15)
			{
				wl15.renderer.material = wl15inaktMaterial;
				yield return new WaitForSeconds(0.25f);
				contrscr.buttlineplus.renderer.material = buttvisible;
			}
			init.totbet = init.nrwlines * init.bet * init.paysides;
			PlayerPrefs.SetInt("winlines", init.nrwlines);
			PlayerPrefs.Save();
		}
	}

	public virtual void Main() { }
}
