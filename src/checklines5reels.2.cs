using System.Collections;
using UnityEngine;

// The 5-reel line check, after checklines3reels and checklines4reels: its fields, the 25 win lines,
// checknextline, the scoring of a line from the left (checkline01) and from the right (checkline01rtl), and winpres.
public partial class checklines5reels : MonoBehaviour
{
	public init initscript;
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	public walze4 walze4scr;
	public walze5 walze5scr;
	public savedsouls5reels souls;

	public Material linecolMat;
	public Material linegreyMat;
	public Material linetransMat;

	public GameObject l1p1;
	public GameObject l1p2;
	public GameObject l1p3;
	public GameObject l1p4;
	public GameObject l1p5;

	public GameObject symb1;
	public GameObject symb2;
	public GameObject symb3;
	public GameObject symb4;
	public GameObject symb5;

	public GameObject wl_line1; public Material wl_line1_lightMat; public Material wl_line1_normMaterial; public Material ind_line1_colMat;
	public GameObject wl_line2; public Material wl_line2_lightMat; public Material wl_line2_normMaterial; public Material ind_line2_colMat;
	public GameObject wl_line3; public Material wl_line3_lightMat; public Material wl_line3_normMaterial; public Material ind_line3_colMat;
	public GameObject wl_line4; public Material wl_line4_lightMat; public Material wl_line4_normMaterial; public Material ind_line4_colMat;
	public GameObject wl_line5; public Material wl_line5_lightMat; public Material wl_line5_normMaterial; public Material ind_line5_colMat;
	public GameObject wl_line6; public Material wl_line6_lightMat; public Material wl_line6_normMaterial; public Material ind_line6_colMat;
	public GameObject wl_line7; public Material wl_line7_lightMat; public Material wl_line7_normMaterial; public Material ind_line7_colMat;
	public GameObject wl_line8; public Material wl_line8_lightMat; public Material wl_line8_normMaterial; public Material ind_line8_colMat;
	public GameObject wl_line9; public Material wl_line9_lightMat; public Material wl_line9_normMaterial; public Material ind_line9_colMat;
	public GameObject wl_line10; public Material wl_line10_lightMat; public Material wl_line10_normMaterial; public Material ind_line10_colMat;
	public GameObject wl_line11; public Material wl_line11_lightMat; public Material wl_line11_normMaterial; public Material ind_line11_colMat;
	public GameObject wl_line12; public Material wl_line12_lightMat; public Material wl_line12_normMaterial; public Material ind_line12_colMat;
	public GameObject wl_line13; public Material wl_line13_lightMat; public Material wl_line13_normMaterial; public Material ind_line13_colMat;
	public GameObject wl_line14; public Material wl_line14_lightMat; public Material wl_line14_normMaterial; public Material ind_line14_colMat;
	public GameObject wl_line15; public Material wl_line15_lightMat; public Material wl_line15_normMaterial; public Material ind_line15_colMat;
	public GameObject wl_line16; public Material wl_line16_lightMat; public Material wl_line16_normMaterial; public Material ind_line16_colMat;
	public GameObject wl_line17; public Material wl_line17_lightMat; public Material wl_line17_normMaterial; public Material ind_line17_colMat;
	public GameObject wl_line18; public Material wl_line18_lightMat; public Material wl_line18_normMaterial; public Material ind_line18_colMat;
	public GameObject wl_line19; public Material wl_line19_lightMat; public Material wl_line19_normMaterial; public Material ind_line19_colMat;
	public GameObject wl_line20; public Material wl_line20_lightMat; public Material wl_line20_normMaterial; public Material ind_line20_colMat;
	public GameObject wl_line21; public Material wl_line21_lightMat; public Material wl_line21_normMaterial; public Material ind_line21_colMat;
	public GameObject wl_line22; public Material wl_line22_lightMat; public Material wl_line22_normMaterial; public Material ind_line22_colMat;
	public GameObject wl_line23; public Material wl_line23_lightMat; public Material wl_line23_normMaterial; public Material ind_line23_colMat;
	public GameObject wl_line24; public Material wl_line24_lightMat; public Material wl_line24_normMaterial; public Material ind_line24_colMat;
	public GameObject wl_line25; public Material wl_line25_lightMat; public Material wl_line25_normMaterial; public Material ind_line25_colMat;

