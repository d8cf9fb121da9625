/*
 * Runs a horizontally scrolled level-select map: it restores saved progress, music and paid state
 * from PlayerPrefs, plays the theme and starts the coroutines that handle input and animation. The
 * buttons coroutine raycasts each click into the scene and either starts a fade into a level
 * scene, grants a gift of lives, or opens the buy panel, which hands clicks over to buybuttons.
 * The shared buy flag decides which of those coroutines reacts to purchase-panel clicks and also
 * turns off touch scrolling in Update. Update copies initscript.volume into the global listener
 * volume every frame, so musiccome, musicgo and the music button all take effect through that one
 * value. The indikator marker walks along the unlocked level markers while two coroutines keep
 * bobbing it up and down.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

[Serializable]
public class landscapecontrol_main : MonoBehaviour {
	
	/// <summary>
	/// Shared state holder: the code reads and writes its level, music, volume and buttdummy, and
	/// starts button animations on it so that they run on that object.
	/// </summary>
	public init initscript;
	public fx_trans fadescript;
	public gifttimer giftscr;
	public Camera levelcamera;
	/// <summary>
	/// Scroll x of movedummy saved when the buy panel opens and restored when the panel's back
	/// button is pressed.
	/// </summary>
	public float posdummtemp;
	
	
	
	public GUISkin smallSkin;
	public GUISkin mediumSkin;
	public GUISkin bigSkin;
	public GUISkin gamesSkinnobg;
	
	public Texture btnmusic;
	public Texture btnmusicon;
	public Texture btnmusicoff;
	public Texture btnexit;
	/// <summary>
	/// Both rects are rebuilt on every OnGUI call from the current screen width, so values set in
	/// the Inspector do not last.
	/// </summary>
	public Rect exitRect = new Rect(0,0,0,0);
	public Rect musicRect = new Rect(0,0,0,0);
	
	/// <summary>
	/// Overwritten in OnGUI with 32, 48 or 64 depending on screen width, so these defaults are
	/// never used for drawing.
	/// </summary>
	public int buttwide = 90;
	public int buttheight = 45;
	
	
	public AudioClip mainthemesnd;
	
	public AudioClip buttpushsnd;
	
	/// <summary>
	/// Parent that the map scrolls with; touch dragging keeps its x between -2800 and -135, and
	/// opening the buy panel moves it to 1065.
	/// </summary>
	public GameObject movedummy;
	/// <summary>
	/// Buy panel holder, shown by moving it to y 600 and put back at y 400 when the panel closes.
	/// </summary>
	public GameObject buydummy;
	
	/// <summary>
	/// Position marker: setupindikators sets its x, and the up/down coroutines change only its y.
	/// </summary>
	public GameObject indikator;
	
	/// <summary>
	/// The buttplaylvl objects at 1, 10, 20, 30, 40 and 50 are the clickable level entries; the
	/// indlvl objects between them are only recoloured as progress markers.
	/// </summary>
	public GameObject buttplaylvl01;
	public GameObject indlvl02;
	public GameObject indlvl03;
	public GameObject indlvl04;
	public GameObject indlvl05;
	public GameObject indlvl06;
	public GameObject indlvl07;
	public GameObject indlvl08;
	public GameObject indlvl09;
	public GameObject buttplaylvl10;
	public GameObject indlvl11;
	public GameObject indlvl12;
	public GameObject indlvl13;
	public GameObject indlvl14;
	public GameObject indlvl15;
	public GameObject indlvl16;
	public GameObject indlvl17;
	public GameObject indlvl18;
	public GameObject indlvl19;
	public GameObject buttplaylvl20;
	public GameObject indlvl21;
	public GameObject indlvl22;
	public GameObject indlvl23;
	public GameObject indlvl24;
	public GameObject indlvl25;
	public GameObject indlvl26;
	public GameObject indlvl27;
	public GameObject indlvl28;
	public GameObject indlvl29;
	public GameObject buttplaylvl30;
	public GameObject indlvl31;
	public GameObject indlvl32;
	public GameObject indlvl33;
	public GameObject indlvl34;
	public GameObject indlvl35;
	public GameObject indlvl36;
	public GameObject indlvl37;
	public GameObject indlvl38;
	public GameObject indlvl39;
	public GameObject buttplaylvl40;
	public GameObject indlvl41;
	public GameObject indlvl42;
	public GameObject indlvl43;
	public GameObject indlvl44;
	public GameObject indlvl45;
	public GameObject indlvl46;
	public GameObject indlvl47;
	public GameObject indlvl48;
	public GameObject indlvl49;
	public GameObject buttplaylvl50;
	/// <summary>
	/// Each description and its back plate are faded in Update by their horizontal distance from
	/// the camera.
	/// </summary>
	public GameObject descriptionlvl01;
	public GameObject descriptionlvl01back;
	public GameObject descriptionlvl10;
	public GameObject descriptionlvl10back;
	public GameObject descriptionlvl20;
	public GameObject descriptionlvl20back;
	public GameObject descriptionlvl30;
	public GameObject descriptionlvl30back;
	public GameObject descriptionlvl40;
	public GameObject descriptionlvl40back;
	public GameObject descriptionlvl50;
	public GameObject descriptionlvl50back;
	public GameObject menuecenter;
	public TextMesh remaintimetxt;
	public TextMesh waittxt;
	public GameObject buttnow;
	public TextMesh buttnowtext;
	
	public GameObject buttbuymenue;
	public GameObject buy5;
	public GameObject buy10;
	public GameObject buy20;
	public GameObject buy50;
	public GameObject buy100;
	public GameObject buyback;
	/// <summary>
	/// Written to PlayerPrefs under "currentlevel" when the buy panel opens.
	/// </summary>
	public string levelnamestrg = "mainmenu";
	
	
	
	
	
	
	
	public Material buttleave;
	public Material buttleavepicked;
	
	/// <summary>
	/// True while the buy panel is open; it blocks touch scrolling and reopening the panel, and it
	/// ends the buybuttons loop when it turns false.
	/// </summary>
	public bool buy;
	public Material buttplayaktiv;
	public Material lvlindaktiv;
	public TextMesh guiposition;
	
	public AudioClip indiksnd;
	/// <summary>
	/// Set from the touch delta during a drag but reset to 0 at the end of every Update, so it is
	/// nonzero only inside that frame.
	/// </summary>
	public float movespeedx; //535 ts
	/// <summary>
	/// Mirror of the PlayerPrefs "payed" integer; the bool copy that gates ads is the static
	/// init.ispayed.
	/// </summary>
	public int ispayed;
	public float wide;
	
	/// <summary>
	/// Drag multiplier: with 0.1, a 10 pixel swipe moves movedummy by 10*0.1*30 = 30 units.
	/// </summary>
	public float speed = 0.1f;
	
	/// <summary>
	/// Transform.position returns a Vector3 struct, so the x change has to be written back through
	/// the property to take effect.
	/// </summary>
	private void setx (GameObject obj, float x)
	{
		Vector3 pos = obj.transform.position;
		pos.x = x;
		obj.transform.position = pos;
	}
	
	private void sety (GameObject obj, float y)
	{
		Vector3 pos = obj.transform.position;
		pos.y = y;
		obj.transform.position = pos;
	}
	
	/// <summary>
	/// Material color is a Color struct, so only the alpha is changed on a copy and the whole
	/// colour is assigned back.
	/// </summary>
	private void setalpha (GameObject obj, float alpha)
	{
		Color col = obj.renderer.material.color;
		col.a = alpha;
		obj.renderer.material.color = col;
	}
	
	/// <summary>
	/// Loads or seeds the three saved settings, saves them, starts the theme, and then launches the
	/// fade-in, the indicator bobbing, click handling and the progress walk.
	/// </summary>
	public virtual void Start () {
		guiposition.text = "You are\nhere!";
		
		// Progress defaults to level 1 on first run and is written back at once, so later reads
		// always find the key.
		if (PlayerPrefs.HasKey("level"))
		initscript.level = PlayerPrefs.GetInt("level");
		else
		{
			initscript.level = 1;
			PlayerPrefs.SetInt("level",initscript.level);
		}
		int n;
		
		// Saved music 0 means off; any other value means on, and a missing key is seeded as 1.
		if (PlayerPrefs.HasKey("music"))
		{
			n = PlayerPrefs.GetInt("music");
			if (n == 0)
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
			n = 1;
			btnmusic = btnmusicon;
			PlayerPrefs.SetInt("music",n);
			initscript.music = true;
		}
				// Payment state sets the static init.ispayed, which decides below whether an
				// interstitial is shown before a level starts.
				if (PlayerPrefs.HasKey("payed"))
		{
			ispayed = PlayerPrefs.GetInt("payed");
			if (ispayed == 0)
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
		PlayerPrefs.SetInt("payed",ispayed);
		}
		// Flushes any defaults written above so they survive even if the app quits before the next
		// save.
		PlayerPrefs.Save();
		// The theme starts here, but what the player hears depends on initscript.volume, which
		// musiccome raises and Update applies.
		audio.clip = mainthemesnd;
		audio.Play();
		StartCoroutine(musiccome());
		
		
		// Starts the bob with the downward half; the two halves then restart each other for as
		// long as the object lives.
		StartCoroutine(indikatoranidown());
		
		StartCoroutine(buttons());
		StartCoroutine(setupindikators());
	
	}//Start
	
	
	public virtual void loadlvl () {
		
	
	
	
	}
	
	
	/// <summary>
	/// Raises volume by 0.05 every 0.04 s and stops after passing 1, clamping it there; from 0 that
	/// takes about 20 steps, roughly 0.8 s.
	/// </summary>
	public virtual IEnumerator musiccome ()
	{
		// The if has no braces, so the whole loop is its body; with music off the coroutine ends
		// at once and volume is left unchanged.
		if (initscript.music == true)
		while(true) {
		initscript.volume = initscript.volume + 0.05f;
		if (initscript.volume > 1)
		{
		initscript.volume = 1;
		yield break;
		}
		yield return new WaitForSeconds (0.04f);
		}
	
	}//GameCome
	
	/// <summary>
	/// Lowers volume by 0.05 every 0.04 s, holding it at 0; the loop has no exit and keeps running
	/// until the object goes away with the next scene.
	/// </summary>
	public virtual IEnumerator musicgo ()
	{
		if (initscript.music == true)
		while(true) {
		initscript.volume = initscript.volume - 0.05f;
		if (initscript.volume < 0) initscript.volume = 0;
		yield return new WaitForSeconds (0.04f);
		}
	
	
	}//GameGO
		
	
	
	/// <summary>
	/// Picks button sizes from three width bands: under 490 px gives 32, 490 to 1023 gives 48, and
	/// 1024 or more gives 64.
	/// </summary>
	public virtual void OnGUI() //GUI main
	{
			if ( Screen.width < 490)
			{
				GUI.skin = smallSkin;
				buttwide = 32;
				buttheight = 32;
				
			} 
			if ( Screen.width >= 490 && Screen.width < 1024)
			{
				GUI.skin = mediumSkin;
				buttwide = 48;
				buttheight = 48;
			}
			if (Screen.width >= 1024)
			{
				GUI.skin = bigSkin;
				buttwide = 64;
				buttheight = 64;
			}
			
		    // Exit sits in the top-right corner with a 2 px margin; on an 800 px wide screen it
		    // gets 48 px and x = 800 - 48 - 2 = 750, while music sits at (2, 2).
		    exitRect = new Rect(Screen.width - buttwide - 2,Screen.height - Screen.height +2,buttwide,buttheight);
			
			musicRect = new Rect(Screen.width - Screen.width +2,Screen.height - Screen.height +2,buttwide,buttheight);
			
			// The width-band skins only set the sizes above; drawing uses this background-free
			// skin.
			GUI.skin = gamesSkinnobg;
		if (!fadescript.intransition)
		{
			// The toggle tests the current volume rather than the music flag, so a volume still
			// fading in counts as on and a press turns it off.
			if(GUI.Button (new Rect (musicRect), btnmusic))
			{
				if (initscript.volume > 0)
				{
				initscript.volume = 0;
				btnmusic = btnmusicoff;
				initscript.music = false;
				PlayerPrefs.SetInt("music",0);
				PlayerPrefs.Save();
				}
				else
				{
				initscript.volume = 1;
				btnmusic = btnmusicon;
				initscript.music = true;
				PlayerPrefs.SetInt("music",1);
				PlayerPrefs.Save();
				}
			}
		
		
			// Plays the click, fades out the music, starts the screen fade, and schedules the
			// scene change; the buttons only show while no transition is running.
			if(GUI.Button(new Rect(exitRect), btnexit) && !fadescript.intransition)
			{
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				StartCoroutine(musicgo());
				
				fadescript.StartCoroutine(fadescript.transcome());
				StartCoroutine(tostartscreen());
			}
		}
	
	}
	
		/// <summary>
		/// Waits 1.3 s so the fade and music fade can run before the start screen loads.
		/// </summary>
		public virtual IEnumerator tostartscreen ()
		{
		yield return new WaitForSeconds (1.3f);
		Application.LoadLevel("startscreen");
	
	}
	
	
	/// <summary>
	/// Checks once per frame for a mouse-down ray hit and compares the hit collider with each
	/// button, so each branch reacts only to the object clicked this frame.
	/// </summary>
	public virtual IEnumerator buttons ()
	{
		while (true)
		{
		RaycastHit hitInfo = new RaycastHit();
		Ray r = levelcamera.ScreenPointToRay (Input.mousePosition);
		int i = 0;
		
		// The raycast runs every frame, but nothing happens unless the left button went down in
		// this same frame.
		if (Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown (0))
		{
		// Level 1 has no progress check, so it is always playable; the later entries require
		// initscript.level to reach 10, 20, 30, 40 or 50.
		if (hitInfo.collider == buttplaylvl01.collider  && !fadescript.intransition)
			{
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			StartCoroutine(musicgo());
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			// buttdummy is set before the circle animation is started on initscript, which it is
			// named for.
			initscript.buttdummy = buttplaylvl01;
			
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			
			fadescript.StartCoroutine(fadescript.main_to_scene1());
			// Ending the coroutine here stops all further click handling on this screen while the
			// chosen scene fades in.
			yield break;
			}
		// Entries unlock when saved progress reaches the entry's number; a level of 9 leaves this
		// click with no effect.
		if (hitInfo.collider == buttplaylvl10.collider  && !fadescript.intransition && initscript.level >= 10)
			{
			initscript.buttdummy = buttplaylvl10;
			
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			StartCoroutine(musicgo());
			fadescript.StartCoroutine(fadescript.main_to_scene2());
			yield break;
			}
		if (hitInfo.collider == buttplaylvl20.collider  && !fadescript.intransition && initscript.level >= 20)
			{
			initscript.buttdummy = buttplaylvl20;
			
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			
			StartCoroutine(musicgo());
			
			
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			fadescript.StartCoroutine(fadescript.main_to_scene3());
			yield break;
			}
		if (hitInfo.collider == buttplaylvl30.collider  && !fadescript.intransition && initscript.level >= 30)
			{
			initscript.buttdummy = buttplaylvl30;
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			
			StartCoroutine(musicgo());
			
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			fadescript.StartCoroutine(fadescript.main_to_scene4());
			yield break;
			}
		if (hitInfo.collider == buttplaylvl40.collider  && !fadescript.intransition && initscript.level >= 40)
			{
			initscript.buttdummy = buttplaylvl40;
			
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			
			StartCoroutine(musicgo());
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			fadescript.StartCoroutine(fadescript.main_to_scene5());
			yield break;
			}
		if (hitInfo.collider == buttplaylvl50.collider  && !fadescript.intransition && initscript.level >= 50)
			{
			initscript.buttdummy = buttplaylvl50;
			
			initscript.StartCoroutine(initscript.anibuttoncirclemain());
			
			AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
			
			StartCoroutine(musicgo());
			
			if (!init.ispayed) 
			{
				TapForTap.ShowInterstitial();
			}
			fadescript.StartCoroutine(fadescript.main_to_scene6());
			yield break;
			}
				
				
			// The gift is only clickable while giftscr reports it ready; unlike the level buttons
			// it does not end the loop, so the map stays active.
			if (giftscr.gift == true && hitInfo.collider == giftscr.buttgiftbutt.collider && !fadescript.intransition)
			{
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				int lifenew;
				// A missing life count is treated as 3 before the bonus, so the first gift stores
				// 6; otherwise the stored value grows by 3.
				if (PlayerPrefs.HasKey("life"))
				lifenew = PlayerPrefs.GetInt("life");
				else
				lifenew = 3;
				lifenew = lifenew + 3;
				PlayerPrefs.SetInt("life",lifenew);
				PlayerPrefs.Save();
				// Lets the gift timer work out its next availability after the lives are saved.
				giftscr.calculatetargetime();
				
			}
				
		// Opens the purchase panel only when it is not already open; the loop here keeps running,
		// and buybuttons handles the panel's own buttons.
		if (hitInfo.collider == buttbuymenue.collider && !fadescript.intransition && !buy)
			{
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				initscript.buttdummy = buttbuymenue;
			
				initscript.StartCoroutine(initscript.anibuttonsqrmain());
				
				// The current scroll position is saved before the map is moved aside, so closing
				// the panel returns the player to the same place.
				posdummtemp = movedummy.transform.position.x;
				setx(movedummy, 1065); 
				sety(buydummy, 600);
				
				buy = true;
				
				StartCoroutine(buybuttons());
				
			}
		
		
		}
		yield return null; 
		}
	}
	
	/// <summary>
	/// Walks the indikator from level 1 up to the saved level at 0.1 s per step and colours each
	/// reached marker; steps above the saved level only wait, so the full run always lasts about
	/// 4.8 s.
	/// </summary>
	public virtual IEnumerator setupindikators ()
	{
			if (initscript.level >= 1)
			{
				// Level 1 only gets the indicator; its material is never changed.
				setx(indikator, buttplaylvl01.transform.position.x);
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 2)
			{
				setx(indikator, indlvl02.transform.position.x);
				indlvl02.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 3)
			{
				setx(indikator, indlvl03.transform.position.x);
				indlvl03.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 4)
			{
				setx(indikator, indlvl04.transform.position.x);
				indlvl04.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 5)
			{
				setx(indikator, indlvl05.transform.position.x);
				indlvl05.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 6)
			{
				setx(indikator, indlvl06.transform.position.x);
				indlvl06.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 7)
			{
				setx(indikator, indlvl07.transform.position.x);
				indlvl07.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 8)
			{
				setx(indikator, indlvl08.transform.position.x);
				indlvl08.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 9)
			{
				setx(indikator, indlvl09.transform.position.x);
				indlvl09.renderer.material = lvlindaktiv;
			}
			// There is no wait before this step, so levels 9 and 10 are reached in the same frame;
			// with level 12 the indicator reaches its last marker after 10 waits, about 1.0 s.
			if (initscript.level >= 10)
			{
				setx(indikator, buttplaylvl10.transform.position.x);
				// The play entries use buttplayaktiv while the markers between them use
				// lvlindaktiv, matching the level gates in buttons.
				buttplaylvl10.renderer.material = buttplayaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 11)
			{
				setx(indikator, indlvl11.transform.position.x);
				indlvl11.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 12)
			{
				setx(indikator, indlvl12.transform.position.x);
				indlvl12.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 13)
			{
				setx(indikator, indlvl13.transform.position.x);
				indlvl13.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 14)
			{
				setx(indikator, indlvl14.transform.position.x);
				indlvl14.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 15)
			{
				setx(indikator, indlvl15.transform.position.x);
				indlvl15.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 16)
			{
				setx(indikator, indlvl16.transform.position.x);
				indlvl16.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 17)
			{
				setx(indikator, indlvl17.transform.position.x);
				indlvl17.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 18)
			{
				setx(indikator, indlvl18.transform.position.x);
				indlvl18.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 19)
			{
				setx(indikator, indlvl19.transform.position.x);
				indlvl19.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 20)
			{
				setx(indikator, buttplaylvl20.transform.position.x);
				buttplaylvl20.renderer.material = buttplayaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 21)
			{
				setx(indikator, indlvl21.transform.position.x);
				indlvl21.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 22)
			{
				setx(indikator, indlvl22.transform.position.x);
				indlvl22.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 23)
			{
				setx(indikator, indlvl23.transform.position.x);
				indlvl23.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 24)
			{
				setx(indikator, indlvl24.transform.position.x);
				indlvl24.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 25)
			{
				setx(indikator, indlvl25.transform.position.x);
				indlvl25.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 26)
			{
				setx(indikator, indlvl26.transform.position.x);
				indlvl26.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 27)
			{
				setx(indikator, indlvl27.transform.position.x);
				indlvl27.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 28)
			{
				setx(indikator, indlvl28.transform.position.x);
				indlvl28.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 29)
			{
				setx(indikator, indlvl29.transform.position.x);
				indlvl29.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 30)
			{
				setx(indikator, buttplaylvl30.transform.position.x);
				buttplaylvl30.renderer.material = buttplayaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 31)
			{
				setx(indikator, indlvl31.transform.position.x);
				indlvl31.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 32)
			{
				setx(indikator, indlvl32.transform.position.x);
				indlvl32.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 33)
			{
				setx(indikator, indlvl33.transform.position.x);
				indlvl33.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 34)
			{
				setx(indikator, indlvl34.transform.position.x);
				indlvl34.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 35)
			{
				setx(indikator, indlvl35.transform.position.x);
				indlvl35.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 36)
			{
				setx(indikator, indlvl36.transform.position.x);
				indlvl36.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 37)
			{
				setx(indikator, indlvl37.transform.position.x);
				indlvl37.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 38)
			{
				setx(indikator, indlvl38.transform.position.x);
				indlvl38.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 39)
			{
				setx(indikator, indlvl39.transform.position.x);
				indlvl39.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 40)
			{
				setx(indikator, buttplaylvl40.transform.position.x);
				buttplaylvl40.renderer.material = buttplayaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 41)
			{
				setx(indikator, indlvl41.transform.position.x);
				indlvl41.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 42)
			{
				setx(indikator, indlvl42.transform.position.x);
				indlvl42.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 43)
			{
				setx(indikator, indlvl43.transform.position.x);
				indlvl43.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 44)
			{
				setx(indikator, indlvl44.transform.position.x);
				indlvl44.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 45)
			{
				setx(indikator, indlvl45.transform.position.x);
				indlvl45.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 46)
			{
				setx(indikator, indlvl46.transform.position.x);
				indlvl46.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 47)
			{
				setx(indikator, indlvl47.transform.position.x);
				indlvl47.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 48)
			{
				setx(indikator, indlvl48.transform.position.x);
				indlvl48.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 49)
			{
				setx(indikator, indlvl49.transform.position.x);
				indlvl49.renderer.material = lvlindaktiv;
			}
			yield return new WaitForSeconds (0.1f);
			if (initscript.level >= 50)
			{
				setx(indikator, buttplaylvl50.transform.position.x);
				buttplaylvl50.renderer.material = buttplayaktiv;
			}
	
	}
	
	
	//TEST
	public virtual IEnumerator moveit()

	{
		
		// Started by F1 in Update; slides the map 12 units left every 0.04 s until x drops below
		// -2800, and each press starts another copy.
		while (movedummy.transform.position.x >= -2800)
		{
			movedummy.transform.Translate(-12,0,0);
			yield return new WaitForSeconds (0.04f);
		}
	}
	
	/// <summary>
	/// Each frame applies the shared volume, handles touch scrolling and fades the level
	/// descriptions by their distance from the camera.
	/// </summary>
	public virtual void Update () {
		if (Input.GetKeyDown(KeyCode.F1))
		{
		
			StartCoroutine(moveit());
		
	
	}
	
	
		// All volume changes from musiccome, musicgo and the music button only become audible
		// through this per-frame copy.
		AudioListener.volume = initscript.volume; //global
		wide = Screen.width;
		
		
		float moverwert = 460/wide;
		// Only the first touch counts, and only while it is moving and the buy panel is closed.
		if (Input.touchCount > 0) {
         		if(Input.GetTouch(0).phase == TouchPhase.Moved && !buy)
				 {
				 	// A drag is only applied while the map is within its range; the clamps below
				 	// pull any overshoot back to the nearest end.
				 	if ((movedummy.transform.position.x >= -2800) && (movedummy.transform.position.x <= -135))
					{
						
					Vector2 dir = Input.GetTouch(0).deltaPosition;
					movespeedx = -dir.x*speed*0.0145f;
					// The two negations cancel, so the map moves with the finger: dir.x of 10 with
					// speed 0.1 moves it by +30.
					movedummy.transform.Translate(-dir.x*speed * -30,0,0);
					
					if (movedummy.transform.position.x < -2800)
					{
						setx(movedummy, -2800); //ende ts rechts
					}
					if (movedummy.transform.position.x > -135)
					{
						setx(movedummy, -135); //start ts
					}
					}
				
				}
		}
		// Cleared every frame whether or not a drag happened.
		movespeedx = 0;
		
		
		// Both branches work out to 1.5 - |camera.x - description.x| / 200: 0 units gives 1.5, 100
		// units gives 1.0, and 300 units gives 0.
		if (descriptionlvl01.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl01, 1.5f-((levelcamera.transform.position.x-descriptionlvl01.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl01, 1.5f-((levelcamera.transform.position.x-descriptionlvl01.transform.position.x)/200));
		}
		
		
		// The back plate copies the alpha just set on its description so the pair fades together.
		setalpha(descriptionlvl01back, descriptionlvl01.renderer.material.color.a);
		
		if (descriptionlvl10.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl10, 1.5f-((levelcamera.transform.position.x-descriptionlvl10.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl10, 1.5f-((levelcamera.transform.position.x-descriptionlvl10.transform.position.x)/200));
		}
		
		
		setalpha(descriptionlvl10back, descriptionlvl10.renderer.material.color.a);
		
		if (descriptionlvl20.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl20, 1.5f-((levelcamera.transform.position.x-descriptionlvl20.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl20, 1.5f-((levelcamera.transform.position.x-descriptionlvl20.transform.position.x)/200));
		}
		
		
		setalpha(descriptionlvl20back, descriptionlvl20.renderer.material.color.a);
		
		if (descriptionlvl30.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl30, 1.5f-((levelcamera.transform.position.x-descriptionlvl30.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl30, 1.5f-((levelcamera.transform.position.x-descriptionlvl30.transform.position.x)/200));
		}
		
		
		setalpha(descriptionlvl30back, descriptionlvl30.renderer.material.color.a);
		
		if (descriptionlvl40.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl40, 1.5f-((levelcamera.transform.position.x-descriptionlvl40.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl40, 1.5f-((levelcamera.transform.position.x-descriptionlvl40.transform.position.x)/200));
		}
		
		
		setalpha(descriptionlvl40back, descriptionlvl40.renderer.material.color.a);
		
		if (descriptionlvl50.transform.position.x >= levelcamera.transform.position.x)
		{
		setalpha(descriptionlvl50, 1.5f-((levelcamera.transform.position.x-descriptionlvl50.transform.position.x)/200)*-1);
		}
		else
		{
		setalpha(descriptionlvl50, 1.5f-((levelcamera.transform.position.x-descriptionlvl50.transform.position.x)/200));
		}
		
		
		setalpha(descriptionlvl50back, descriptionlvl50.renderer.material.color.a);
		
	}//Update
	
	/// <summary>
	/// Raises the indikator in 15 steps 0.04 s apart, totalling 10.84 units, which is the same
	/// amount indikatoranidown lowers it.
	/// </summary>
	public virtual IEnumerator indikatoraniup() //Animation button highlite
	{
		
		sety(indikator, indikator.transform.position.y + 0.1f);
		 
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.25f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.32f); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.50f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y +  0.75f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 1); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 1.50f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 2); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 1.50f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y +  1); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.75f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.50f); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y + 0.32f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y +  0.25f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		// No wait follows the last step, so the downward half starts in the same frame.
		sety(indikator, indikator.transform.position.y + 0.1f);
		
		
		 
		StartCoroutine(indikatoranidown());
		
	
	}//indikator up
	
	/// <summary>
	/// Mirror of indikatoraniup, lowering by the same 10.84 units, with an extra 0.04 s wait at the
	/// end, so one up-and-down cycle takes about 1.16 s.
	/// </summary>
	public virtual IEnumerator indikatoranidown() //Animation button highlite
	{
		
		sety(indikator, indikator.transform.position.y - 0.1f);
		 
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.25f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.32f); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.50f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y -  0.75f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 1); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 1.50f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 2); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 1.50f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y -  1); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.75f);
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.50f); //schritt 2
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.32f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y -  0.25f); //schritt
		
		yield return new WaitForSeconds(.04f);
		
		sety(indikator, indikator.transform.position.y - 0.1f);
		
		yield return new WaitForSeconds(.04f);
		 
		// Restarting the other half instead of looping makes the bob endless; each half ends after
		// starting the next one.
		StartCoroutine(indikatoraniup());
		
	
	}//indikator down
	
	
	/// <summary>
	/// Handles the purchase panel's clicks for as long as buy stays true, and ends on the first
	/// loop check after the back button clears it.
	/// </summary>
	public virtual IEnumerator buybuttons ()
	{
		bool active = true;
		
		string key = "YOUR_STORE_PUBLIC_KEY";
		 
		
		// Saves levelnamestrg under "currentlevel" each time the panel opens.
		PlayerPrefs.SetString("currentlevel",levelnamestrg);
		PlayerPrefs.Save();
		
		
		
		// Compares with a local true, so the loop runs exactly while buy is true.
		while (buy == active)
		{
		RaycastHit hitInfo = new RaycastHit();
		Ray r = levelcamera.ScreenPointToRay (Input.mousePosition);
		int i = 0;
		
		if (Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown (0))
		{
		// Each pack button shows the picked material for 0.25 s before the purchase call with its
		// product id; clicks made during that wait are not seen.
		if (hitInfo.collider == buy5.collider)
			{
				buy5.renderer.material = buttleavepicked;
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				yield return new WaitForSeconds(0.25f);
				buy5.renderer.material = buttleave;
				
				SmartIAP.Instance().Purchase("get1000cred");
			}
		if (hitInfo.collider == buy10.collider)
			{
				buy10.renderer.material = buttleavepicked;
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				yield return new WaitForSeconds(0.25f);
				buy10.renderer.material = buttleave;
				
				SmartIAP.Instance().Purchase("get2500cred");
			
			}
		if (hitInfo.collider == buy20.collider)
			{
				buy20.renderer.material = buttleavepicked;
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				yield return new WaitForSeconds(0.25f);
				buy20.renderer.material = buttleave;
				
				SmartIAP.Instance().Purchase("get10000cred");
			
			}
		if (hitInfo.collider == buy50.collider)
			{
				buy50.renderer.material = buttleavepicked;
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				yield return new WaitForSeconds(0.25f);
				buy50.renderer.material = buttleave;
				
				SmartIAP.Instance().Purchase("get50000cred");
			}
		if (hitInfo.collider == buy100.collider)
			{
				buy100.renderer.material = buttleavepicked;
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				yield return new WaitForSeconds(0.25f);
				buy100.renderer.material = buttleave;
				
				SmartIAP.Instance().Purchase("get100000cred");
			}
				
		// Closing undoes what opening did: the map returns to the saved x and the panel goes back
		// to y 400.
		if (hitInfo.collider == buyback.collider)
			{
				AudioSource.PlayClipAtPoint (buttpushsnd, levelcamera.transform.position, initscript.volume);
				initscript.buttdummy = buyback;
				initscript.StartCoroutine(initscript.anibuttonsqrmain());
				setx(movedummy, posdummtemp);
				sety(buydummy, 400);
			
				// Clearing buy ends this loop and turns touch scrolling and the buy-menu button in
				// buttons back on.
				buy = false;
			}
		
		
		}
		yield return null; 
		}
	}
	
	
	/// <summary>
	/// Turns menuecenter 6 degrees each frame; after 30 frames, a half turn of 180 degrees, it
	/// pauses for 3 s, and this repeats forever.
	/// </summary>
	public virtual IEnumerator dummymenue() {
		int steps = 0;
		
		while (true) 
		{
			menuecenter.transform.Rotate(6,0,0);
			steps++;
			if (steps >= 30)
			{
				yield return new WaitForSeconds(3);
				steps = 0;
			}
			yield return null; 
		}
	}
}//class
