/*
 * Runs one slot-machine scene. Start prepares the reel set chosen by initscript.currentscene and
 * restores score, time, credit, music, level and scene flags from PlayerPrefs, writing defaults
 * where keys are missing. It then enters either play or the game-over buy screen, depending on
 * whether any credit is left. Input is polled by coroutines that cast a ray from a camera on each
 * left click, and gameisover decides which loop is alive: basegamebuttons while it is false, the
 * prompt and buy loops while it is true. OnGUI adds the music and exit buttons, checklevel
 * promotes the level by score thresholds, and inkrement_hs slots the final score into a five-place
 * table.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds inspector-wired references for every reel layout at once, but each branch touches only the
/// set that matches initscript.currentscene: scene 1 uses the three-reel scripts, scene 2 the
/// four-reel scripts, scenes 3 to 5 the five-reel scripts, and scene 6 the inverted five-reel
/// scripts.
/// </summary>
[System.Serializable]
public class gamecontrol : MonoBehaviour
{
	/// <summary>
	/// Instance side of init: currentscene, gamerun, basescreen, volume, music, level, nextlevel
	/// and the GUI lines are read here. Score, credit, bet, totbet, nrwlines, paysides and
	/// helpaktiv are read through the init type itself, so they are static and shared with every
	/// other script.
	/// </summary>
	public init initscript;
	/// <summary>
	/// Used by scenes 3, 4, 5 and 6 alike; in scenes 3 to 5 its four bubble emitters are switched
	/// off while the leave prompt shows and back on when it closes.
	/// </summary>
	public help helpscript; //help for 5reels
	/// <summary>
	/// Only read when currentscene is 1; its two bubble emitters are paused by exitcome and resumed
	/// by exitgo.
	/// </summary>
	public help_3reels helpscript3r;
	/// <summary>
	/// Only read when currentscene is 2; its three bubble emitters are paused by exitcome and
	/// resumed by exitgo.
	/// </summary>
	public help_4reels helpscript4r;
 
	/// <summary>
	/// Five-reel set shared by scenes 3, 4 and 5; walze1scr.Reel1 is the entry point of a spin, and
	/// each reel's bubble emitter is stopped when help or the exit prompt opens.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	public walze4 walze4scr;
	public walze5 walze5scr;
	
	/// <summary>
	/// Inverted five-reel set, used only when currentscene is 6, both for the setup calls in Start
	/// and for starting a spin.
	/// </summary>
	public walze1inv walze1scrinv;
	public walze2inv walze2scrinv;
	public walze3inv walze3scrinv;
	public walze4inv walze4scrinv;
	public walze5inv walze5scrinv;

	/// <summary>
	/// Three-reel set for scene 1; spins start from walze1scr3r.Reel1.
	/// </summary>
	public walze1_3reels walze1scr3r;
	public walze2_3reels walze2scr3r;
	public walze3_3reels walze3scr3r;
 
	/// <summary>
	/// Four-reel set for scene 2; spins start from walze1scr4r.Reel1.
	/// </summary>
	public walze1_4reels walze1scr4r;
	public walze2_4reels walze2scr4r;
	public walze3_4reels walze3scr4r;
	public walze4_4reels walze4scr4r;
 
	/// <summary>
	/// Bet and line button coroutines for scenes 3 and above; its notavailaway is also the one used
	/// for the pay-toggle error in every scene and for the spin error in every scene but 1.
	/// </summary>
	public linemani linescript;
	/// <summary>
	/// Bet, line and notavailaway handlers for scene 1.
	/// </summary>
	public linemani3reels linescript3r;
	/// <summary>
	/// Bet and line handlers for scene 2; the spin error in scene 2 goes through linescript
	/// instead.
	/// </summary>
	public linemani4reels linescript4r;
 
	/// <summary>
	/// transgo and transcome are started on this object around scene changes, and its intransition
	/// flag hides every OnGUI button while it is true.
	/// </summary>
	public transition transscript;
	/// <summary>
	/// Its gift flag gates the free-credit button in gameoverbuttons, and calculatetargetime is
	/// called once that button is taken.
	/// </summary>
	public gifttimer giftscr;
	
	public GameObject hitparticle;
	public GameObject leavedummy;
	public GameObject movedummy;
	public GameObject headleave;
	public GameObject buttleaveno; //cube to push for no (GUI-switch)
	public GameObject buttleaveyes; //cube to push for yes (GUI-switch)
	public GameObject buttskiphell; //cube to push for abort look@ bad scoreboard
	public GameObject buttskipheaven; //cube to push for abort look@ good scoreboard
	public Material buttleave; //button material
	public Material buttleavepicked; //button material picked
	
	//credlist-buttons
	public GameObject buy1000; //credits blue
	public GameObject buy2500; //credits red
	public GameObject buy10000; //credits green
	public GameObject buy50000; //credits grey
	public GameObject buy100000; //credits white
 
	/// <summary>
	/// Only reacts inside gameoverbuttons, and only while giftscr.gift is true.
	/// </summary>
	public GameObject buttgift;
	public GameObject buttbetplus;
	public GameObject buttbetminus;
	public GameObject buttlineplus;
	public GameObject buttlineminus;
	public GameObject buttpay;
	/// <summary>
	/// Shows the pay-both-sides state: its material becomes initscript.buttcirc_norm when paysides
	/// is 2 and initscript.buttcirc_inakt when it is 1.
	/// </summary>
	public GameObject payindikator;
	public GameObject buttspin;
	/// <summary>
	/// Starts giftscr.Giftto1 from the play screen when no spin or help is running.
	/// </summary>
	public GameObject buttgetbuy;
	/// <summary>
	/// Leaves the buy list: back to play if credit is above 0, otherwise to the main menu. Start
	/// fades it fully transparent when the scene opens with no credit.
	/// </summary>
	public GameObject buttleavebuy;
	
	public TextMesh leavebuygui;

	public GameObject buttpaytable;
	public GameObject menuecenter;
 
	public GUISkin gamesSkin; //App-skin buttons
	public GUISkin gamesSkinnobg; //Buttons without bg
	public GUISkin gamesSkindef; //App-skin label
	public GUISkin smallSkin;
	public GUISkin mediumSkin;
	public GUISkin bigSkin;
 
	/// <summary>
	/// Overwritten in every OnGUI from Screen.width, so these initial values only hold until the
	/// first GUI pass.
	/// </summary>
	public int buttwide = 64;
	public int buttheight = 64;
	
	public Texture btnright;
	public Texture btnleft;
	public Texture btnup;
	public Texture btndown;
	public Texture btnbite;
 
	public Texture btnmusic;
	public Texture btnmusicon;
	public Texture btnmusicoff;
	public Texture btnexit;
 
	public Rect biteRect = new Rect(0,0,0,0); //Button-footprint
	/// <summary>
	/// exitRect and musicRect are rebuilt in each OnGUI call from the current screen size and
	/// button size.
	/// </summary>
	public Rect exitRect = new Rect(0,0,0,0); //Button-footprint
	public Rect musicRect = new Rect(0,0,0,0); //Button-footprint
 
	/// <summary>
	/// againRect and leaveRect are recomputed every OnGUI as a pair centred horizontally near the
	/// bottom of the screen.
	/// </summary>
	public Rect againRect = new Rect(0,0,0,0); //Button-footprint
	public Rect leaveRect = new Rect(0,0,0,0); //Button-footprint
 
	/// <summary>
	/// Stored as "currentlevel" when gameoverbuttons begins, and reloaded when the free-credit gift
	/// is taken.
	/// </summary>
	public string levelnamestrg = "lvl01";
	/// <summary>
	/// Scene title shown in the next-level prompt text; checklevel sets it together with
	/// nextlevelstrg just before nextlvlcome.
	/// </summary>
	public string nextlvlstrg = "lvl01";
	/// <summary>
	/// Scene name that loadnextlevel passes to Application.LoadLevel once the next-level prompt is
	/// confirmed.
	/// </summary>
	public string nextlevelstrg = "01";
	public Transform target;
 
	public Camera gamecamera;
	public Camera menuecamera;
 
	/// <summary>
	/// Start replaces this initial value with the "time" key, or with 100 when the key is missing;
	/// checklevel writes it back each time it runs.
	/// </summary>
	public int time = 200;
	public TextMesh timegui;
 
	public int level = 1;
	public TextMesh headlevelgui; //press select
	public TextMesh levelgui;
 
	public int nextlevel = 1;
	public TextMesh headnextlevelgui; //press select
	public TextMesh nextlevelgui;
 
	public TextMesh creditgui;
 
	/// <summary>
	/// Local copy of init.score taken by inkrement_hs before ranking; gameover also compares it
	/// against the stored "lastscore".
	/// </summary>
	public int score;
	public TextMesh scoregui;
 
	public TextMesh infogui;
	public TextMesh headleavemenu;
 
	public bool playeralive = true;
	/// <summary>
	/// Decides which input loop lives. basegamebuttons runs while it is false; nextlevelbuttons,
	/// leavebuttons and gameoverbuttons run while it is true. Each loop checks it once per frame,
	/// so flipping it ends the running loop on its next pass. OnGUI shows the in-game buttons only
	/// when it is false.
	/// </summary>
	public bool gameisover;
 
	public Camera playercamera;
	public Camera gameovercamera;
	public Camera hellcamera;
	public Camera heavencamera;
 
	/// <summary>
	/// Enabled while the leave or next-level prompt shows; the prompt loops cast their rays from
	/// this camera rather than the player camera.
	/// </summary>
	public Camera leavepancam;
 
	/*scoreboard*/
	public int scorelastgame;
	/// <summary>
	/// Selects the branch of gameover: when true, credit is zeroed and the buy screen follows; when
	/// false, only the music fade and camera switch happen.
	/// </summary>
	public bool chance2;
	public int rank1val;
	public string rank1name;
	public int rank2val;
	public string rank2name;
	public int rank3val;
	public string rank3name;
	public int rank4val;
	public string rank4name;
	public int rank5val;
	public string rank5name;
	/// <summary>
	/// Written as the name of whichever table entry the current score takes in inkrement_hs.
	/// </summary>
	public string playername;
	
	public AudioClip level01snd;
	public AudioClip gameoversnd;
	public AudioClip buttpushsnd;
	public float gamespeed = 1.0f; // normal = 1.0f; freeze = 0.0f;
	
	/// <summary>
	/// Each flag is 0 until the prompt for its scene has fired once, then 1. Start loads them, and
	/// checklevel saves them, so a prompt is not raised again in later sessions.
	/// </summary>
	public int scene02 = 0;
	public int scene03 = 0;
	public int scene04 = 0;
	public int scene05 = 0;
	public int scene06 = 0;
	public int scenenr = 2;
	
 	/// <summary>
 	/// Order matters here: reel setup runs first, then the persisted values are restored, and only
 	/// then is the play-or-game-over branch chosen from init.credit, which has just been loaded.
 	/// </summary>
 	public void Start ()
	{
		// Scene 6 uses the inverted reel scripts; each reel runs its six setup methods in order p1
		// to p6 before any spin can start.
		if(initscript.currentscene == 6) //BIGINVERS
		{
			walze1scrinv.mathw1p1();
			walze1scrinv.mathw1p2();
			walze1scrinv.mathw1p3();
			walze1scrinv.mathw1p4();
			walze1scrinv.mathw1p5();
			walze1scrinv.mathw1p6();
			walze2scrinv.mathw2p1();
			walze2scrinv.mathw2p2();
			walze2scrinv.mathw2p3();
			walze2scrinv.mathw2p4();
			walze2scrinv.mathw2p5();
			walze2scrinv.mathw2p6();
			walze3scrinv.mathw3p1();
			walze3scrinv.mathw3p2();
			walze3scrinv.mathw3p3();
			walze3scrinv.mathw3p4();
			walze3scrinv.mathw3p5();
			walze3scrinv.mathw3p6();
			walze4scrinv.mathw4p1();
			walze4scrinv.mathw4p2();
			walze4scrinv.mathw4p3();
			walze4scrinv.mathw4p4();
			walze4scrinv.mathw4p5();
			walze4scrinv.mathw4p6();
			walze5scrinv.mathw5p1();
			walze5scrinv.mathw5p2();
			walze5scrinv.mathw5p3();
			walze5scrinv.mathw5p4();
			walze5scrinv.mathw5p5();
			walze5scrinv.mathw5p6();
		}
		
		// Scenes 3, 4 and 5 share one five-reel set, so the same thirty setup calls serve all
		// three.
		if(initscript.currentscene == 5 || initscript.currentscene == 4 || initscript.currentscene == 3) //BIG
		{
			walze1scr.mathw1p1();
			walze1scr.mathw1p2();
			walze1scr.mathw1p3();
			walze1scr.mathw1p4();
			walze1scr.mathw1p5();
			walze1scr.mathw1p6();
			walze2scr.mathw2p1();
			walze2scr.mathw2p2();
			walze2scr.mathw2p3();
			walze2scr.mathw2p4();
			walze2scr.mathw2p5();
			walze2scr.mathw2p6();
			walze3scr.mathw3p1();
			walze3scr.mathw3p2();
			walze3scr.mathw3p3();
			walze3scr.mathw3p4();
			walze3scr.mathw3p5();
			walze3scr.mathw3p6();
			walze4scr.mathw4p1();
			walze4scr.mathw4p2();
			walze4scr.mathw4p3();
			walze4scr.mathw4p4();
			walze4scr.mathw4p5();
			walze4scr.mathw4p6();
			walze5scr.mathw5p1();
			walze5scr.mathw5p2();
			walze5scr.mathw5p3();
			walze5scr.mathw5p4();
			walze5scr.mathw5p5();
			walze5scr.mathw5p6();
		}
		
		// Scene 2 prepares four reels of six setup calls each.
		if(initscript.currentscene == 2) //4reels
		{
			walze1scr4r.mathw1p1();
			walze1scr4r.mathw1p2();
			walze1scr4r.mathw1p3();
			walze1scr4r.mathw1p4();
			walze1scr4r.mathw1p5();
			walze1scr4r.mathw1p6();
			walze2scr4r.mathw2p1();
			walze2scr4r.mathw2p2();
			walze2scr4r.mathw2p3();
			walze2scr4r.mathw2p4();
			walze2scr4r.mathw2p5();
			walze2scr4r.mathw2p6();
			walze3scr4r.mathw3p1();
			walze3scr4r.mathw3p2();
			walze3scr4r.mathw3p3();
			walze3scr4r.mathw3p4();
			walze3scr4r.mathw3p5();
			walze3scr4r.mathw3p6();
			walze4scr4r.mathw4p1();
			walze4scr4r.mathw4p2();
			walze4scr4r.mathw4p3();
			walze4scr4r.mathw4p4();
			walze4scr4r.mathw4p5();
			walze4scr4r.mathw4p6();
		}
		// Scene 1 prepares three reels of six setup calls each.
		if(initscript.currentscene == 1) //3reels
		{
			walze1scr3r.mathw1p1();
			walze1scr3r.mathw1p2();
			walze1scr3r.mathw1p3();
			walze1scr3r.mathw1p4();
			walze1scr3r.mathw1p5();
			walze1scr3r.mathw1p6();
			walze2scr3r.mathw2p1();
			walze2scr3r.mathw2p2();
			walze2scr3r.mathw2p3();
			walze2scr3r.mathw2p4();
			walze2scr3r.mathw2p5();
			walze2scr3r.mathw2p6();
			walze3scr3r.mathw3p1();
			walze3scr3r.mathw3p2();
			walze3scr3r.mathw3p3();
			walze3scr3r.mathw3p4();
			walze3scr3r.mathw3p5();
			walze3scr3r.mathw3p6();
		}
		
		
		/*SCORE*/
		if(PlayerPrefs.HasKey("score"))
			init.score = PlayerPrefs.GetInt("score");
		else
		{
			// A missing key means first run: start from zero and write the key so that the next
			// load finds it.
			init.score = 0;
			PlayerPrefs.SetInt("score", init.score);
		}
		scoregui.text = ""+init.score;
		
		//TIME
		if(PlayerPrefs.HasKey("time"))
			time = PlayerPrefs.GetInt("time");
		else
		{
			// A first run starts with a time of 100, not the field's initial value of 200.
			time = 100;
			PlayerPrefs.SetInt("time", time);
		}
		timegui.text = ""+time;
		
		//CREDIT
		if(PlayerPrefs.HasKey("credit"))
			init.credit = PlayerPrefs.GetInt("credit");
		else
		{
			// First-run credit is 2500, which also means a new player always takes the play branch
			// below.
			init.credit = 2500;
			PlayerPrefs.SetInt("credit", init.credit);
		}
		creditgui.text = ""+init.credit;
 
		// A stored 0 means muted; any other stored value means music on. The icon and
		// initscript.music follow the stored value, while the actual volume is set further down.
		if(PlayerPrefs.HasKey("music"))
		{
			int music = PlayerPrefs.GetInt("music");
			
			if(music == 0)
			{
				btnmusic = btnmusicoff;
				initscript.music = false;
			}
			else
			{
				btnmusic = btnmusicon;
				initscript.music = true;
			}
		}
		else
		{
			// With no stored choice, music defaults to on and 1 is written back.
			int music = 1;
			btnmusic = btnmusicon;
			PlayerPrefs.SetInt("music", music);
			initscript.music = true;
		}
		
		//LEVEL
		if(PlayerPrefs.HasKey("level"))
			initscript.level = PlayerPrefs.GetInt("level");
		else
		{
			// First run starts at level 1.
			initscript.level = 1;
			PlayerPrefs.SetInt("level", initscript.level);
		}
		levelgui.text = ""+initscript.level;
		
		//NEXT LEVEL
		if(PlayerPrefs.HasKey("nextlevel"))
			initscript.nextlevel = PlayerPrefs.GetInt("nextlevel");
		else
		{
			// 300 is the score needed to leave level 1; checklevel replaces it with 600 once
			// init.score reaches it.
			initscript.nextlevel = 300;
			PlayerPrefs.SetInt("nextlevel", initscript.nextlevel);
		}
		nextlevelgui.text = ""+initscript.nextlevel;
 
		//WIN SET ------------------------
		initscript.Guinewwin.text = "0";
		// Clears the last-win display and sets the prompt line before play begins.
		initscript.GuiInfoline.text = "Push Button Spin!";
		
		/*SCENE DISPLAY*/
		if(PlayerPrefs.HasKey("scene02"))
			scene02 = PlayerPrefs.GetInt("scene02");
		else
		{
			// A missing flag is written as 0, so the prompt for that scene can still fire.
			scene02 = 0;
			PlayerPrefs.SetInt("scene02", scene02);
		}
		
		if(PlayerPrefs.HasKey("scene03"))
			scene03 = PlayerPrefs.GetInt("scene03");
		else
		{
			scene03 = 0;
			PlayerPrefs.SetInt("scene03", scene03);
		}
		
		if(PlayerPrefs.HasKey("scene04"))
			scene04 = PlayerPrefs.GetInt("scene04");
		else
		{
			scene04 = 0;
			PlayerPrefs.SetInt("scene04", scene04);
		}
		
		if(PlayerPrefs.HasKey("scene05"))
			scene05 = PlayerPrefs.GetInt("scene05");
		else
		{
			scene05 = 0;
			PlayerPrefs.SetInt("scene05", scene05);
		}
		
		if(PlayerPrefs.HasKey("scene06"))
			scene06 = PlayerPrefs.GetInt("scene06");
		else
		{
			scene06 = 0;
			PlayerPrefs.SetInt("scene06", scene06);
		}
		
		
		// With credit left, the play and menu cameras come on and the game-over camera goes off.
		// helpaktiv is cleared so the base buttons answer.
		if(init.credit > 0)
		{
			playercamera.enabled = true;
			menuecamera.enabled = true;
			gameovercamera.enabled = false;
			init.helpaktiv = 0;
			gameisover = false;
			// The menu spinner and the base button loop both start here; the loop keeps running
			// because gameisover was just set to false.
			StartCoroutine(dummymenue());
			StartCoroutine(basegamebuttons());
			// Volume starts at 0 so that musiccome can fade it up; if music is off, musiccome does
			// nothing and the scene stays silent.
			initscript.volume = 0;
			audio.clip = level01snd;
			audio.Play();
			StartCoroutine(musiccome());
			transscript.StartCoroutine(transscript.transgo());
			// Runs once at load, so a score that already passed the threshold in an earlier
			// session is promoted at once. The result is saved before the prefs are flushed on the
			// next line.
			checklevel();
			PlayerPrefs.Save();
		}
		else
		{
			// No credit at all: the scene opens straight on the game-over camera with gameisover
			// true, so OnGUI shows only its game-over exit button.
			initscript.volume = 0;
			gameisover = true;
			playercamera.enabled = false;
			menuecamera.enabled = false;
			gameovercamera.enabled = true;
			/*KILLs Colorize @buygui*/
			int zero = 0;
			// Sets the alpha of the leave-buy button's material to 0, making it fully transparent.
			Color modigui = buttleavebuy.renderer.material.color;
			modigui.a = zero;
			buttleavebuy.renderer.material.color = modigui;
			int zero2 = 0;
			// Does the same for the leave-buy text, so neither element is visible on entry.
			Color modigui2 = leavebuygui.renderer.material.color;
			modigui2.a = zero2;
			leavebuygui.renderer.material.color = modigui2;
			/*KILLs Colorize @buygui*/
			transscript.StartCoroutine(transscript.transgo());
			// Records this run's score as "lastscore" and saves the credit before ranking the
			// score in the high-score table.
			PlayerPrefs.SetInt("lastscore", init.score);
			PlayerPrefs.SetInt("credit", init.credit);
			PlayerPrefs.Save();
			inkrement_hs();
			audio.clip = gameoversnd;
			audio.Play();
			StartCoroutine(musiccome());
			// The buy loop keeps running as long as gameisover stays true.
			StartCoroutine(gameoverbuttons());
		}
	}
 
 /// <summary>
 /// Copies initscript.volume to the global listener every frame. Every fade and mute in this file
 /// therefore works by changing initscript.volume rather than by touching the audio sources.
 /// </summary>
 public void Update ()
 {
	/*VOLUME VOLLTEXT*/
 	AudioListener.volume = initscript.volume;
 }
	
	/// <summary>
	/// Raises the shared volume by 0.05 every 0.04 s until it passes 1, then clamps it to 1. From 0
	/// that takes about 20 steps, roughly 0.8 s. When music is off the loop never runs and the
	/// volume stays where it was.
	/// </summary>
	public IEnumerator musiccome()
	{
		if(initscript.music == true)
		while(true)
		{
			// The step-then-test order lets volume briefly exceed 1 (for example 1.05) before the
			// clamp; Update only copies a value after this coroutine has yielded or broken, so the
			// listener receives 1.
			initscript.volume = initscript.volume + 0.05f;
			if(initscript.volume > 1)
			{
				initscript.volume = 1;
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Lowers the shared volume by 0.05 every 0.04 s and snaps it to 0 once it drops below 0.1.
	/// From 1 this takes about 18 or 19 steps, roughly 0.7 s, which finishes inside the 1.3 s the
	/// scene loaders wait.
	/// </summary>
	public IEnumerator musicgo()
	{
		if(initscript.music == true)
		while(true)
		{
			initscript.volume = initscript.volume - 0.05f;
			if(initscript.volume < 0.1f)
			{
				initscript.volume = 0;
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
 
	/// <summary>
	/// Called by checklevel when a scene flag is still 0. Setting gameisover ends basegamebuttons
	/// on its next frame and starts nextlevelbuttons. Both prompt buttons are reset to the unpicked
	/// material in case an earlier prompt left one picked.
	/// </summary>
	public void nextlvlcome()
	{
			headleavemenu.text = "Go to" + nextlvlstrg + "?";
			gameisover = true;
			StartCoroutine(nextlevelbuttons());
			leavepancam.enabled = true;
			buttleaveno.renderer.material = buttleave;
			buttleaveyes.renderer.material = buttleave;
	}
	
	/// <summary>
	/// The 0.2 s wait keeps the picked material visible. gameisover is set false before
	/// basegamebuttons starts, because that loop exits at once while the flag is true.
	/// </summary>
	public IEnumerator nextlvlgo()
	{
		yield return new WaitForSeconds(0.2f);
		leavepancam.enabled = false;
		gameisover = false;
		StartCoroutine(basegamebuttons());
	}
	
	/// <summary>
	/// Opens the leave prompt in the same way as nextlvlcome, and also stops the help bubbles of
	/// the current scene's help script so they don't emit behind the prompt. Scene 6 has no branch
	/// here, so nothing is paused for it.
	/// </summary>
	public void exitcome()
	{
			headleavemenu.text = "Really leave?";
			gameisover = true;
			StartCoroutine(leavebuttons());
			leavepancam.enabled = true;
			buttleaveno.renderer.material = buttleave;
			buttleaveyes.renderer.material = buttleave;
			if(initscript.currentscene == 1) //3
			{
				helpscript3r.bubble1.particleEmitter.emit = false;
				helpscript3r.bubble2.particleEmitter.emit = false;
			}
			if(initscript.currentscene == 2) //4
			{
				helpscript4r.bubble1.particleEmitter.emit = false;
				helpscript4r.bubble2.particleEmitter.emit = false;
				helpscript4r.bubble3.particleEmitter.emit = false;
			}
			if(initscript.currentscene == 3) //5.0
			{
				helpscript.bubble1.particleEmitter.emit = false;
				helpscript.bubble2.particleEmitter.emit = false;
				helpscript.bubble3.particleEmitter.emit = false;
				helpscript.bubble4.particleEmitter.emit = false;
			}
			if(initscript.currentscene == 4) //5.1
			{
				helpscript.bubble1.particleEmitter.emit = false;
				helpscript.bubble2.particleEmitter.emit = false;
				helpscript.bubble3.particleEmitter.emit = false;
				helpscript.bubble4.particleEmitter.emit = false;
			}
			if(initscript.currentscene == 5) //5.2
			{
				helpscript.bubble1.particleEmitter.emit = false;
				helpscript.bubble2.particleEmitter.emit = false;
				helpscript.bubble3.particleEmitter.emit = false;
				helpscript.bubble4.particleEmitter.emit = false;
			}
	}
	
	/// <summary>
	/// Reverses exitcome after 0.2 s: the prompt camera is hidden and gameisover cleared. helpaktiv
	/// returns to 0, undoing the block that OnGUI's exit button set, and the current scene's help
	/// bubbles are switched back on.
	/// </summary>
	public IEnumerator exitgo()
	{
		yield return new WaitForSeconds(0.2f);
		leavepancam.enabled = false;
		gameisover = false;
		init.helpaktiv = 0;
			if(initscript.currentscene == 1) //3
			{
				helpscript3r.bubble1.particleEmitter.emit = true;
				helpscript3r.bubble2.particleEmitter.emit = true;
			}
			if(initscript.currentscene == 2) //4
			{
				helpscript4r.bubble1.particleEmitter.emit = true;
				helpscript4r.bubble2.particleEmitter.emit = true;
				helpscript4r.bubble3.particleEmitter.emit = true;
			}
			if(initscript.currentscene == 3) //5.0
			{
				helpscript.bubble1.particleEmitter.emit = true;
				helpscript.bubble2.particleEmitter.emit = true;
				helpscript.bubble3.particleEmitter.emit = true;
				helpscript.bubble4.particleEmitter.emit = true;
			}
			if(initscript.currentscene == 4) //5.1
			{
				helpscript.bubble1.particleEmitter.emit = true;
				helpscript.bubble2.particleEmitter.emit = true;
				helpscript.bubble3.particleEmitter.emit = true;
				helpscript.bubble4.particleEmitter.emit = true;
			}
			if(initscript.currentscene == 5) //5.2
			{
				helpscript.bubble1.particleEmitter.emit = true;
				helpscript.bubble2.particleEmitter.emit = true;
				helpscript.bubble3.particleEmitter.emit = true;
				helpscript.bubble4.particleEmitter.emit = true;
			}
		// Must come after gameisover has been cleared, or the loop would end on its first check.
		StartCoroutine(basegamebuttons());
	}
	
	/// <summary>
	/// Polls one left click per frame while gameisover is false, with rays cast from playercamera.
	/// The clicked collider is compared against each button in turn. Most buttons also require
	/// gamerun == 0 (no spin running) and helpaktiv == 0 (no help or prompt open).
	/// </summary>
	public IEnumerator basegamebuttons()
	{
		while(gameisover == false)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = playercamera.ScreenPointToRay(Input.mousePosition);
			
			// GetMouseButtonDown is true only on the frame of the press, so holding the button
			// triggers one action, not one per frame.
			if(Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if(hitInfo.collider == buttspin.collider && initscript.gamerun == 0 && init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttspin;
					initscript.StartCoroutine(initscript.anibuttoncircle());
					// Each accepted spin press cuts this source's volume to a third; starting from
					// 1 it becomes 0.333, then 0.111, and so on.
					audio.volume = (audio.volume /3);
					// With basescreen true, the stake is checked and gamerun is raised. With it
					// false, the other branch starts Reel1 with neither the credit check nor a
					// change to gamerun.
					if(initscript.basescreen == true)
					{
						
						// For example, with totbet 50 and credit 40 the spin is refused with the
						// error sound and message, and gamerun stays 0 so other buttons keep
						// working.
						if(init.totbet > init.credit)
						{
							AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);
							initscript.GuiInfoline.text = "Not enough credits!";
							// Scene 1 clears the message through its own line script; every other
							// scene uses linescript.
							if(initscript.currentscene == 1) //3reels
							linescript3r.StartCoroutine(linescript3r.notavailaway());
							else
							linescript.StartCoroutine(linescript.notavailaway());
						}
						else
						{
							// gamerun is set to 1 before the reel coroutine starts, so every
							// gamerun-gated button here ignores clicks until it is set back to 0.
							if(initscript.currentscene == 1) //3reels
							{
								initscript.gamerun = 1;
								walze1scr3r.StartCoroutine (walze1scr3r.Reel1());
							}
						
							if(initscript.currentscene == 2) //4reels
							{
								initscript.gamerun = 1;
								walze1scr4r.StartCoroutine (walze1scr4r.Reel1());
							}
							if(initscript.currentscene == 3) //5.0
							{
								initscript.gamerun = 1;
								walze1scr.StartCoroutine (walze1scr.Reel1());
							}
				
							if(initscript.currentscene == 4) //5.1
							{
								initscript.gamerun = 1;
								walze1scr.StartCoroutine (walze1scr.Reel1());
							}
					
							if(initscript.currentscene == 5) //5.2 - CHEF
							{
								initscript.gamerun = 1;
								walze1scr.StartCoroutine (walze1scr.Reel1());
							}
					
							if(initscript.currentscene == 6) //INV
							{
								initscript.gamerun = 1;
								walze1scrinv.StartCoroutine (walze1scrinv.Reel1());
							}
						}
					}
					else
					{
						if(initscript.currentscene == 1) //3reels
						walze1scr3r.StartCoroutine (walze1scr3r.Reel1());
						
						if(initscript.currentscene == 2) //4reels
						walze1scr4r.StartCoroutine (walze1scr4r.Reel1());
						
						if(initscript.currentscene == 3) //5.0
						walze1scr.StartCoroutine (walze1scr.Reel1());
						
						if(initscript.currentscene == 4) //5.1
						walze1scr.StartCoroutine (walze1scr.Reel1());
						
						if(initscript.currentscene == 5) //5.2 - CHEF
						walze1scr.StartCoroutine (walze1scr.Reel1());
						
						if(initscript.currentscene == 6) //INV
						walze1scrinv.StartCoroutine (walze1scrinv.Reel1());
						
					}
				}
				
				// Presses are ignored once init.bet has reached 50. The scene decides which line
				// script handles the change, and scenes 3 to 6 share linescript.
				if(hitInfo.collider == buttbetplus.collider && initscript.gamerun == 0 && init.bet < 50 && init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttbetplus;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					if(initscript.currentscene == 1)
					linescript3r.StartCoroutine(linescript3r.betplusbutt());
					if(initscript.currentscene == 2)
					linescript4r.StartCoroutine(linescript4r.betplusbutt());
					if(initscript.currentscene >= 3)
					linescript.StartCoroutine(linescript.betplusbutt());
				}
				
				// Presses are ignored while init.bet is 1 or less.
				if(hitInfo.collider == buttbetminus.collider && initscript.gamerun == 0 && init.bet > 1 && init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttbetminus;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					if(initscript.currentscene == 1)
					linescript3r.StartCoroutine(linescript3r.betminusbutt());
					if(initscript.currentscene == 2)
					linescript4r.StartCoroutine(linescript4r.betminusbutt());
					if(initscript.currentscene >= 3)
					linescript.StartCoroutine(linescript.betminusbutt());
				}
				
				// Requires at least 2 lines, so this button is never passed on while only one line
				// is set.
				if(hitInfo.collider == buttlineminus.collider && initscript.gamerun == 0 && init.nrwlines >= 2&& init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttlineminus;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					if(initscript.currentscene == 1)
					linescript3r.StartCoroutine(linescript3r.lineminusbutt());
					if(initscript.currentscene == 2)
					linescript4r.StartCoroutine(linescript4r.lineminusbutt());
					if(initscript.currentscene >= 3)
					linescript.StartCoroutine(linescript.lineminusbutt());
				}
				
				// The cap depends on the layout: scenes 1 and 2 pass the press on while nrwlines
				// is at most 14, and scenes 3 and above while it is at most 24. Above that, the
				// click is silently dropped with no sound or animation.
				if(hitInfo.collider == buttlineplus.collider && initscript.gamerun == 0 && init.helpaktiv ==0)
				{
					if(initscript.currentscene == 1 && init.nrwlines <= 14)
					{
						AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
						initscript.buttdummy = buttlineplus;
						initscript.StartCoroutine(initscript.anibuttonsqr());
						linescript3r.StartCoroutine(linescript3r.lineplusbutt());
					}
					
					if(initscript.currentscene == 2 && init.nrwlines <= 14)
					{
						AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
						initscript.buttdummy = buttlineplus;
						initscript.StartCoroutine(initscript.anibuttonsqr());
						linescript4r.StartCoroutine(linescript4r.lineplusbutt());
					}
					
					if(initscript.currentscene >= 3 && init.nrwlines <= 24)
					{
						AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
						initscript.buttdummy = buttlineplus;
						initscript.StartCoroutine(initscript.anibuttonsqr());
						linescript.StartCoroutine(linescript.lineplusbutt());
					}
				}
				
				if(hitInfo.collider == buttgetbuy.collider && init.helpaktiv ==0 && initscript.gamerun == 0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttgetbuy;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					giftscr.StartCoroutine(giftscr.Giftto1()); //fades the game out, then gifttimer's buygo shows the buy list and starts gameoverbuttons
				}

				// Toggles paying both sides. Turning it on doubles the stake, totbet = nrwlines *
				// bet * paysides. For example, 10 lines at bet 5 gives 100; with 80 credit that is
				// refused, paysides falls back to 1, and the stake is 50.
				if(hitInfo.collider == buttpay.collider && initscript.gamerun == 0 && init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttpay;
					initscript.StartCoroutine(initscript.anibuttonrect());
					if(init.paysides == 1)
					{
						init.paysides = 2;
						init.totbet = init.nrwlines * init.bet * init.paysides;
						if(init.totbet > init.credit)
						{
							AudioSource.PlayClipAtPoint(initscript.errorsnd, Camera.main.transform.position, initscript.volume);
							init.paysides = 1;
							initscript.GuiInfoline.text = "Not enough credits!";
							linescript.StartCoroutine(linescript.notavailaway());
						}
						else
						payindikator.renderer.material = initscript.buttcirc_norm;
					}
					else
					{
						init.paysides = 1;
						payindikator.renderer.material = initscript.buttcirc_inakt;
					}
					// Recomputed after either branch, so a refused switch leaves totbet at the
					// one-side value, not at the refused doubled one.
					init.totbet = init.nrwlines * init.bet * init.paysides;
					// The choice is persisted here, though Start does not reload the "paysides"
					// key.
					PlayerPrefs.SetInt("paysides", init.paysides);
					PlayerPrefs.Save();
				}

				// Unlike the other buttons, the paytable is not gated by gamerun, so help can open
				// during a spin. Setting helpaktiv to 1 then blocks every other button here and
				// OnGUI's in-game buttons until it is set back to 0.
				if(hitInfo.collider == buttpaytable.collider && init.helpaktiv ==0)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttpaytable;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					// WICHTIG BEI HELP AKTIVIERUNG IN WALZEN VERTEILT DEN EMITER AUF 0 SETZEN
					if(initscript.currentscene == 1) //3reels
					{
						walze1scr3r.bubble1.particleEmitter.emit = false;
						walze2scr3r.bubble2.particleEmitter.emit = false;
						walze3scr3r.bubble3.particleEmitter.emit = false;
						helpscript3r.StartCoroutine(helpscript3r.helpcome()); //starts help-display
					}
					if(initscript.currentscene == 2) //4reels
					{
						walze1scr4r.bubble1.particleEmitter.emit = false;
						walze2scr4r.bubble2.particleEmitter.emit = false;
						walze3scr4r.bubble3.particleEmitter.emit = false;
						helpscript4r.StartCoroutine(helpscript4r.helpcome());
					}
					if(initscript.currentscene == 3) //5.0
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
						helpscript.StartCoroutine(helpscript.helpcome());
					}
					if(initscript.currentscene == 4) //5.1
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
						helpscript.StartCoroutine(helpscript.helpcome());
					}
					if(initscript.currentscene == 5) //5.2
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
						helpscript.StartCoroutine(helpscript.helpcome());
					}
					// Scene 6 opens help without stopping any reel bubbles.
					if(initscript.currentscene == 6) //INV
					helpscript.StartCoroutine(helpscript.helpcome());
					init.helpaktiv = 1;
				}
			}
			// One check per frame; without the yield the loop would stall the frame.
			yield return null;
		}
	}
	
	/// <summary>
	/// Runs while the next-level prompt is open. On yes, score and credit are saved, the music
	/// fades, the transition starts, and loadnextlevel swaps the scene after 1.3 s. On no,
	/// nextlvlgo returns to play.
	/// </summary>
	public IEnumerator nextlevelbuttons()
	{
		while(gameisover == true)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = leavepancam.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if(hitInfo.collider == buttleaveyes.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, leavepancam.transform.position, initscript.volume);
					buttleaveyes.renderer.material = buttleavepicked;
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.Save();
					StartCoroutine(musicgo());
					gameisover = false; // for GUI!
					transscript.StartCoroutine(transscript.transcome());
					StartCoroutine(loadnextlevel());
					// yield break ends the loop on the spot, so later clicks on the prompt can't
					// start a second load.
					yield break;
				}
				
				if(hitInfo.collider == buttleaveno.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, leavepancam.transform.position, initscript.volume);
					buttleaveno.renderer.material = buttleavepicked;
					StartCoroutine(nextlvlgo());
					yield break;
				}
			}
			yield return null;
		}
	}
	
	/// <summary>
	/// Same prompt handling as nextlevelbuttons, but yes leads to the main menu. gameisover stays
	/// true so the play loop doesn't restart during the fade.
	/// </summary>
	public IEnumerator leavebuttons()
	{
		while(gameisover == true)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = leavepancam.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if(hitInfo.collider == buttleaveyes.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, leavepancam.transform.position, initscript.volume);
					buttleaveyes.renderer.material = buttleavepicked;
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.Save();
					StartCoroutine(musicgo());
					gameisover = true;
					transscript.StartCoroutine(transscript.transcome());
					StartCoroutine(tomainmenue());
					// The yes button keeps its picked material for 0.3 s, then returns to normal;
					// the scene load started just above follows at 1.3 s.
					yield return new WaitForSeconds(0.3f);
					buttleaveyes.renderer.material = buttleave;
					yield break;
				}
				
				if(hitInfo.collider == buttleaveno.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, leavepancam.transform.position, initscript.volume);
					buttleaveno.renderer.material = buttleavepicked;
					// exitgo closes the prompt and restarts play, including the reset of
					// helpaktiv.
					StartCoroutine(exitgo());
					yield break;
				}
			}
			yield return null;
		}
	}
	
	
 
	/// <summary>
	/// Button size comes from the screen width: below 490 it is 32, from 490 to 1023 it is 48, and
	/// from 1024 up it is 64. A 960-wide screen therefore gets 48-pixel buttons.
	/// </summary>
	public void OnGUI ()
	{
		if(Screen.width < 490) //480x320
		{
			buttwide = 32;
			buttheight = 32;
		}
		
		if(Screen.width >= 490 && Screen.width < 1024) //960x640
		{
			buttwide = 48;
			buttheight = 48;
		}
		
		if(Screen.width >= 1024) //1024x768
		{
			buttwide = 64;
			buttheight = 64;
		}
		
		GUI.skin = gamesSkindef;
		/*LAYOUTS*/
		
		exitRect = new Rect (Screen.width - buttwide - 2, Screen.height - (Screen.height - 2), buttwide, buttheight);
		// musicRect sits at the top-left, 2 pixels in, because Screen.height - (Screen.height - 2)
		// is just 2. exitRect is placed symmetrically at the top-right, Screen.width - buttwide -
		// 2.
		musicRect = new Rect (Screen.width - (Screen.width - 2), Screen.height - (Screen.height - 2), buttwide, buttheight);
 
		/*Game-Over-GUI*/
		againRect = new Rect (Screen.width - (Screen.width/2) - 2*buttwide - 5, Screen.height - buttheight*1.5f, buttwide, buttheight);
		// For width 960 and size 48, againRect starts at x = 960 - 480 - 96 - 5 = 379 and
		// leaveRect at x = 480 + 48 + 5 = 533, both at y = height - 72.
		leaveRect = new Rect (Screen.width - (Screen.width/2) + buttwide + 5, Screen.height - buttheight*1.5f, buttwide, buttheight);
		
		// With no braces, the else below belongs to the gameisover test, not to this one. During a
		// transition nothing at all is drawn, and the game-over exit button appears only when no
		// transition runs.
		if(transscript.intransition == false)
		if(gameisover == false) //im Spiel NEU
		{
			if(init.helpaktiv ==0)
			{
				/*Benutzeroberfläche*/
				GUI.skin = gamesSkinnobg;
				// The toggle reads the current volume, not the music flag. Any volume above 0,
				// even halfway through a fade-in, mutes; at exactly 0 it jumps to full volume 1.
				// The choice is stored under "music".
				if(GUI.Button(new Rect(musicRect), btnmusic))
				{
					if(initscript.volume > 0)
					{
						initscript.volume = 0;
						btnmusic = btnmusicoff;
						initscript.music = false;
						PlayerPrefs.SetInt("music", 0);
						PlayerPrefs.Save();
					}
					else
					{
						initscript.volume = 1;
						btnmusic = btnmusicon;
						initscript.music = true;
						PlayerPrefs.SetInt("music", 1);
						PlayerPrefs.Save();
					}
				}
				
				// helpaktiv is raised first so that the base buttons and this GUI stop answering
				// while the leave prompt is open. Score and credit are saved, the reel bubbles of
				// scenes 1 to 5 are stopped, and exitcome opens the prompt.
				if(GUI.Button(new Rect (exitRect), btnexit) && init.helpaktiv ==0)
				{
					init.helpaktiv = 1;
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					//ALLE EMITTER AUS (Rosen)
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.SetInt("credit", init.credit);
					if(initscript.currentscene == 1) //3reels1
					{
						walze1scr3r.bubble1.particleEmitter.emit = false;
						walze2scr3r.bubble2.particleEmitter.emit = false;
						walze3scr3r.bubble3.particleEmitter.emit = false;
					}
					if(initscript.currentscene == 2) //4reels2
					{
						walze1scr4r.bubble1.particleEmitter.emit = false;
						walze2scr4r.bubble2.particleEmitter.emit = false;
						walze3scr4r.bubble3.particleEmitter.emit = false;
						walze4scr4r.bubble4.particleEmitter.emit = false;
					}
					if(initscript.currentscene == 3) //5.0
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
					}
					if(initscript.currentscene == 4) //5.1
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
					}
					if(initscript.currentscene == 5) //5.2
					{
						walze1scr.bubble1.particleEmitter.emit = false;
						walze2scr.bubble2.particleEmitter.emit = false;
						walze3scr.bubble3.particleEmitter.emit = false;
						walze4scr.bubble4.particleEmitter.emit = false;
						walze5scr.bubble5.particleEmitter.emit = false;
					}
					PlayerPrefs.Save();
					exitcome();
				}
			}
		}
		else //im GAMEOVER
		{
			// On the game-over screen the exit button saves score and credit, starts the fade-out
			// and music fade, and loads the main menu after 1.3 s.
			GUI.skin = gamesSkinnobg;
			if(GUI.Button(new Rect (exitRect), btnexit))
			{
				PlayerPrefs.SetInt("score", init.score);
				PlayerPrefs.SetInt("credit", init.credit);
				PlayerPrefs.Save();
				transscript.StartCoroutine(transscript.transcome());
				StartCoroutine(musicgo());
				StartCoroutine(tomainmenue());
			}
		}
	}
	
	/// <summary>
	/// Waits one second, then reloads the scene named "lvl01" regardless of levelnamestrg.
	/// </summary>
	public IEnumerator restartgame()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel("lvl01");
	}
		
	/// <summary>
	/// Reads the "payed" key: 0 means not paid, any other value means paid, and a missing key is
	/// written as 0. The interstitial call is made only when init.ispayed is false.
	/// </summary>
	public IEnumerator loadnextlevel()
	{
		int ispayed = 0;
		if(PlayerPrefs.HasKey("payed"))
		{
			ispayed = PlayerPrefs.GetInt("payed");
			if(ispayed == 0)
			{
				init.ispayed = false;
			}
			else
			{
				init.ispayed = true;
			}
		}
		else
		{
			ispayed = 0;
			init.ispayed = false;
			PlayerPrefs.SetInt("payed", ispayed);
		}
		
		if(init.ispayed != true)
		TapForTap.ShowInterstitial();
		
		// The 1.3 s wait leaves time for the transition and music fade that the caller has already
		// started, before the scene in nextlevelstrg is loaded.
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel(nextlevelstrg);
	}
	
	/// <summary>
	/// Gives the caller's transition and music fade 1.3 s before the main menu scene is loaded.
	/// </summary>
	public IEnumerator tomainmenue()
	{
		yield return new WaitForSeconds(1.3f);
		Application.LoadLevel("mainmenu");
	}
	
	/// <summary>
	/// Runs while gameisover is true. Rays come from Camera.main because the player camera is off
	/// on this screen. Each buy button animates, waits 0.25 s and then starts the purchase by
	/// product id; this loop never adds credit for a purchase itself.
	/// </summary>
	public IEnumerator gameoverbuttons()
	{
		PlayerPrefs.SetString("currentlevel", levelnamestrg);
		PlayerPrefs.Save();
		//action checks
		while(gameisover == true)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				/*BASISCHECK - ENGER*/
				if(hitInfo.collider == buy1000.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buy1000;
					initscript.StartCoroutine(initscript.anibuttonrect());
					// While this coroutine waits, no other click is read, so a second press within
					// 0.25 s is lost, not queued.
					yield return new WaitForSeconds(0.25f);
					SmartIAP.Instance().Purchase("get1000cred");
				}
				
				if(hitInfo.collider == buy2500.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buy2500;
					initscript.StartCoroutine(initscript.anibuttonrect());
					yield return new WaitForSeconds(0.25f);
					SmartIAP.Instance().Purchase("get2500cred");
				}

				if(hitInfo.collider == buy10000.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buy10000;
					initscript.StartCoroutine(initscript.anibuttonrect());
					yield return new WaitForSeconds(0.25f);
					SmartIAP.Instance().Purchase("get10000cred");
				}

				if(hitInfo.collider == buy50000.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buy50000;
					initscript.StartCoroutine(initscript.anibuttonrect());
					yield return new WaitForSeconds(0.25f);
					SmartIAP.Instance().Purchase("get50000cred");
				}
				
				if(hitInfo.collider == buy100000.collider)
				{
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buy100000;
					initscript.StartCoroutine(initscript.anibuttonrect());
					yield return new WaitForSeconds(0.25f);
					SmartIAP.Instance().Purchase("get100000cred");
				}
				
				if(hitInfo.collider == buttleavebuy.collider)
				{
// With credit above 0 the player returns to play through the gift timer, and yield break ends this
// loop. With no credit, progress is saved and the main menu loads after 1.3 s, while the loop
// keeps polling until then.
if(init.credit > 0)
{
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.Save();
					
					AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
					initscript.buttdummy = buttleavebuy;
					initscript.StartCoroutine(initscript.anibuttonsqr());
					yield return new WaitForSeconds(0.25f);
					giftscr.StartCoroutine(giftscr.buygo1());
					giftscr.StartCoroutine(new gifttimer.dx(giftscr).GetEnumerator()); //fades the game back in, then basegamebuttons
					yield break;
}
else
{
					PlayerPrefs.SetInt("credit", init.credit);
					PlayerPrefs.SetInt("score", init.score);
					PlayerPrefs.Save();
					
					transscript.StartCoroutine(transscript.transcome());
					StartCoroutine(musicgo());
					StartCoroutine(tomainmenue());
}
				}

					// Taking the gift adds 500 credit and reloads levelnamestrg one second later.
					// Start then sees, for example, credit 0 + 500 = 500 > 0 and takes the play
					// branch. gameisover is cleared first, so this loop ends after the reload is
					// scheduled.
					if(giftscr.gift == true && hitInfo.collider == buttgift.collider)
					{
						AudioSource.PlayClipAtPoint(buttpushsnd, Camera.main.transform.position, initscript.volume);
						gameisover = false;
						init.credit = init.credit + 500;
						PlayerPrefs.SetInt("credit", init.credit);
						PlayerPrefs.SetInt("score", init.score);
						PlayerPrefs.Save();
						giftscr.calculatetargetime();
						transscript.StartCoroutine(transscript.transcome());
						yield return new WaitForSeconds(1.0f);
						Application.LoadLevel(levelnamestrg); 
					}
			}
			yield return null;
		}
	}	
	
	/// <summary>
	/// Starts the fade-out and sets gameisover, which ends basegamebuttons. With chance2, credit is
	/// forced to 0 and saved, the score is ranked, and after 1.3 s the game-over music, buy loop
	/// and camera swap take over. gameisover is already true when gameoverbuttons starts, so its
	/// loop runs.
	/// </summary>
	public IEnumerator gameover()
	{
		transscript.StartCoroutine(transscript.transcome());
		gameisover = true;
		if(chance2 == true)
		{
			PlayerPrefs.SetInt("lastscore", init.score);
			init.credit = 0;
			PlayerPrefs.SetInt("credit", init.credit);
			PlayerPrefs.Save();
			inkrement_hs();
			yield return new WaitForSeconds(1.3f);
			audio.clip = gameoversnd;
			audio.Play();
			StartCoroutine(musiccome());
			StartCoroutine(gameoverbuttons());
			transscript.StartCoroutine(transscript.transgo());
			playercamera.enabled = false;
			gameovercamera.enabled = true;
			
		}
		else
		{
			// Without chance2, the stored "lastscore" is loaded (0 if absent) and compared with
			// the score field. Either way the branch waits a second, fades music in and turns off
			// the player camera.
			if(PlayerPrefs.HasKey("lastscore"))
				scorelastgame = PlayerPrefs.GetInt("lastscore");
				else
				scorelastgame = 0;
			if(score > scorelastgame)
			{
				yield return new WaitForSeconds(1);
				StartCoroutine(musiccome());
				playercamera.enabled = false;
			}
			else
			{
				yield return new WaitForSeconds(1);
				StartCoroutine(musiccome());
				playercamera.enabled = false;
			}
		}
	}
	
	/// <summary>
	/// Flashes the level message three times, 0.75 s on and 0.25 s off, 2.75 s in all. If one
	/// checklevel call promotes several levels, several copies run together and all show the final
	/// level, because they read initscript.level each time.
	/// </summary>
	public IEnumerator infotxtlvl()
	{
		infogui.text = "You reached Level\n" + initscript.level + "!!!";
		yield return new WaitForSeconds(0.75f);
		infogui.text = "";
		yield return new WaitForSeconds(0.25f);
		infogui.text = "You reached Level\n" + initscript.level + "!!!";
		yield return new WaitForSeconds(0.75f);
		infogui.text = "";
		yield return new WaitForSeconds(0.25f);
		infogui.text = "You reached Level\n" + initscript.level + "!!!";
		yield return new WaitForSeconds(0.75f);
		infogui.text = "";
	}

	
	
	/// <summary>
	/// The level checks run in ascending order, so one call can promote several levels. For
	/// example, at level 1 with threshold 300 and score 650: level 2 with threshold 600, then 650
	/// &gt;= 600 gives level 3 with threshold 1000, where it stops.
	/// </summary>
	public void checklevel()
	{
		//Level 1
		if(initscript.level == 1 && init.score >= initscript.nextlevel)
		{
			initscript.level = 2;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 600;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 2
		if(initscript.level == 2 && init.score >= initscript.nextlevel)
		{
			initscript.level = 3;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 1000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 3
		if(initscript.level == 3 && init.score >= initscript.nextlevel)
		{
			initscript.level = 4;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 1500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 4
		if(initscript.level == 4 && init.score >= initscript.nextlevel)
		{
			initscript.level = 5;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 2500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 5
		if(initscript.level == 5 && init.score >= initscript.nextlevel)
		{
			initscript.level = 6;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 3500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 6
		if(initscript.level == 6 && init.score >= initscript.nextlevel)
		{
			initscript.level = 7;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 4500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 7
		if(initscript.level == 7 && init.score >= initscript.nextlevel)
		{
			initscript.level = 8;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 5500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 8
		if(initscript.level == 8 && init.score >= initscript.nextlevel)
		{
			initscript.level = 9;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 7000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 9
		if(initscript.level == 9 && init.score >= initscript.nextlevel)
		{
			initscript.level = 10;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 10000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
			// Reaching level 10 raises the prompt for the lvl02 scene once; the flag is set to 1
			// before nextlvlcome so the prompt is not raised again.
			if(scene02 == 0) //insert scene trigger
			{
			nextlvlstrg = "U158";
			nextlevelstrg = "lvl02";
			gamespeed = 0; //to freeze gamobjects
			scene02 = 1;
			nextlvlcome();
			}
		}
		
		//Level 10 - 3reels
		if(initscript.level == 10 && init.score >= initscript.nextlevel)
		{
			initscript.level = 11;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 11000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 11
		if(initscript.level == 11 && init.score >= initscript.nextlevel)
		{
			initscript.level = 12;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 12000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 12
		if(initscript.level == 12 && init.score >= initscript.nextlevel)
		{
			initscript.level = 13;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 13000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 13
		if(initscript.level == 13 && init.score >= initscript.nextlevel)
		{
			initscript.level = 14;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 14000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 14
		if(initscript.level == 14 && init.score >= initscript.nextlevel)
		{
			initscript.level = 15;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 15000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 15
		if(initscript.level == 15 && init.score >= initscript.nextlevel)
		{
			initscript.level = 16;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 16000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 16
		if(initscript.level == 16 && init.score >= initscript.nextlevel)
		{
			initscript.level = 17;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 17500;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 17
		if(initscript.level == 17 && init.score >= initscript.nextlevel)
		{
			initscript.level = 18;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 19000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 18
		if(initscript.level == 18 && init.score >= initscript.nextlevel)
		{
			initscript.level = 19;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 22000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 19
		if(initscript.level == 19 && init.score >= initscript.nextlevel)
		{
			initscript.level = 20;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 25000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
			// Reaching level 20 raises the lvl03 prompt once, guarded by scene03.
			if(scene03 == 0) //insert scene trigger
			{
			nextlvlstrg = "Spanish Galleon";
			nextlevelstrg = "lvl03";
			gamespeed = 0; //to freeze gamobjects
			scene03 = 1;
			nextlvlcome();
			}
		}
		
		//Level 20 - 4reels
		if(initscript.level == 20 && init.score >= initscript.nextlevel)
		{
			initscript.level = 21;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 28000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 21
		if(initscript.level == 21 && init.score >= initscript.nextlevel)
		{
			initscript.level = 22;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 31000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 22
		if(initscript.level == 22 && init.score >= initscript.nextlevel)
		{
			initscript.level = 23;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 34000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 23
		if(initscript.level == 23 && init.score >= initscript.nextlevel)
		{
			initscript.level = 24;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 37000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 24
		if(initscript.level == 24 && init.score >= initscript.nextlevel)
		{
			initscript.level = 25;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 40000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 25
		if(initscript.level == 25 && init.score >= initscript.nextlevel)
		{
			initscript.level = 26;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 43000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 26
		if(initscript.level == 26 && init.score >= initscript.nextlevel)
		{
			initscript.level = 27;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 46000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 27
		if(initscript.level == 27 && init.score >= initscript.nextlevel)
		{
			initscript.level = 28;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 49000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 28
		if(initscript.level == 28 && init.score >= initscript.nextlevel)
		{
			initscript.level = 29;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 52000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 29
		if(initscript.level == 29 && init.score >= initscript.nextlevel)
		{
			initscript.level = 30;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 55000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
			// Reaching level 30 raises the lvl04 prompt once, guarded by scene04.
			if(scene04 == 0) //insert scene trigger
			{
			nextlvlstrg = "Viking Longboat";
			nextlevelstrg = "lvl04";
			gamespeed = 0; //to freeze gamobjects
			scene04 = 1;
			nextlvlcome();
			}
		}
		
				//Level 30 - 5.0
		if(initscript.level == 30 && init.score >= initscript.nextlevel)
		{
			initscript.level = 31;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 56000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 31
		if(initscript.level == 31 && init.score >= initscript.nextlevel)
		{
			initscript.level = 32;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 58000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 32
		if(initscript.level == 32 && init.score >= initscript.nextlevel)
		{
			initscript.level = 33;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 60000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 33
		if(initscript.level == 33 && init.score >= initscript.nextlevel)
		{
			initscript.level = 34;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 62000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 34
		if(initscript.level == 34 && init.score >= initscript.nextlevel)
		{
			initscript.level = 35;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 64000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 35
		if(initscript.level == 35 && init.score >= initscript.nextlevel)
		{
			initscript.level = 36;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 66000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 36
		if(initscript.level == 36 && init.score >= initscript.nextlevel)
		{
			initscript.level = 37;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 68000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 37
		if(initscript.level == 37 && init.score >= initscript.nextlevel)
		{
			initscript.level = 38;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 70000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 38
		if(initscript.level == 38 && init.score >= initscript.nextlevel)
		{
			initscript.level = 39;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 72000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 39
		if(initscript.level == 39 && init.score >= initscript.nextlevel)
		{
			initscript.level = 40;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 75000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
			
			// Reaching level 40 raises the lvl05 prompt once, guarded by scene05.
			if(scene05 == 0) //insert chef scene trigger
			{
			nextlvlstrg = "Egypt Galley";
			nextlevelstrg = "lvl05";
			gamespeed = 0; //to freeze gamobjects
			scene05 = 1;
			nextlvlcome();
			}
		}
		
				//Level 40 - 5.1
		if(initscript.level == 40 && init.score >= initscript.nextlevel)
		{
			initscript.level = 41;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 77000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 41
		if(initscript.level == 41 && init.score >= initscript.nextlevel)
		{
			initscript.level = 42;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 79000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 42
		if(initscript.level == 42 && init.score >= initscript.nextlevel)
		{
			initscript.level = 43;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 81000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 43
		if(initscript.level == 43 && init.score >= initscript.nextlevel)
		{
			initscript.level = 44;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 83000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 44
		if(initscript.level == 44 && init.score >= initscript.nextlevel)
		{
			initscript.level = 45;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 85000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 45
		if(initscript.level == 45 && init.score >= initscript.nextlevel)
		{
			initscript.level = 46;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 89000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 46
		if(initscript.level == 46 && init.score >= initscript.nextlevel)
		{
			initscript.level = 47;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 91000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 47
		if(initscript.level == 47 && init.score >= initscript.nextlevel)
		{
			initscript.level = 48;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 95000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 48
		if(initscript.level == 48 && init.score >= initscript.nextlevel)
		{
			initscript.level = 49;
			levelgui.text = ""+initscript.level;
			initscript.nextlevel = 100000;
			nextlevelgui.text = ""+initscript.nextlevel;
			StartCoroutine(infotxtlvl());
		}
		//Level 49
		if(initscript.level == 49 && init.score >= initscript.nextlevel)
		{
			// Level 50 is the top: nextlevel keeps its last value, and the next-level display
			// turns into a fixed message. The lvl06 prompt is raised once, guarded by scene06.
			initscript.level = 50;
			headnextlevelgui.text = "Be";
			nextlevelgui.text = "FEARLESS!";
			if(scene06 == 0) //insert scene trigger
			{
			nextlvlstrg = "Unsolved Mystery";
			nextlevelstrg = "lvl06";
			gamespeed = 0; //to freeze gamobjects
			scene06 = 1;
			nextlvlcome();
			}
		}
		// Re-applies the level-50 display on every call, including the call from Start, because no
		// earlier check matches once the level is 50.
		if(initscript.level == 50)
		{
			levelgui.text = ""+initscript.level;
			headnextlevelgui.text = "Be";
			nextlevelgui.text = "FEARLESS!";
		}
		
		/*SAVE STUFF*/
		PlayerPrefs.SetInt("scene02", scene02);
		PlayerPrefs.SetInt("scene03", scene03);
		PlayerPrefs.SetInt("scene04", scene04);
		PlayerPrefs.SetInt("scene05", scene05);
		
		PlayerPrefs.SetInt("level", initscript.level);
		PlayerPrefs.SetInt("nextlevel", initscript.nextlevel);
		PlayerPrefs.SetInt("score", init.score);
		PlayerPrefs.SetInt("time", time);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Loads five places with defaults "No Name" and 0, copies init.score into score, and takes the
	/// highest place whose value it meets or beats. Lower entries shift down one place and the old
	/// fifth is dropped. A tie places the new entry above the old one. Only the slots that changed
	/// are written back.
	/// </summary>
	public void inkrement_hs()
	{
		//GET SCORES-----------------------------BASIC
		if(PlayerPrefs.HasKey("savname1"))
			rank1name = PlayerPrefs.GetString("savname1");
			else
			rank1name = "No Name";
		if(PlayerPrefs.HasKey("valrank1"))
			rank1val = PlayerPrefs.GetInt("valrank1");
			else
			rank1val = 0;
		if(PlayerPrefs.HasKey("savname2"))
			rank2name = PlayerPrefs.GetString("savname2");
			else
			rank2name = "No Name";
		if(PlayerPrefs.HasKey("valrank2"))
			rank2val = PlayerPrefs.GetInt("valrank2");
			else
			rank2val = 0;
		if(PlayerPrefs.HasKey("savname3"))
			rank3name = PlayerPrefs.GetString("savname3");
			else
			rank3name = "No Name";
		if(PlayerPrefs.HasKey("valrank3"))
			rank3val = PlayerPrefs.GetInt("valrank3");
			else
			rank3val = 0;
		if(PlayerPrefs.HasKey("savname4"))
			rank4name = PlayerPrefs.GetString("savname4");
			else
			rank4name = "No Name";
		if(PlayerPrefs.HasKey("valrank4"))
			rank4val = PlayerPrefs.GetInt("valrank4");
			else
			rank4val = 0;
		if(PlayerPrefs.HasKey("savname5"))
			rank5name = PlayerPrefs.GetString("savname5");
			else
			rank5name = "No Name";
		if(PlayerPrefs.HasKey("valrank5"))
			rank5val = PlayerPrefs.GetInt("valrank5");
			else
			rank5val = 0;
		score = init.score;
		/*LOGIC INKRENENT*/
		//WHERE 1>2>3>4>5
		if(score >= rank1val) //1NEW 2 3 4 5
		{
			rank5val = rank4val;
			rank5name = rank4name;
			rank4val = rank3val;
			rank4name = rank3name;
			rank3val = rank2val;
			rank3name = rank2name;
			rank2val = rank1val;
			rank2name = rank1name;
			rank1val = score;
			rank1name = playername;
			PlayerPrefs.SetInt("valrank5", rank5val);
			PlayerPrefs.SetString("savname5", rank5name);
			PlayerPrefs.SetInt("valrank4", rank4val);
			PlayerPrefs.SetString("savname4", rank4name);
			PlayerPrefs.SetInt("valrank3", rank3val);
			PlayerPrefs.SetString("savname3", rank3name);
			PlayerPrefs.SetInt("valrank2", rank2val);
			PlayerPrefs.SetString("savname2", rank2name);
			PlayerPrefs.SetInt("valrank1", rank1val);
			PlayerPrefs.SetString("savname1", rank1name);
			PlayerPrefs.Save();
		}
		else if(score < rank1val && init.score >= rank2val ) //2NEW 3 4 5
		{
			rank5val = rank4val;
			rank5name = rank4name;
			rank4val = rank3val;
			rank4name = rank3name;
			rank3val = rank2val;
			rank3name = rank2name;
			rank2val = score;
			rank2name = playername;
			PlayerPrefs.SetInt("valrank5", rank5val);
			PlayerPrefs.SetString("savname5", rank5name);
			PlayerPrefs.SetInt("valrank4", rank4val);
			PlayerPrefs.SetString("savname4", rank4name);
			PlayerPrefs.SetInt("valrank3", rank3val);
			PlayerPrefs.SetString("savname3", rank3name);
			PlayerPrefs.SetInt("valrank2", rank2val);
			PlayerPrefs.SetString("savname2", rank2name);
			PlayerPrefs.Save();
		}
		else if(score < rank2val && init.score >= rank3val ) //3
		{
			rank5val = rank4val;
			rank5name = rank4name;
			rank4val = rank3val;
			rank4name = rank3name;
			rank3name = playername;
			rank3val = score;
			PlayerPrefs.SetInt("valrank5", rank5val);
			PlayerPrefs.SetString("savname5", rank5name);
			PlayerPrefs.SetInt("valrank4", rank4val);
			PlayerPrefs.SetString("savname4", rank4name);
			PlayerPrefs.SetInt("valrank3", rank3val);
			PlayerPrefs.SetString("savname3", rank3name);
			PlayerPrefs.Save();
		}
		else if(score < rank3val && init.score >= rank4val ) //4
		{
			rank5val = rank4val;
			rank5name = rank4name;
			rank4val = score;
			rank4name = playername;
			PlayerPrefs.SetInt("valrank5", rank5val);
			PlayerPrefs.SetString("savname5", rank5name);
			PlayerPrefs.SetInt("valrank4", rank4val);
			PlayerPrefs.SetString("savname4", rank4name);
			PlayerPrefs.Save();
		}
		else if(score < rank4val && init.score >= rank5val ) //5
		{
			rank5val = score;
			rank5name = playername;
			PlayerPrefs.SetInt("valrank5", rank5val);
			PlayerPrefs.SetString("savname5", rank5name);
			PlayerPrefs.Save();
		}
	}
	
	
	/// <summary>
	/// Turns the menu centre by -6 degrees each frame for 20 frames, which is 120 degrees, and then
	/// pauses 3 s. Three cycles make a full turn. The loop has no exit and runs until the scene
	/// unloads.
	/// </summary>
	public IEnumerator dummymenue()
	{
		int steps = 0;
		while(true)
		{
			menuecenter.transform.Rotate(0, 0, -6);
			steps++;
			if(steps >= 20)
			{
				yield return new WaitForSeconds(3);
				steps = 0;
			}
			
			yield return null;
		}
	}}