	public GameObject winlight;
	public Material wl_lightMat;
	public Material wl_normMat;

	public int symb1val;
	public int symb2val;
	public int symb3val;
	public int symb4val;
	public int symb5val;

	public string winstr = "";
	public int currentline;
	public int sidepay = 1;

	public int aniline;
	public int blinkline;

	// The 25 win lines: the row (1 = p1, 2 = p2, 3 = p3) each line takes on reels 1 to 5. Lines 1-15 are
	// checklines4reels' lines with a fifth reel (line 1 row p2, 2 row p1, 3 row p3, 4 and 5 the V shapes); 16-25 are new.
	static readonly int[,] lines = {
		{2,2,2,2,2}, {1,1,1,1,1}, {3,3,3,3,3}, {1,2,3,2,1}, {3,2,1,2,3},
		{1,3,3,3,1}, {3,1,1,1,3}, {2,1,1,1,2}, {2,3,3,3,2}, {1,2,1,2,1},
		{3,2,3,2,3}, {2,1,2,1,2}, {2,3,2,3,2}, {3,3,2,1,1}, {1,1,2,3,3},
		{2,2,1,2,2}, {2,2,3,2,2}, {1,1,2,1,1}, {3,3,2,3,3}, {1,2,2,2,1},
		{3,2,2,2,3}, {1,3,1,3,1}, {3,1,3,1,3}, {2,1,3,1,2}, {2,3,1,3,2}
	};
	// What each matching reel after the first pays, by symbol: 0 the wild (as checksymb0l1 pays it), then 1 to 8 as the siblings.
	static readonly int[] symbpay = { 50, 20, 15, 10, 5, 4, 2, 2, 2 };
	static readonly int[] ltr = { 0, 1, 2, 3, 4 };
	static readonly int[] rtl = { 4, 3, 2, 1, 0 };

	GameObject[] wl_line;
	Material[] wl_line_lightMat;
	Material[] wl_line_normMaterial;
	Material[] ind_line_colMat;

	public virtual void winpres()
	{
		init.newwin *= init.bet;
		init.credit += init.newwin;
		init.score += init.newwin;
		initscript.Guiscore.text = init.score.ToString();
		if (sidepay == 2) initscript.GuiInfoline.text = "Line " + winstr + " wins from right\n to left " + init.newwin.ToString();
		if (sidepay == 1) initscript.GuiInfoline.text = "Line " + winstr + " wins from left\n to right " + init.newwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		init.lastwin += init.newwin;
		initscript.Guinewwin.text = init.lastwin.ToString();
	}

