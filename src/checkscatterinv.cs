/*
 * Checks the 15 values of a finished spin for scatters and then drives everything that follows:
 * the payout, the symbol animations, the free-game count and the move between the base and feature
 * screens. checkscatter adds each valwXpY value equal to 0 on the five walze scripts to the static
 * nrscatter, and scatterchecked makes sure a spin is counted only once. With three or more,
 * control passes to playscatter, either at once or after standbyhelp01 waits for init.helpaktiv to
 * reach 0; with fewer, checkscatter settles the spin itself. playscatter pays 100, 200 or 400,
 * starts one Aniw… coroutine per scatter, and then either continues the free games, enters the
 * feature with nrscatter free games, or hands five or more to bigwinscatterpres. Money and
 * counters live in static init fields and on initscript, and the bigtxt and bigwin blink sequences
 * run as separate coroutines beside this flow.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class checkscatterinv : MonoBehaviour
{
	
	// This script controls the game operation concerning the scatter stuff.
	
	// --- Script & object variables ---
	
	public init initscript;
	/// <summary>
	/// jpscr, transscript and the walze scripts are driven here by coroutine name strings such as
	/// postjackpot, getjp2credit, Reel1, free_to_base1 and base_to_feature1. Renaming those methods
	/// therefore breaks these calls at run time, not at compile time.
	/// </summary>
	public jackpot jpscr;
	public transition transscript;
	/// <summary>
	/// Each walze script exposes three values; for walze1scr these are valw1p1 to valw1p3. Both
	/// checkscatter and playscatter treat 0 as a scatter, so their 15 checks must stay in step or
	/// the count and the animations will disagree.
	/// </summary>
	public walze1inv walze1scr;
	public walze2inv walze2scr;
	public walze3inv walze3scr;
	public walze4inv walze4scr;
	public walze5inv walze5scr;
	
	public int scatter;
	/// <summary>
	/// nrscatter is static, so all instances share one count and it keeps its value between calls.
	/// checkscatter only ever adds to it. In this class it is set back to 0 only in the reset
	/// blocks of checkscatter, playscatter, spinend and bigwinscatterpres.
	/// </summary>
	[System.NonSerialized]
	public static  int nrscatter;
	/// <summary>
	/// scatterchecked gates the flow. At 0, checkscatter may count; 1 means counted but not yet
	/// paid; 2 means paid. playscatter pays and animates only when it finds 1, and every Aniw…
	/// coroutine writes 0 back when it ends.
	/// </summary>
	public int scatterchecked;
	
	/// <summary>
	/// There is one scattdum object per checked value. playscatter puts scatterMaterial on it while
	/// the matching animation runs, and that animation puts linedefMaterial back on its last step.
	/// </summary>
	public GameObject scattdumw1p1;
	public GameObject scattdumw1p2;
	public GameObject scattdumw1p3;
	public GameObject scattdumw2p1;
	public GameObject scattdumw2p2;
	public GameObject scattdumw2p3;
	public GameObject scattdumw3p1;
	public GameObject scattdumw3p2;
	public GameObject scattdumw3p3;
	public GameObject scattdumw4p1;
	public GameObject scattdumw4p2;
	public GameObject scattdumw4p3;
	public GameObject scattdumw5p1;
	public GameObject scattdumw5p2;
	public GameObject scattdumw5p3;
	
	/// <summary>
	/// These 15 objects show the symbols. For each scatter, playscatter swaps the object's material
	/// to initscript.symbscatterspriteMaterial, and the matching Aniw… coroutine then drives that
	/// material's texture offset and scale.
	/// </summary>
	public GameObject w1p1;
	public GameObject w1p2;
	public GameObject w1p3;
	public GameObject w2p1;
	public GameObject w2p2;
	public GameObject w2p3;
	public GameObject w3p1;
	public GameObject w3p2;
	public GameObject w3p3;
	public GameObject w4p1;
	public GameObject w4p2;
	public GameObject w4p3;
	public GameObject w5p1;
	public GameObject w5p2;
	public GameObject w5p3;
	
	public Material scatterMaterial;
	public Material linedefMaterial;
	
	
	// this function runs once only at start-up
	public void  Start ()
	{
		// The big-win particles start switched off and bigtxt starts fully transparent, so neither
		// shows until bigwinpres or bigwinscatterpres turns them on.
		bigwin.particleEmitter.emit = false;
		int curcolalpha = 0;
		// Color is a struct, so the color is read into a copy, its alpha is changed and the copy
		// is written back. Assigning .a straight onto the material's color property would not
		// compile. The int 0 converts implicitly to the float alpha.
		Color curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
	}
	
	public int currentstatus;
	/// <summary>
	/// contrscr supplies three things: the audio source whose volume checkscatter sets to three
	/// times this object's volume (for example, 0.2 gives 0.6), the five buttons whose materials
	/// are restored after a base spin, and checklevel.
	/// </summary>
	public gamecontrol contrscr;
	/// <summary>
	/// buttvisible is put back on a line or bet button only while that value can still move in that
	/// direction.
	/// </summary>
	public Material buttvisible;
	public Material buttnotvisible;
	
	/// <summary>
	/// Both materials are swapped onto bigtxt: bwmat for the big-win blink and jpmat for the blink
	/// that runs beside getjp2credit.
	/// </summary>
	public Material bwmat;
	public Material jpmat;
	/// <summary>
	/// The blink sequences switch bigwin's particleEmitter and bigtxt's alpha together. bigwin
	/// therefore needs a particle emitter component, and bigtxt needs a renderer whose material
	/// color alpha is honoured.
	/// </summary>
	public GameObject bigwin;
	public GameObject bigtxt;
	
	
	// ---> Look for SCATTER in each walze ----
	
	public IEnumerator checkscatter ()
	{
		
		// adjust sound volume to 300%
		contrscr.audio.volume = this.audio.volume * 3;
		
		// checkscatter runs as a coroutine, so its yields pause only this method and its caller
		// carries on. It counts first and then branches: three or more scatters go to playscatter,
		// fewer are settled here.
		initscript.linecheck = 0;
		// Counting happens only when scatterchecked is 0, so a second call for the same spin adds
		// nothing. The count is added onto nrscatter, which must already be 0. Example: 0 at
		// valw1p2, valw3p1 and valw5p3, with no 0 elsewhere, gives nrscatter = 3.
		if (scatterchecked == 0) {
		
			// The 15 tests are independent. Every 0 adds one, whatever else is on the same walze,
			// so one walze alone can supply up to three scatters.
			if (walze1scr.valw1p1 == 0) {
				nrscatter++;
			}
			if (walze1scr.valw1p2 == 0) {
				nrscatter++;
			}
			if (walze1scr.valw1p3 == 0) {
				nrscatter++;
			}
		
			if (walze2scr.valw2p1 == 0) {
				nrscatter++;
			}
			if (walze2scr.valw2p2 == 0) {
				nrscatter++;
			}
			if (walze2scr.valw2p3 == 0) {
				nrscatter++;
			}
		
			if (walze3scr.valw3p1 == 0) {
				nrscatter++;
			}
			if (walze3scr.valw3p2 == 0) {
				nrscatter++;
			}
			if (walze3scr.valw3p3 == 0) {
				nrscatter++;
			}
		
			if (walze4scr.valw4p1 == 0) {
				nrscatter++;
			}
			if (walze4scr.valw4p2 == 0) {
				nrscatter++;
			}
			if (walze4scr.valw4p3 == 0) {
				nrscatter++;
			}
		
			if (walze5scr.valw5p1 == 0) {
				nrscatter++;
			}
			if (walze5scr.valw5p2 == 0) {
				nrscatter++;
			}
			if (walze5scr.valw5p3 == 0) {
				nrscatter++;
			}
		
			// Setting 1 marks the spin as counted and not yet paid, which is the only state in
			// which playscatter pays and starts the animations.
			scatterchecked = 1;
			initscript.linecheck = 0;
			
		} 
		
		// ---> 3 or more Scatters found ----
		
		if (nrscatter >= 3) {
			// basegame and gamerun are raised for the scatter presentation. gamerun goes back to 0
			// when playscatter or bigwinscatterpres enter the feature from the base screen.
			initscript.basegame = 1;
			initscript.gamerun = 1;
			// With init.helpaktiv at 0, playscatter starts after a 0.05 s pause. Otherwise
			// standbyhelp01 takes over and keeps checking every 0.1 s until helpaktiv is 0.
			if (init.helpaktiv == 0) {
				yield return new WaitForSeconds(0.05f);
				StartCoroutine(playscatter());
			} else {
				yield return new WaitForSeconds(0.05f);
				standbyhelp01();
			}
        } //  end of scatter if
		  //  --- no Scatter found ---
		  
		else {
			// --- if no scatter found & still in base game --->
			if (initscript.basescreen == true) {
				// This is the base-screen spin with fewer than three scatters. The spin ends here,
				// so the counters and gamerun are cleared before the buttons are re-enabled and
				// spinend runs.
				nrscatter = 0;
				scatterchecked = 0;
				initscript.gamerun = 0;
				
				// activate buttons
				contrscr.buttspin.renderer.material = initscript.buttcirc_norm;
				contrscr.buttpay.renderer.material = initscript.buttrect_norm;
				// The plus and minus buttons reappear only while there is room to move: lines
				// within 1 to 25 and bet within 1 to 50. Example: with 25 lines only the minus
				// button gets buttvisible, and the plus button keeps the material it already had.
				if (init.nrwlines < 25) contrscr.buttlineplus.renderer.material = buttvisible;
				if (init.nrwlines > 1) contrscr.buttlineminus.renderer.material = buttvisible;
				if (init.bet < 50) contrscr.buttbetplus.renderer.material = buttvisible;
				if (init.bet > 1) contrscr.buttbetminus.renderer.material = buttvisible;
				
				// jackpotwin takes this spin's win before postjackpot starts. lastwin is then used
				// for the big-win test and the GUI before it is zeroed further down, so these
				// steps must stay in this order.
				init.jackpotwin = init.lastwin;
				jpscr.StartCoroutine("postjackpot");
				
				// A big win is more than three times the total bet. With totbet 10, a lastwin of
				// 31 starts bigwinpres and a lastwin of 30 does not. bigwinpres runs alongside
				// this method, which does not wait for it.
				if (init.lastwin > 3 * init.totbet) {
					StartCoroutine("bigwinpres");
				}
				
				initscript.Guiscore.text = init.score.ToString();
				initscript.Guinewwin.text = init.lastwin.ToString();
				initscript.GuiCredit.text = init.credit.ToString();
				init.lastwin = 0;
	            
				// spinend clears the rest of the spin state and sets the info line. When credit is
				// 0 or less, it also starts the move to the pay screen.
				StartCoroutine("spinend");
				
			} else 
				// --- game is in the feature game ---
			{
				// This is the feature screen with no new scatter win. After a 1.5 s pause one free
				// game is used up, the spin state is reset, and either the next free spin or the
				// return to the base screen starts.
				initscript.GuiInfoline.text = "Free Game run automatically!";
				yield return new WaitForSeconds(1.5f);
				init.freegames--;
				initscript.GuiGamesleft.text = init.freegames.ToString();
				nrscatter = 0;
				scatterchecked = 0;
				initscript.gamerun = 0;
				// creditstrg and lastwinstrg take their text here, before lastwin is zeroed a few
				// lines below.
				initscript.creditstrg = init.credit.ToString();
				initscript.lastwinstrg = init.lastwin.ToString();
				
				init.jackpotwin = init.lastwin;
				jpscr.StartCoroutine("postjackpot");
				
				if (init.lastwin > 3 * init.totbet) {
            	StartCoroutine("bigwinpres");
				}
            
				// lastwin is cleared only after jackpotwin and the big-win test have used it, so
				// Guinewwin shows 0 from here on.
				init.lastwin = 0;
				initscript.Guinewwin.text = init.lastwin.ToString();
				initscript.GuiCredit.text = init.credit.ToString();
				// Example: with freegames at 1 before this block, the decrement leaves 0, so
				// free_to_base1 starts instead of another Reel1.
				if (init.freegames > 0) {
					walze1scr.StartCoroutine("Reel1");
				} else {
					transscript.StartCoroutine("free_to_base1");
				}
				
			}
			
			// save values
			PlayerPrefs.SetInt("credit", init.credit);
			// Both branches above end here. Credit and score are stored and flushed with
			// PlayerPrefs.Save, then checklevel runs. This save belongs to the fewer-than-three
			// path; the scatter path saves inside playscatter.
			PlayerPrefs.SetInt("score", init.score);
			PlayerPrefs.Save();
			
			contrscr.checklevel();
			
		}

	} // --- end of checkscatter ----
	
	// --- presentation stuff ---
	
	public IEnumerator playscatter ()
	{
		
        // Only the first run after counting pays, because scatterchecked moves to 2 at once. A
        // later run finds 2, skips the payout and the animations, and goes straight to the
        // free-game handling below.
        if (scatterchecked == 1) {
			scatterchecked = 2;
			
			// SCATTER sound
			AudioSource.PlayClipAtPoint(initscript.symbscattsnd, new Vector3(250, 0, 220), initscript.volume);
			
			// newwin is cleared before the count is matched. 3 scatters give 100, 4 give 200, and
			// 5 or more give 400. Because nrscatter is at least 3 here, one of the three cases
			// always applies.
			init.newwin = 0;
			
			if (nrscatter == 3) {
				init.newwin = 100;
				initscript.GuiInfoline.text = "3 x Scatter = 100";
			}
			if (nrscatter == 4) {
				init.newwin = 200;
				initscript.GuiInfoline.text = "4 x Scatter = 200";
			}
			if (nrscatter >= 5) {
				init.newwin = 400;
				initscript.GuiInfoline.text = "5 x Scatter = 400";
			}
			
			// On the feature screen, the scatter pay is added to lastwin, so the shown win and
			// jackpotwin both include it. Example: lastwin 40 with 4 scatters gives lastwin 240,
			// and credit and score each rise by 200.
			if (!initscript.basescreen) {
				      init.lastwin += init.newwin;
					  init.jackpotwin = init.lastwin;
					  jpscr.StartCoroutine("postjackpot");
					  init.credit += init.newwin;
					  init.score += init.newwin;
					  initscript.Guiscore.text = init.score.ToString();
					  initscript.Guinewwin.text = init.lastwin.ToString();
					  initscript.GuiCredit.text = init.credit.ToString();

					  // save values
					  PlayerPrefs.SetInt("credit", init.credit);
					  PlayerPrefs.SetInt("score", init.score);
					  PlayerPrefs.Save();
			} else {
				// On the base screen only credit and score take the pay, and lastwin is left
				// unchanged. jackpotwin therefore gets lastwin + newwin while Guinewwin still
				// shows lastwin. Example: lastwin 20 with 3 scatters gives jackpotwin 120 and a
				// shown win of 20.
				init.credit += init.newwin;
				init.score += init.newwin;
				init.jackpotwin = init.lastwin + init.newwin;
				jpscr.StartCoroutine("postjackpot");
				initscript.Guiscore.text = init.score.ToString();
				initscript.Guinewwin.text = init.lastwin.ToString();
				initscript.GuiCredit.text = init.credit.ToString();

				// save values
				PlayerPrefs.SetInt("credit", init.credit);
				PlayerPrefs.SetInt("score", init.score);
				PlayerPrefs.Save();
			}
			
			/////////// w1p1 ///////////
			if (walze1scr.valw1p1 == 0) {
				// Both materials are set before the animation starts, because the coroutine's
				// first step already writes offset and scale on w1p1's material. All the
				// animations start in the same frame and play together.
				scattdumw1p1.renderer.material = scatterMaterial;
				w1p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw1p1());
			}    
			if (walze1scr.valw1p2 == 0) {
				scattdumw1p2.renderer.material = scatterMaterial;
				w1p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw1p2());
			}  
			if (walze1scr.valw1p3 == 0) {
				scattdumw1p3.renderer.material = scatterMaterial;
				w1p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw1p3());
			}
			if (walze2scr.valw2p1 == 0) {
				scattdumw2p1.renderer.material = scatterMaterial;
				w2p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw2p1());
			}    
			if (walze2scr.valw2p2 == 0) {
				scattdumw2p2.renderer.material = scatterMaterial;
				w2p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw2p2());
			}  
			if (walze2scr.valw2p3 == 0) {
				scattdumw2p3.renderer.material = scatterMaterial;
				w2p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw2p3());
			} 
			if (walze3scr.valw3p1 == 0) {
				scattdumw3p1.renderer.material = scatterMaterial;
				w3p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw3p1());
			}    
			if (walze3scr.valw3p2 == 0) {
				scattdumw3p2.renderer.material = scatterMaterial;
				w3p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw3p2());
			}  
			if (walze3scr.valw3p3 == 0) {
				scattdumw3p3.renderer.material = scatterMaterial;
				w3p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw3p3());
			} 
			if (walze4scr.valw4p1 == 0) {
				scattdumw4p1.renderer.material = scatterMaterial;
				w4p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw4p1());
			}    
			if (walze4scr.valw4p2 == 0) {
				scattdumw4p2.renderer.material = scatterMaterial;
				w4p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw4p2());
			}  
			if (walze4scr.valw4p3 == 0) {
				scattdumw4p3.renderer.material = scatterMaterial;
				w4p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw4p3());
			} 
			if (walze5scr.valw5p1 == 0) {
				scattdumw5p1.renderer.material = scatterMaterial;
				w5p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw5p1());
			}    
			if (walze5scr.valw5p2 == 0) {
				scattdumw5p2.renderer.material = scatterMaterial;
				w5p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw5p2());
			}  
			if (walze5scr.valw5p3 == 0) {
				scattdumw5p3.renderer.material = scatterMaterial;
				w5p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine(Aniw5p3());
			}
        } //  !!! if scatterchecked == 1 !!!
		
    

		// Fewer than five scatters get their follow-up here. Five or more go to bigwinscatterpres,
		// which runs the same follow-up after its blink sequences.
		if (nrscatter < 5) {
			// less than 5 scatters: continue the free games or go to the feature screen
			if (!initscript.basescreen) {

				// In the feature, this spin uses up one free game; the scatters add none.
				init.freegames--;
				initscript.GuiGamesleft.text = init.freegames.ToString();
				if (init.lastwin > 3 * init.totbet) {
					StartCoroutine("bigwinpres");
				}
             
				// Reel1 or free_to_base1 starts only after this 3 s wait, by which time the
				// roughly 1 s symbol animations have ended.
				yield return new WaitForSeconds(3);
				if (init.freegames > 0) {
					walze1scr.StartCoroutine("Reel1");
				} else {
					transscript.StartCoroutine("free_to_base1");
				}

			} else {
				if (init.lastwin > 3 * init.totbet) {
					StartCoroutine("bigwinpres");
				}
				
				// From the base screen, the free-game count equals the scatter count, so 3
				// scatters give 3 and 4 give 4. It must be read before nrscatter is zeroed on the
				// next line.
				init.freegames = nrscatter;
				nrscatter = 0;
				scatterchecked = 0;
				// After this 1.5 s pause the flags are cleared and basescreen is set to false.
				// From then on, later checkscatter and playscatter calls take their feature-screen
				// paths.
				yield return new WaitForSeconds(1.5f);

				initscript.gamerun = 0;
				initscript.buffer = 0;
				init.newwin = 0;
				initscript.basescreen = false;
				transscript.StartCoroutine("base_to_feature1");
			}
			
			// checklevel runs once the waits above are over, while the transition or spin that was
			// just started is still under way.
			contrscr.checklevel();	
			
		} else {
			
			// --- BIG WIN presentation ---

			StartCoroutine("bigwinscatterpres");

		} // end of IF on nrscatter

	} // --- end of playscatter ---
	
	
	public IEnumerator bigwinpres ()
	{
		// bigtxt blinks with bwmat: alpha 1 for 0.75 s, then 0 for 0.25 s, three times over, about
		// 3 s in all. The particles run for the first 1.75 s.
		bigtxt.renderer.material = bwmat;
		bigwin.particleEmitter.emit = true;
		
		// Alpha is kept in an int and converted to float when assigned, so only 0 and 1 ever
		// occur. The text is either hidden or fully shown, with no fade.
		int curcolalpha = 1;
		Color curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.75f);
		
		curcolalpha = 0;
		curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.25f);
		
		curcolalpha = 1;
		curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.75f);
		bigwin.particleEmitter.emit = false;
		
		curcolalpha = 0;
		curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.25f);
		
		curcolalpha = 1;
		curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.75f);
		
		curcolalpha = 0;
		curCol = bigtxt.renderer.material.color;
		curCol.a = curcolalpha;
		bigtxt.renderer.material.color = curCol;
		yield return new WaitForSeconds(0.25f);
		
	}
	
	
   // game end stuff	
	public IEnumerator spinend ()
	{
		
		// Clearing nrscatter and scatterchecked here lets the next checkscatter count from 0.
		// gamerun, buffer and newwin are cleared along with them.
		nrscatter = 0;
		scatterchecked = 0;
		initscript.gamerun = 0;
		initscript.buffer = 0;
		init.newwin = 0;
		
		
		// Credit of 0 or below plays the error sound and starts base_to_pay on transscript.
		// Otherwise the info line asks for the next spin.
		if (init.credit <= 0) {
			AudioSource.PlayClipAtPoint(initscript.errorsnd, new Vector3(250, 0, 220), initscript.volume);
			transscript.StartCoroutine("base_to_pay");
			initscript.GuiInfoline.text = "No more Credits!";
		} else {
			initscript.GuiInfoline.text = "Push Spin Button!";
		}
		// The whole body runs in the frame that StartCoroutine is called, and yield break ends it
		// without waiting.
		yield break;
		
	}
	
	
	// big win presentation after 5 or more scatters
	
	public IEnumerator bigwinscatterpres ()
	{
		
		// This handles five or more scatters. When lastwin is at most three times totbet, only the
		// jackpot part runs: getjp2credit starts on jpscr, and bigtxt blinks with jpmat for about
		// 3 s before the follow-up.
		if (init.lastwin <= 3 * init.totbet) {
			
			jpscr.StartCoroutine("getjp2credit");	
			bigtxt.renderer.material = jpmat;
			bigwin.particleEmitter.emit = true;
			
			int curcolalpha = 1;
			Color curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			curcolalpha = 1;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit = false;
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			curcolalpha = 1;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			// This is the same follow-up as in playscatter. In the feature, one free game is used
			// and the next step starts after 3 s. On the base screen, freegames is set to
			// nrscatter (for example 5) before the feature is entered.
			if (!initscript.basescreen) {
				init.freegames--;
				initscript.GuiGamesleft.text = init.freegames.ToString();
				yield return new WaitForSeconds(3);
				if (init.freegames > 0) {
					walze1scr.StartCoroutine("Reel1");
				} else {
					transscript.StartCoroutine("free_to_base1");
				}

			} else {
			
				init.freegames = nrscatter;
				nrscatter = 0;
				scatterchecked = 0;
				yield return new WaitForSeconds(1.5f);

				initscript.gamerun = 0;
				initscript.buffer = 0;
				init.newwin = 0;
				initscript.basescreen = false;
				transscript.StartCoroutine("base_to_feature1");
			}
			contrscr.checklevel();	
			
		} else {
			// Above three times totbet, the big-win blink with bwmat runs first. It ends with a
			// 0.5 s pause, so the jackpot blink starts about 3.25 s in and finishes about 6.25 s
			// in, before the follow-up's own wait.
			bigtxt.renderer.material = bwmat;
			bigwin.particleEmitter.emit = true;
			
			int bwalpha = 1;
			Color bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.75f);
			
			bwalpha = 0;
			bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.25f);
			
			bwalpha = 1;
			bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit = false;
			
			bwalpha = 0;
			bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.25f);
			
			bwalpha = 1;
			bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.75f);
			
			bwalpha = 0;
			bwCol = bigtxt.renderer.material.color;
			bwCol.a = bwalpha;
			bigtxt.renderer.material.color = bwCol;
			yield return new WaitForSeconds(0.5f);
			
			// getjp2credit starts only here, after the big-win blink, so it runs alongside the
			// jackpot blink.
			jpscr.StartCoroutine("getjp2credit");
			bigtxt.renderer.material = jpmat;
			bigwin.particleEmitter.emit = true;
			
			int curcolalpha = 1;
			Color curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			curcolalpha = 1;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit = false;
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			curcolalpha = 1;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.75f);
			
			curcolalpha = 0;
			curCol = bigtxt.renderer.material.color;
			curCol.a = curcolalpha;
			bigtxt.renderer.material.color = curCol;
			yield return new WaitForSeconds(0.25f);
			
			// This follow-up is identical to the one in the lower-win branch above, so a change to
			// either must be made in both.
			if (!initscript.basescreen) {
				init.freegames--;
				initscript.GuiGamesleft.text = init.freegames.ToString();
				yield return new WaitForSeconds(3);
				if (init.freegames > 0) {
					walze1scr.StartCoroutine("Reel1");
				} else {
					transscript.StartCoroutine("free_to_base1");
				}

			} else {
				
				init.freegames = nrscatter;
				nrscatter = 0;
				scatterchecked = 0;
				yield return new WaitForSeconds(1.5f);

				initscript.gamerun = 0;
				initscript.buffer = 0;
				init.newwin = 0;
				initscript.basescreen = false;
				transscript.StartCoroutine("base_to_feature1");
			}
			contrscr.checklevel();
		}
	}

	
	// --- animation stuff ---
	
	public IEnumerator Aniw1p1 ()
	{
		// The texture is treated as a 5 by 5 sheet, so the scale is 1/5 = 0.2 on both axes. With
		// Unity's UV origin at the bottom left, the offset (0, 0.8) shows the top-left tile.
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p1.renderer.material.SetTextureScale("_MainTex", size);

		// There are 25 steps 0.04 s apart, about 1 s per run. Each step moves the offset 0.2 to
		// the right, and once x passes 0.8 it returns to 0 one row lower. For example, from (0.8,
		// 0.8) the next step gives (0, 0.6).
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p1.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			// On the last step, scattdumw1p1 gets linedefMaterial back and scatterchecked returns
			// to 0, before the final wait. The sprite material stays on w1p1.
			if (steps == 25) {
				scattdumw1p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
				
	/// <summary>
	/// Aniw1p2 to Aniw5p3 repeat Aniw1p1 step for step, each on its own w and scattdum pair. A
	/// change to the timing or tile layout must be made in all fifteen.
	/// </summary>
	public IEnumerator Aniw1p2 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p2.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw1p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
				
	public IEnumerator Aniw1p3 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f;
		w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p3.renderer.material.SetTextureScale("_MainTex", size);
            
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);

			w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw1p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
				
	//  --------------		
	
	public IEnumerator Aniw2p1 ()
	{
		// Like the others, this one is started only by playscatter, and only when valw2p1 was 0 at
		// the moment of payout.
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p1.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw2p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw2p2 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p2.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw2p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw2p3 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f;
		w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p3.renderer.material.SetTextureScale("_MainTex", size);
            
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);

			w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw2p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	// ------------		
	
	public IEnumerator Aniw3p1 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p1.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw3p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw3p2 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p2.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw3p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw3p3 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f;
		w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p3.renderer.material.SetTextureScale("_MainTex", size);
            
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);

			w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw3p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	// ------------		
	
	public IEnumerator Aniw4p1 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p1.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p1.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw4p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw4p2 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p2.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p2.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw4p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw4p3 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f;
		w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p3.renderer.material.SetTextureScale("_MainTex", size);
            
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);

			w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p3.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw4p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	// ------------		
	
	public IEnumerator Aniw5p1 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p1.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p1.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			// Because every running animation writes scatterchecked = 0 at its end, and all of
			// them start in the same frame, the value is back at 0 about 1 s after the payout.
			if (steps == 25) {
				scattdumw5p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw5p2 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f; 
		w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p2.renderer.material.SetTextureScale("_MainTex", size);

		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);
			
			w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p2.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				scattdumw5p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public IEnumerator Aniw5p3 ()
	{
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;

		int steps = 0;
		float posx = 0.0f;
		float posy = 0.8f; 

		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);

		float movex = 0.20f;
		float movey = 0.20f;
		w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p3.renderer.material.SetTextureScale("_MainTex", size);
            
		while (steps < 25) {
			posx = posx + movex;
			if (posx > 0.8f) {
				posx = 0.0f;
				posy = posy - 0.2f;
			}
			offset = new Vector2(posx, posy);

			w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p3.renderer.material.SetTextureScale("_MainTex", size);
            
			steps++;
			if (steps == 25) {
				// This is the last of the fifteen. It resets scattdumw5p3 and scatterchecked the
				// same way as the others.
				scattdumw5p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// standbyhelp01 and standbyhelp012 form a polling loop that starts playscatter by name once
	/// init.helpaktiv is 0. Example: if helpaktiv drops to 0 at 0.35 s, the fifth check, 0.4 s
	/// after the first, starts playscatter.
	/// </summary>
	public void standbyhelp01 ()
	{
		if (init.helpaktiv == 0) StartCoroutine("playscatter");
		else StartCoroutine("standbyhelp012");
	}
	
	public IEnumerator standbyhelp012 ()
	{
		// The 0.1 s wait keeps the loop from re-checking within one frame. There is no cap on the
		// number of rounds; the loop ends only when helpaktiv becomes 0.
		yield return new WaitForSeconds(0.1f);
		standbyhelp01();
	}

}
