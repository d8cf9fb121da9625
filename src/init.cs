/*
 * Holds the shared state and scene references of a five-reel slot screen. Game counters such as
 * bet, credit, free games and score are static, so other scripts read and write them through the
 * class name, and they keep their values across scene loads within one run. The many public
 * instance fields are Inspector slots for reels, positions, win-line objects, materials, sounds
 * and text displays. The only behaviour is a set of coroutines that flash buttdummy's material for
 * 0.15 seconds to show a press.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class init : MonoBehaviour {

public jackpot jpscr;
/// <summary>
/// NonSerialized keeps these statics out of Unity's serialization and the Inspector. Each starts at
/// its initializer below, or at 0 or false where none is given.
/// </summary>
[System.NonSerialized]
public static int paysides=1;
[System.NonSerialized]
public static int nrwlines=1;
[System.NonSerialized]
public static int bet=1;
[System.NonSerialized]
public static int totbet=1;
[System.NonSerialized]
public static int gamemode=1;
[System.NonSerialized]
public static int diff=1;	
/// <summary>
/// Per-layer move amounts. Each has a _def twin with the same starting value, which keeps that
/// value available after the working field is changed.
/// </summary>
public float move_skylayer3=0.0001f;
public float move_skylayer2=0.001f;
public float move_landscapelayer1=0.015f;
public float move_landscapelayer2=0.025f;
public float move_landscapelayer3=0.05f;
public float move_water=0.05f;
public float movebabe=-3.25f;
public float move_skylayer3_def=0.0001f;
public float move_skylayer2_def=0.001f;
public float move_landscapelayer1_def=0.015f;
public float move_landscapelayer2_def=0.025f;
public float move_landscapelayer3_def=0.05f;
public float move_water_def=0.05f;
public float movebabe_def=-3.25f;
public float speedfaktor=1;
public float volume;
public bool music=true;
public int level=1;
public int nextlevel=1000;
public float spin=7.5f;
public int linecheck;
[System.NonSerialized]
public static int newwin;
public int basegame;
public int buffer;
public int gamerun;
public int wline1;
public int lineside=1;
[System.NonSerialized]
public static int helpaktiv;
[System.NonSerialized]
public static int credit;
[System.NonSerialized]
public static int credittemp;
[System.NonSerialized]
public static int winfreegame;
[System.NonSerialized]
public static int gamesleft;
[System.NonSerialized]
public static int freegames;
[System.NonSerialized]
public static int lastwin;
[System.NonSerialized]
public static int picktime;
[System.NonSerialized]
public static int inventorystate;
[System.NonSerialized]
public static bool ispayed;
[System.NonSerialized]
public static int score;
/// <summary>
/// Read by initfeature.setfeature, which starts the feature script numbered 1 to 6 that matches
/// this value.
/// </summary>
public int currentscene=1;
[System.NonSerialized]
public static float jackpotwin;
public bool basescreen=true;
/// <summary>
/// Text forms of the counters, set independently of the int fields. For example, creditstrg starts
/// at "100" while credit starts at 0.
/// </summary>
public string nrwlinesstrg="1";
public string betstrg="1";
public string totbetstrg="1";
public string creditstrg="100";
public string lastwinstrg="1";
public TextMesh GuiInfoline;
public TextMesh GuiCredit;
public TextMesh GuiGamesleft;
public TextMesh Guinewwin;
public TextMesh Guiscore;
public Material panfreegame;
public Material slotbgmatbase;
public Material slotbgmatfree;
public Material slotfgmatbase;
public Material slotfgmatfree;
public Material slotinfobase;
public Material slotinfofree;
/// <summary>
/// Nine numbered symbol materials plus wild and scatter. The AudioClips below give one sound for
/// each numbered symbol and for scatter, but none for wild.
/// </summary>
public Material symb0spriteMaterial;
public Material symb1spriteMaterial;
public Material symb2spriteMaterial;
public Material symb3spriteMaterial;
public Material symb4spriteMaterial;
public Material symb5spriteMaterial;
public Material symb6spriteMaterial;
public Material symb7spriteMaterial;
public Material symb8spriteMaterial;
public Material symbwildspriteMaterial;
public Material symbscatterspriteMaterial;
public AudioClip symb0snd;
public AudioClip symb1snd;
public AudioClip symb2snd;
public AudioClip symb3snd;
public AudioClip symb4snd;
public AudioClip symb5snd;
public AudioClip symb6snd;
public AudioClip symb7snd;
public AudioClip symb8snd;
public AudioClip symbscattsnd;
public AudioClip errorsnd;
public AudioClip thankyousnd;
public AudioClip reelspinsnd;
public AudioClip reelstop1;
public AudioClip reelstop2;
public AudioClip reelstop3;
public AudioClip reelstop4;
public AudioClip reelstop5;
public AudioClip baseloop;
public AudioClip featureloop;
public AudioClip freegameloop;
/// <summary>
/// Three button shapes, each with normal, picked and inactive materials. The animation coroutines
/// below use only the picked and normal ones.
/// </summary>
public Material buttsqur_norm;
public Material buttsqur_picked;
public Material buttsqur_inakt;
public Material buttcirc_norm;
public Material buttcirc_picked;
public Material buttcirc_inakt;
public Material buttrect_norm;
public Material buttrect_inakt;
public Material buttrect_picked;
/// <summary>
/// The object whose material every animation coroutine swaps. It has to be assigned before any of
/// them runs.
/// </summary>
public GameObject buttdummy;
/// <summary>
/// Each of the five reel groups has six w-p objects and three liw-p objects, named by reel number
/// and then position.
/// </summary>
public GameObject reel1;
public GameObject w1p1;
public GameObject w1p2;
public GameObject w1p3;
public GameObject w1p4;
public GameObject w1p5;
public GameObject w1p6;
public GameObject liw1p1;
public GameObject liw1p2;
public GameObject liw1p3;
public GameObject reel2;
public GameObject w2p1;
public GameObject w2p2;
public GameObject w2p3;
public GameObject w2p4;
public GameObject w2p5;
public GameObject w2p6;
public GameObject liw2p1;
public GameObject liw2p2;
public GameObject liw2p3;
public GameObject reel3;
public GameObject w3p1;
public GameObject w3p2;
public GameObject w3p3;
public GameObject w3p4;
public GameObject w3p5;
public GameObject w3p6;
public GameObject liw3p1;
public GameObject liw3p2;
public GameObject liw3p3;
public GameObject reel4;
public GameObject w4p1;
public GameObject w4p2;
public GameObject w4p3;
public GameObject w4p4;
public GameObject w4p5;
public GameObject w4p6;
public GameObject liw4p1;
public GameObject liw4p2;
public GameObject liw4p3;
public GameObject reel5;
public GameObject w5p1;
public GameObject w5p2;
public GameObject w5p3;
public GameObject w5p4;
public GameObject w5p5;
public GameObject w5p6;
public GameObject liw5p1;
public GameObject liw5p2;
public GameObject liw5p3;
public GameObject wl01;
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
public GameObject wl16;
public GameObject wl17;
public GameObject wl18;
public GameObject wl19;
public GameObject wl20;
public GameObject wl21;
public GameObject wl22;
public GameObject wl23;
public GameObject wl24;
public GameObject wl25;
public GameObject buttlineplus;
public GameObject buttlineminus;
public GameObject buttbetplus;
public GameObject buttbetminus;
public GameObject butthelp;
public GameObject buttbuy;
public GameObject buttspin;
public GameObject buttpaytab;
public GameObject payindikator;
public TextMesh scoreval;
public TextMesh scorehead;
public TextMesh levelval;
public TextMesh levelhead;
public TextMesh nextlevelval;
public TextMesh nextlevelhead;
public TextMesh jackpotval;
public TextMesh jackpothead;
public TextMesh Guilineval;
public TextMesh Guilinehead;
public TextMesh Guibetval;
public TextMesh Guibethead;
public TextMesh Guicreditval;
public TextMesh Guicredithead;
public TextMesh Guilastwinval;
public TextMesh Guilastwinhead;
public TextMesh Guispintxt;
public TextMesh Guilineplustxt;
public TextMesh Guilineminustxt;
public TextMesh Guibetplustxt;
public TextMesh Guibetminustxt;
public TextMesh paysides1txt;
public TextMesh paysides2txt;
public TextMesh buy1txt;
public TextMesh buy2txt;
public TextMesh butthelptxt;
public GameObject slotfg;
public bool capture;
/// <summary>
/// Fifteen symbol ints, three for each of the five w prefixes, paralleling the three liw objects
/// per reel group.
/// </summary>
public int w1symb1;
public int w1symb2;
public int w1symb3;
public int w2symb1;
public int w2symb2;
public int w2symb3;
public int w3symb1;
public int w3symb2;
public int w3symb3;
public int w4symb1;
public int w4symb2;
public int w4symb3;
public int w5symb1;
public int w5symb2;
public int w5symb3;

/// <summary>
/// Flashes the square button only on the base screen: picked material, a 0.15 s wait, then normal.
/// When basescreen is false it ends at once with no change. Because buttdummy is one shared field,
/// reassigning it during the wait restores the normal material on the new object and leaves the
/// first one picked.
/// </summary>
public IEnumerator anibuttonsqr()
	{
		if(basescreen==true)
			{
			buttdummy.renderer.material=buttsqur_picked;
    		yield return new WaitForSeconds(0.15f);
    		buttdummy.renderer.material=buttsqur_norm;
    		}
	}
	

/// <summary>
/// Same flash as anibuttonsqr without the basescreen check, so it also runs off the base screen.
/// </summary>
public IEnumerator anibuttonsqrmain()
	{
		buttdummy.renderer.material=buttsqur_picked;
    	yield return new WaitForSeconds(0.15f);
    	buttdummy.renderer.material=buttsqur_norm;
    	
    	
	}

/// <summary>
/// Circle-button flash, gated on basescreen like anibuttonsqr.
/// </summary>
public IEnumerator anibuttoncircle()
	{
		if(basescreen==true)
			{
			buttdummy.renderer.material=buttcirc_picked;
    		yield return new WaitForSeconds(0.15f);
    		buttdummy.renderer.material=buttcirc_norm;
    		}
	}

	/// <summary>
	/// Ungated circle flash, the counterpart of anibuttonsqrmain.
	/// </summary>
	public IEnumerator anibuttoncirclemain()
	{
		
			buttdummy.renderer.material=buttcirc_picked;
    		yield return new WaitForSeconds(0.15f);
    		buttdummy.renderer.material=buttcirc_norm;

	}
	
	/// <summary>
	/// Rectangle flash with no basescreen check, so it runs on any screen.
	/// </summary>
	public IEnumerator anibuttonrect()
	{
		  	buttdummy.renderer.material=buttrect_picked;
    		yield return new WaitForSeconds(0.15f);
    		buttdummy.renderer.material=buttrect_norm;
	}
	
	public void Main () {
	}
}