	public virtual void Start()
	{
		wl_line = new GameObject[] { null, wl_line1, wl_line2, wl_line3, wl_line4, wl_line5, wl_line6, wl_line7, wl_line8, wl_line9, wl_line10, wl_line11, wl_line12, wl_line13, wl_line14, wl_line15, wl_line16, wl_line17, wl_line18, wl_line19, wl_line20, wl_line21, wl_line22, wl_line23, wl_line24, wl_line25 };
		wl_line_lightMat = new Material[] { null, wl_line1_lightMat, wl_line2_lightMat, wl_line3_lightMat, wl_line4_lightMat, wl_line5_lightMat, wl_line6_lightMat, wl_line7_lightMat, wl_line8_lightMat, wl_line9_lightMat, wl_line10_lightMat, wl_line11_lightMat, wl_line12_lightMat, wl_line13_lightMat, wl_line14_lightMat, wl_line15_lightMat, wl_line16_lightMat, wl_line17_lightMat, wl_line18_lightMat, wl_line19_lightMat, wl_line20_lightMat, wl_line21_lightMat, wl_line22_lightMat, wl_line23_lightMat, wl_line24_lightMat, wl_line25_lightMat };
		wl_line_normMaterial = new Material[] { null, wl_line1_normMaterial, wl_line2_normMaterial, wl_line3_normMaterial, wl_line4_normMaterial, wl_line5_normMaterial, wl_line6_normMaterial, wl_line7_normMaterial, wl_line8_normMaterial, wl_line9_normMaterial, wl_line10_normMaterial, wl_line11_normMaterial, wl_line12_normMaterial, wl_line13_normMaterial, wl_line14_normMaterial, wl_line15_normMaterial, wl_line16_normMaterial, wl_line17_normMaterial, wl_line18_normMaterial, wl_line19_normMaterial, wl_line20_normMaterial, wl_line21_normMaterial, wl_line22_normMaterial, wl_line23_normMaterial, wl_line24_normMaterial, wl_line25_normMaterial };
		ind_line_colMat = new Material[] { null, ind_line1_colMat, ind_line2_colMat, ind_line3_colMat, ind_line4_colMat, ind_line5_colMat, ind_line6_colMat, ind_line7_colMat, ind_line8_colMat, ind_line9_colMat, ind_line10_colMat, ind_line11_colMat, ind_line12_colMat, ind_line13_colMat, ind_line14_colMat, ind_line15_colMat, ind_line16_colMat, ind_line17_colMat, ind_line18_colMat, ind_line19_colMat, ind_line20_colMat, ind_line21_colMat, ind_line22_colMat, ind_line23_colMat, ind_line24_colMat, ind_line25_colMat };
		foreach (GameObject li in new GameObject[] { initscript.liw1p1, initscript.liw1p2, initscript.liw1p3, initscript.liw2p1, initscript.liw2p2, initscript.liw2p3, initscript.liw3p1, initscript.liw3p2, initscript.liw3p3, initscript.liw4p1, initscript.liw4p2, initscript.liw4p3, initscript.liw5p1, initscript.liw5p2, initscript.liw5p3 })
			li.renderer.material = linetransMat;
	}

	// Takes the next line: its win light and colour, and the value, symbol and line segment on each reel's row.
	public virtual void checknextline()
	{
		currentline++;
		int n = currentline;
		winstr = n.ToString();
		winlight = wl_line[n];
		wl_lightMat = wl_line_lightMat[n];
		wl_normMat = wl_line_normMaterial[n];
		linecolMat = ind_line_colMat[n];
		int[,] val = {
			{ walze1scr.valw1p1, walze1scr.valw1p2, walze1scr.valw1p3 }, { walze2scr.valw2p1, walze2scr.valw2p2, walze2scr.valw2p3 },
			{ walze3scr.valw3p1, walze3scr.valw3p2, walze3scr.valw3p3 }, { walze4scr.valw4p1, walze4scr.valw4p2, walze4scr.valw4p3 },
			{ walze5scr.valw5p1, walze5scr.valw5p2, walze5scr.valw5p3 } };
		GameObject[,] w = {
			{ initscript.w1p1, initscript.w1p2, initscript.w1p3 }, { initscript.w2p1, initscript.w2p2, initscript.w2p3 },
			{ initscript.w3p1, initscript.w3p2, initscript.w3p3 }, { initscript.w4p1, initscript.w4p2, initscript.w4p3 },
			{ initscript.w5p1, initscript.w5p2, initscript.w5p3 } };
		GameObject[,] liw = {
			{ initscript.liw1p1, initscript.liw1p2, initscript.liw1p3 }, { initscript.liw2p1, initscript.liw2p2, initscript.liw2p3 },
			{ initscript.liw3p1, initscript.liw3p2, initscript.liw3p3 }, { initscript.liw4p1, initscript.liw4p2, initscript.liw4p3 },
			{ initscript.liw5p1, initscript.liw5p2, initscript.liw5p3 } };
		int r1 = lines[n - 1, 0] - 1, r2 = lines[n - 1, 1] - 1, r3 = lines[n - 1, 2] - 1, r4 = lines[n - 1, 3] - 1, r5 = lines[n - 1, 4] - 1;
		symb1val = val[0, r1]; symb2val = val[1, r2]; symb3val = val[2, r3]; symb4val = val[3, r4]; symb5val = val[4, r5];
		symb1 = w[0, r1]; symb2 = w[1, r2]; symb3 = w[2, r3]; symb4 = w[3, r4]; symb5 = w[4, r5];
		l1p1 = liw[0, r1]; l1p2 = liw[1, r2]; l1p3 = liw[2, r3]; l1p4 = liw[3, r4]; l1p5 = liw[4, r5];
		StartCoroutine(checkline01());
	}

