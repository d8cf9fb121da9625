/*
 * Runs a 3D main menu. Start loads the saved player name and music setting, plays the main theme
 * with a volume fade-in, and launches the buttons coroutine. That coroutine raycasts from
 * levelcamera under the mouse each frame to detect clicks on button objects. Panels are dummy
 * objects slid along x in 25-unit steps: a show coroutine slides its panel in with the main dummy
 * and parks main at -1000, and a leave coroutine reverses that, parks the panel at 1000 and sets
 * status back to 1. The shared status field (1 main, 2 highscores, 3 help, 4 credits, 5 exit)
 * gates which back buttons respond and what OnGUI draws.
 */
using System.Collections;
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class mainmenu : UnityEngine.MonoBehaviour
{
    public fx_trans transscript;
    public init initscript;
    public highscore hiscript;
    /// <summary>
    /// Button size in GUI pixels; OnGUI overwrites both fields every frame from the screen width,
    /// so values set in the inspector do not last.
    /// </summary>
    public int buttwide = 90;
    public int buttheight = 45;
    public UnityEngine.GUISkin mainSkin;
    public UnityEngine.GUISkin smallSkin;
    public UnityEngine.GUISkin mediumSkin;
    public UnityEngine.GUISkin bigSkin;
    public UnityEngine.GUISkin gamesSkinnobg;
    public UnityEngine.Texture btnmusic;
    public UnityEngine.Texture btnmusicon;
    public UnityEngine.Texture btnmusicoff;
    public UnityEngine.Texture btnexit;
    /// <summary>
    /// Both rects are rebuilt on every OnGUI call from the current screen size and button size.
    /// </summary>
    public UnityEngine.Rect exitRect =  new UnityEngine.Rect(0, 0, 0, 0);
    public UnityEngine.Rect musicRect =  new UnityEngine.Rect(0, 0, 0, 0);
    /// <summary>
    /// Edited through the GUI text field on the main panel; copied to playernamegui every frame and
    /// saved under "savplayername" on start or exit.
    /// </summary>
    public string playername;
    public UnityEngine.AudioClip mainthemesnd;
    public UnityEngine.AudioClip menueopensnd;
    public UnityEngine.AudioClip menueclosesnd;
    public UnityEngine.GameObject buttstart;
    public UnityEngine.GameObject butthelp;
    public UnityEngine.TextMesh helptxt;
    public UnityEngine.GameObject butthi;
    public UnityEngine.GameObject buttcredit;
    public UnityEngine.GameObject buttbackhs;
    public UnityEngine.GameObject buttbackhelp;
    public UnityEngine.GameObject buttbackcredits;
    public UnityEngine.GameObject buttbackexit;
    public UnityEngine.GameObject buttexit;
    /// <summary>
    /// Root of the main panel; the show coroutines move it to -1000 on x and the leave coroutines
    /// bring it back to 0.
    /// </summary>
    public UnityEngine.GameObject dummiemain;
    public UnityEngine.GameObject dummiehi;
    public UnityEngine.GameObject dummiehelp;
    public UnityEngine.GameObject dummiecredit;
    public UnityEngine.GameObject dummieexit;
    public UnityEngine.TextMesh playernamegui;
    /// <summary>
    /// Which panel is open. Each show coroutine sets its value as it begins, and each leave
    /// coroutine resets it to 1 only after its slide ends.
    /// </summary>
    public int status = 1;
    public UnityEngine.Camera levelcamera;
    public UnityEngine.AudioClip buttpushsnd;
    public UnityEngine.Material buttaktivmat;
    public UnityEngine.Material buttinaktivmat;
    /// <summary>
    /// Holds the stored "payed" value read when the start button is pressed; the bool copy goes
    /// into the static init.ispayed.
    /// </summary>
    public int ispayed;

	/// <summary>
	/// Transform.position returns a Vector3 struct, so x is changed on a copy and the whole vector
	/// is written back.
	/// </summary>
	private static void SetX(UnityEngine.GameObject target, float x)
	{
		UnityEngine.Vector3 position = target.transform.position;
		position.x = x;
		target.transform.position = position;
	}

	// ORIGINAL LINE: function Update ()
	public virtual void Update()
	{
	
		// The global listener volume follows initscript.volume every frame, so the fades and the
		// music toggle are heard only through this line.
		playernamegui.text = playername;
		UnityEngine.AudioListener.volume = initscript.volume;
	
	}
	
	// ORIGINAL LINE: function musiccome ()
	public virtual IEnumerator musiccome()
	{
		
			// Fades in only when music is enabled, adding 0.05 every 0.04 s; starting from 0,
			// volume passes 1 after about 20 steps (roughly 0.8 s), is clamped to 1, and the
			// coroutine ends.
			if(initscript.music == true)
			{
				while(true)
				{
					initscript.volume += 0.05f;
					if(initscript.volume > 1)
					{
						initscript.volume = 1;
						yield break;
					}
					yield return new WaitForSeconds(0.04f);
				}
			}
			

	
	}
	
	// ORIGINAL LINE: function musicgo ()
	public virtual IEnumerator musicgo()
	{
		
			// Lowers volume by 0.05 every 0.04 s and clamps it at 0. The loop has no exit, so it
			// keeps holding 0 until the coroutine stops, for example when the scene load destroys
			// this object.
			if(initscript.music == true)
			{
				while(true) 
				{
					initscript.volume -= 0.05f;
					if(initscript.volume < 0){ initscript.volume = 0;}
					yield return new WaitForSeconds(0.04f);
				}
			}
		
	}
	
	// ORIGINAL LINE: function Start ()
	public virtual void Start()
	{
	
		TapForTap.initialize("YOUR_TAPFORTAP_API_KEY");
		// OnGUI draws its controls only while intransition is false, so setting it here hides them
		// until the transition script clears it.
		transscript.intransition = true;
		
		transscript.StartCoroutine(transscript.transgo());
		
		
		helptxt.text = "Did You hear the myths about Devils\n Triangle? NOW its YOUR goal to solve this\n mystery, explore wrecks and save lost souls.\n So lets start our journey through ages and...\n ...BE FEARLESS!!!";
		// Volume starts at 0 so the musiccome fade rises from silence.
		initscript.volume = 0;
		
		
		// Without a saved name the field shows the "No Name" placeholder.
		if(UnityEngine.PlayerPrefs.HasKey("savplayername"))
		{
			playername = UnityEngine.PlayerPrefs.GetString("savplayername");
		
		}
		else
		{
			playername = "No Name";
		}
		playernamegui.text = playername;
		
		
		// A stored 0 means music off and any other value means on; the button texture is chosen to
		// match.
		if(UnityEngine.PlayerPrefs.HasKey("music"))
		{
			int ismucisplayed = UnityEngine.PlayerPrefs.GetInt("music");
			if(ismucisplayed == 0)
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
			// With no stored key, music defaults to on and 1 is written so later runs find the
			// key.
			int ismucisplayed = 1;
			btnmusic = btnmusicon;
			UnityEngine.PlayerPrefs.SetInt("music", ismucisplayed);
			initscript.music = true;
		}
		
		TapForTap.PrepareInterstitial();
		
		// Persists the default "music" key written above.
		UnityEngine.PlayerPrefs.Save();
		audio.clip = mainthemesnd;
		audio.Play();
		
		// The fade-in runs only if the music flag set above is true; otherwise the volume stays 0.
		StartCoroutine(musiccome());
	
		StartCoroutine(buttons());
	}
	
	// ORIGINAL LINE: function showexit ()
	public virtual IEnumerator showexit()
	{
		// Status becomes 5 at once, so the exit-panel buttons react while the slide runs. The
		// panel and main move 25 units left per frame. From a parked x of 1000, after 41 frames
		// the panel reaches -25, snaps to 0 and does a short bounce (10, -3, 3, 0) at 0.04 s
		// steps.
		UnityEngine.AudioSource.PlayClipAtPoint(this.menueopensnd, this.levelcamera.transform.position, initscript.volume);
		status = 5;
		while(true)
		{
			SetX(dummieexit, dummieexit.transform.position.x - 25);
			SetX(dummiemain, dummiemain.transform.position.x - 25);
			if(dummieexit.transform.position.x < 0)
			{			
				SetX(dummieexit, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummieexit, 10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummieexit, -3);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummieexit, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummieexit, 0);
				
				// Parks the main panel far off-screen so its buttons cannot be hit.
				SetX(dummiemain, -1000);
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function leaveexit ()
	public virtual IEnumerator leaveexit()
	{
		// Mirrors showexit. Both objects move 25 right per frame until main passes 0; from -1000
		// that takes 41 frames. Then main bounces (-10, 3, -3, 0), the exit panel is parked at
		// 1000 and status returns to 1.
		while(true)
		{
			SetX(dummieexit, dummieexit.transform.position.x + 25);
			SetX(dummiemain, dummiemain.transform.position.x + 25);
			if(dummiemain.transform.position.x > 0)
			{			
				SetX(dummiemain, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 0);
			
				SetX(dummieexit, 1000);
				status = 1;
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function showcredits ()
	public virtual IEnumerator showcredits()
	{
		// Same slide-in and bounce as showexit, for the credits panel and status 4.
		UnityEngine.AudioSource.PlayClipAtPoint(this.menueopensnd, this.levelcamera.transform.position, initscript.volume);
		status = 4;
		while(true)
		{
			SetX(dummiecredit, dummiecredit.transform.position.x - 25);
			SetX(dummiemain, dummiemain.transform.position.x - 25);
			if(dummiecredit.transform.position.x < 0)
			{			
				SetX(dummiecredit, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiecredit, 10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiecredit, -3);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiecredit, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiecredit, 0);
				
				SetX(dummiemain, -1000);
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function leavecredits ()
	public virtual IEnumerator leavecredits()
	{
		// Same slide-out as leaveexit, parking the credits panel at 1000 before status returns to
		// 1.
		while(true)
		{
			SetX(dummiecredit, dummiecredit.transform.position.x + 25);
			SetX(dummiemain, dummiemain.transform.position.x + 25);
			if(dummiemain.transform.position.x > 0)
			{			
				SetX(dummiemain, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 0);
			
				SetX(dummiecredit, 1000);
				status = 1;
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function showhelp ()
	public virtual IEnumerator showhelp()
	{
		// Same slide-in and bounce as showexit, for the help panel and status 3.
		UnityEngine.AudioSource.PlayClipAtPoint(this.menueopensnd, this.levelcamera.transform.position, initscript.volume);
		status = 3;
		while(true)
		{
			SetX(dummiehelp, dummiehelp.transform.position.x - 25);
			SetX(dummiemain, dummiemain.transform.position.x - 25);
			if(dummiehelp.transform.position.x < 0)
			{			
				SetX(dummiehelp, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehelp, 10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehelp, -3);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehelp, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehelp, 0);
				
				SetX(dummiemain, -1000);
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function leavehelp ()
	public virtual IEnumerator leavehelp()
	{
		// Same slide-out as leaveexit for the help panel.
		while(true)
		{
			SetX(dummiehelp, dummiehelp.transform.position.x + 25);
			SetX(dummiemain, dummiemain.transform.position.x + 25);
			if(dummiemain.transform.position.x > 0)
			{			
				SetX(dummiemain, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 0);
			
				SetX(dummiehelp, 1000);
				status = 1;
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function showhs ()
	public virtual IEnumerator showhs()
	{
		// Starts postScore on the highscore script's own coroutine runner before the panel begins
		// sliding in (status 2).
		UnityEngine.AudioSource.PlayClipAtPoint(this.menueopensnd, this.levelcamera.transform.position, initscript.volume);
		hiscript.StartCoroutine(hiscript.postScore());
		status = 2;
		while(true)
		{
			SetX(dummiehi, dummiehi.transform.position.x - 25);
			SetX(dummiemain, dummiemain.transform.position.x - 25);
			if(dummiehi.transform.position.x < 0)
			{			
				SetX(dummiehi, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehi, 10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehi, -3);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehi, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiehi, 0);
				
				SetX(dummiemain, -1000);
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function leavehs ()
	public virtual IEnumerator leavehs()
	{
		// Same slide-out as leaveexit for the highscore panel.
		while(true)
		{
			SetX(dummiehi, dummiehi.transform.position.x + 25);
			SetX(dummiemain, dummiemain.transform.position.x + 25);
			if(dummiemain.transform.position.x > 0)
			{			
				SetX(dummiemain, 0);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -10);
				
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, -3);
			
				yield return new WaitForSeconds(0.04f);
				SetX(dummiemain, 0);
			
				SetX(dummiehi, 1000);
				status = 1;
				yield break;
			}
			
			yield return null;
		}
	}
	
	// ORIGINAL LINE: function buttons ()
	public virtual IEnumerator buttons()
	{
		// Main-panel state to begin with. The loop below polls once per frame and runs for as long
		// as this object lives.
		status = 1;
		for (;;) 
		{
			UnityEngine.RaycastHit hitInfo = default(UnityEngine.RaycastHit);
			UnityEngine.Ray r = this.levelcamera.ScreenPointToRay (UnityEngine.Input.mousePosition);
			// A click counts only when the mouse button went down this frame and the ray hits some
			// collider; each branch below then compares that collider with one button's collider.
			if (UnityEngine.Physics.Raycast (r, out hitInfo) && UnityEngine.Input.GetMouseButtonDown(0) )
			{
				if(hitInfo.collider == buttstart.collider)
				{
					// Swapping to the inactive material gives press feedback; the active one is
					// restored after the wait.
					buttstart.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					// Starts the outgoing transition and the music fade-out together, then saves
					// the name before leaving.
					transscript.StartCoroutine(transscript.transcome());
					
					StartCoroutine(musicgo());
					
					UnityEngine.PlayerPrefs.SetString("savplayername", this.playername);
					UnityEngine.PlayerPrefs.Save();
					
					// A missing "payed" key is treated as unpaid, and 0 is stored for it; any
					// nonzero stored value sets init.ispayed to true.
					if(UnityEngine.PlayerPrefs.HasKey("payed"))
					{
						ispayed = UnityEngine.PlayerPrefs.GetInt("payed");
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
						UnityEngine.PlayerPrefs.SetInt("payed", ispayed);
					}
					
					
					// The 0.25 s wait lets the press sound and transition begin before the scene
					// named "mainmenu" loads; yield break ends polling.
					yield return new WaitForSeconds(0.25f);
					buttstart.renderer.material= buttaktivmat;
					UnityEngine.Application.LoadLevel("mainmenu");
					
					yield break;
					
				}
				
				// The help, highscore and credits buttons do not check status. Their 0.2 s wait
				// also pauses click polling, because it runs inside this coroutine.
				if(hitInfo.collider == butthelp.collider)
				{
					butthelp.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(showhelp());
					
					yield return new WaitForSeconds(0.2f);
					
					butthelp.renderer.material= buttaktivmat;
				}
				
				if(hitInfo.collider == butthi.collider)
				{
					butthi.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(showhs());
					
					yield return new WaitForSeconds(0.2f);
					
					butthi.renderer.material= buttaktivmat;
				}
				
				if(hitInfo.collider == buttcredit.collider)
				{
					buttcredit.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(showcredits());
					
					yield return new WaitForSeconds(0.2f);
					
					buttcredit.renderer.material= buttaktivmat;
				}
				
				// Each back button works only while its own panel's status is set, so hits on
				// hidden back buttons are ignored.
				if(hitInfo.collider == buttbackhs.collider && status == 2)
				{
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(leavehs());
				}
				
				if(hitInfo.collider == buttbackhelp.collider && status == 3)
				{
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(leavehelp());
				}
				
				if(hitInfo.collider == buttbackcredits.collider && status == 4)
				{
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(leavecredits());
				}
				
				if(hitInfo.collider == buttbackexit.collider && status == 5)
				{
					
					buttbackexit.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					StartCoroutine(leaveexit());
					
					yield return new WaitForSeconds(0.2f);
					
					buttbackexit.renderer.material= buttaktivmat;
				}
				
				// The exit button responds only on the exit panel (status 5) and saves the player
				// name before quitting.
				if(hitInfo.collider == buttexit.collider && status == 5)
				{
					buttexit.renderer.material= buttinaktivmat;
					
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
					
					UnityEngine.PlayerPrefs.SetString("savplayername", this.playername);
					UnityEngine.PlayerPrefs.Save();
					
					UnityEngine.Application.Quit();
					
					//exit
				}
				
				
				
				
				
			}
			// Waits one frame before the next raycast poll.
			yield return null;
		}
		
	}
	
	// ORIGINAL LINE: function OnGUI ()
	public virtual void OnGUI()
	{
		// Three width bands set the skin and button size. For example, a width of 800 falls in the
		// middle band and gives 48×48 buttons.
		if(UnityEngine.Screen.width < 490)
		{
			UnityEngine.GUI.skin = smallSkin;
			buttwide = 32;
			buttheight = 32;
		}
		if(UnityEngine.Screen.width >= 490 && UnityEngine.Screen.width < 1024)
		{
			UnityEngine.GUI.skin = mediumSkin;
			buttwide = 48;
			buttheight = 48;
		}
		if(UnityEngine.Screen.width >= 1024)
		{
			UnityEngine.GUI.skin = bigSkin;
			buttwide = 64;
			buttheight = 64;
		}
		
		// Top-right corner with a 2-pixel margin, since height - height + 2 is 2; at width 800 and
		// size 48, x is 750.
		exitRect = new UnityEngine.Rect(UnityEngine.Screen.width - buttwide - 2, UnityEngine.Screen.height - UnityEngine.Screen.height + 2, buttwide, buttheight);

		// Top-left corner at (2, 2).
		musicRect = new UnityEngine.Rect(UnityEngine.Screen.width - UnityEngine.Screen.width + 2, UnityEngine.Screen.height - UnityEngine.Screen.height + 2, buttwide, buttheight);
		
		if(transscript.intransition == false)
		{
			
			if(status == 1)
			{
				// Centred name field four buttons wide, limited to 10 characters. At 800×600 with
				// size 48 it sits at x 304, y 292, width 192.
				playername = UnityEngine.GUI.TextField(new UnityEngine.Rect(UnityEngine.Screen.width - UnityEngine.Screen.width / 2 - buttwide*2, UnityEngine.Screen.height - UnityEngine.Screen.height / 2 - 8, buttwide*4, buttheight), playername, 10);
			}

			// The skin switches after the text field, so only the icon buttons use the
			// no-background skin.
			UnityEngine.GUI.skin = gamesSkinnobg;

			if(UnityEngine.GUI.Button(new UnityEngine.Rect(musicRect), btnmusic))
			{			
				UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
								
				// The toggle checks the current volume, not the music flag. Any volume above 0
				// switches music off at once; at 0 it jumps straight to full volume.
				if(initscript.volume > 0)
				{
					initscript.volume = 0;
					btnmusic = btnmusicoff;
					initscript.music = false;
					UnityEngine.PlayerPrefs.SetInt("music", 0);
					UnityEngine.PlayerPrefs.Save();
				}
				else
				{
					initscript.volume = 1;
					btnmusic = btnmusicon;
					initscript.music = true;
					UnityEngine.PlayerPrefs.SetInt("music", 1);
					
					UnityEngine.PlayerPrefs.Save();
				}
			}
			
			// The exit button is drawn only on the main panel, so it cannot reopen the exit panel
			// while another panel is showing.
			if(status == 1)
			{
				if(UnityEngine.GUI.Button(new UnityEngine.Rect(exitRect), btnexit))
				{			
					UnityEngine.AudioSource.PlayClipAtPoint(this.buttpushsnd, this.levelcamera.transform.position, initscript.volume);
				
					StartCoroutine(showexit());	
				}	
			}		
		}
		
		
	}
	
	public mainmenu()
	{
	}
}