	// Line from the left to the right; with no win, the next line, the right side, or the end of the lines.
	public virtual IEnumerator checkline01()
	{
		blinkline = 0;
		sidepay = 1;
		init.newwin = 0;
		initscript.lineside = 1;
		if (init.helpaktiv == 0)
		{
			initscript.linecheck = 1000;
			payline(ltr, false);
			if (initscript.linecheck == 1000)
			{
				if (init.paysides == 1)
				{
					if (init.nrwlines > currentline) checknextline();
					else lastline();
				}
				else StartCoroutine(checkline01rtl());
			}
		}
		else
		{
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(pause_line01());
		}
	}

	// Line from the right to the left; with no win, the next line or the end of the lines.
	public virtual IEnumerator checkline01rtl()
	{
		blinkline = 0;
		sidepay = 2;
		init.newwin = 0;
		initscript.lineside = 2;
		if (init.helpaktiv == 0)
		{
			initscript.linecheck = 1000;
			payline(rtl, false);
			if (initscript.linecheck == 1000)
			{
				if (init.nrwlines > currentline) checknextline();
				else lastline();
			}
		}
		else
		{
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(pause_line01rtl());
		}
	}

	// Three wilds from the right, as checksymb0l1 from the left (Aniw3p2 pays it, at its fifth step).
	public virtual void checksymb0l1rtl()
	{
		blinkline = 0;
		sidepay = 2;
		init.newwin = 0;
		payline(rtl, true);
	}

	// After the last line: the souls check (then the scatter check).
	public virtual void lastline()
	{
		souls.StartCoroutine(souls.checksouls());
	}

	// Scores the line from the reels in the given order. The first reel that is not wild names the symbol
	// (with wilds, the symbol is the wild itself), the run goes on while the reels are that symbol or wild (0),
	// and a run of three or more reels pays symbpay per matching reel after the first, lights the line and
	// starts the animations (Aniw3p2, on the middle reel, pays and goes on). Five wilds name no symbol and pay
	// nothing here, as in the siblings.
	void payline(int[] order, bool wilds)
	{
		GameObject[] symb = { symb1, symb2, symb3, symb4, symb5 };
		GameObject[] l1p = { l1p1, l1p2, l1p3, l1p4, l1p5 };
		int[] val = { symb1val, symb2val, symb3val, symb4val, symb5val };
		System.Func<IEnumerator>[] aniw = { Aniw1p2, Aniw2p2, Aniw3p2, Aniw4p2, Aniw5p2 };
		Material[] mat = { initscript.symb0spriteMaterial, initscript.symb1spriteMaterial, initscript.symb2spriteMaterial, initscript.symb3spriteMaterial, initscript.symb4spriteMaterial, initscript.symb5spriteMaterial, initscript.symb6spriteMaterial, initscript.symb7spriteMaterial, initscript.symb8spriteMaterial };
		AudioClip[] snd = { initscript.symb0snd, initscript.symb1snd, initscript.symb2snd, initscript.symb3snd, initscript.symb4snd, initscript.symb5snd, initscript.symb6snd, initscript.symb7snd, initscript.symb8snd };
		int s = 0, run = 0;
		foreach (int i in order)
		{
			if (s == 0 && !wilds) s = val[i];
			if (val[i] != 0 && val[i] != s) break;
			run++;
		}
		if ((s == 0) != wilds || run < 3) return;
		StartCoroutine(blinkwl01p1());
		initscript.linecheck = 1;
		initscript.wline1 = 1;
		init.newwin += symbpay[s] * (run - 1);
		for (int k = 0; k < 5; k++)
		{
			int i = order[k];
			if (k < run)
			{
				symb[i].renderer.material = val[i] == s ? mat[s] : initscript.symbwildspriteMaterial;
				l1p[i].renderer.material = linecolMat;
				StartCoroutine(aniw[i]());
			}
			else l1p[i].renderer.material = linegreyMat;
		}
		AudioSource.PlayClipAtPoint(snd[s], new Vector3(250, 0, 220), initscript.volume);
	}
}
