/*
 * Drives the first reel of a slot machine. The Reel1 coroutine charges the bet or shows the free
 * games left, hides the line and bet buttons, and then turns six symbol objects and the reel body
 * once per frame. On every third frame, one position turns a further 90 degrees and gets a new
 * symbol from its mathw1pN method, which rolls an index from 0 to 8 and swaps in the matching
 * material from initscript. At frame 18 it starts walze2's Reel2, so the next reel begins while
 * this one still turns, and at frame 72 it hands off to Reel1bounce, which wobbles the reel to
 * rest. Start must have run before the bounce, because the bounce finds the reel by the name Start
 * gives it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze1 : MonoBehaviour
{	
	/// <summary>
	/// Shared state read and written by every method here: symbol materials, forced symbols, spin
	/// speed, GUI texts, and the transforms that Reel1 rotates.
	/// </summary>
	public init initscript;
	public ad scatter;
	/// <summary>
	/// Its Reel2 coroutine is started from step 18 of Reel1 or from pausespinp02.
	/// </summary>
	public walze2 walze2scr;

	/// <summary>
	/// Frame counter of the current spin, running from 0 to 72; it only advances while help is
	/// inactive.
	/// </summary>
	public int stepsr1;
	/// <summary>
	/// Symbol index 0 to 8 last drawn for each of the six positions; each value selects one of
	/// initscript's nine symbol materials.
	/// </summary>
	public int valw1p1;
	public int valw1p2;
	public int valw1p3;
	public int valw1p4;
	public int valw1p5;
	public int valw1p6;	    
	
	/// <summary>
	/// Objects whose renderer material shows the drawn symbol; the math methods write these, while
	/// Reel1 rotates the initscript objects of the same names.
	/// </summary>
	public GameObject w1p1;
	public GameObject w1p2;
	public GameObject w1p3;
	public GameObject w1p4;
	public GameObject w1p5;
	public GameObject w1p6;
	
	/// <summary>
	/// Raw rolls from 1 to 99 kept from the last draw of positions 1 to 3.
	/// </summary>
	public int fieldw1p1;
	public int fieldw1p2;
	public int fieldw1p3;
	
	public gamecontrol contrscr;	
	/// <summary>
	/// Swapped onto the line and bet buttons for the length of a spin.
	/// </summary>
	public Material buttnotvisible;
	/// <summary>
	/// Its particle emitter runs from the start of Reel1 until the end of Reel1bounce.
	/// </summary>
	public GameObject bubble1;
	
	public int testspins;	
	public int spindone;

	/// <summary>
	/// Sets the starting value of testspins; Unity replaces it with any value serialized for the
	/// component.
	/// </summary>
	public walze1 ()
	{		
		testspins=200;
	}
	
	// Use this for initialization
	public virtual void  Start ()
	{
		// Reel1bounce looks this object up with GameObject.Find("reel1"), so the rename must
		// happen before any bounce runs.
		this.name = "reel1";
		bubble1.particleEmitter.emit = false;		
	}

	//*** Mathematik des Slots ***//	
	//******* W1 P1 *************//
	public virtual  void  mathw1p1 ()
	{
		bool capture = true;
		// Random.Range with ints excludes the maximum, so the roll is 1 to 99. Out of 99, the
		// bands give symbol 0 to 4 rolls, 1 to 4, 2 to 7, 3 to 7, 4 to 8, 5 to 10, 6 to 22, 7 to
		// 22 and 8 to 15. For example, 40 yields 5 and 41 yields 6.
		this.fieldw1p1 = UnityEngine.Random.Range(1, 100);
		if (this.fieldw1p1 < 5)  {this.valw1p1 = 0;} //MAX WIN FIRST
		if (this.fieldw1p1 >= 5 && this.fieldw1p1 < 9)  {this.valw1p1 = 1;}//2
		if (this.fieldw1p1 >= 9 && this.fieldw1p1 < 16)  {this.valw1p1 = 2;}//3		
		if (this.fieldw1p1 >= 16 && this.fieldw1p1 < 23)  {this.valw1p1 = 3;}//4
		if (this.fieldw1p1 >= 23 && this.fieldw1p1 < 31)  {this.valw1p1 = 4;}//5
		if (this.fieldw1p1 >= 31 && this.fieldw1p1 < 41)  {this.valw1p1 = 5;}//BONUS
		if (this.fieldw1p1 >= 41 && this.fieldw1p1 < 63)  {this.valw1p1 = 6;}
		if (this.fieldw1p1 >= 63 && this.fieldw1p1 < 85)  {this.valw1p1 = 7;}
		if (this.fieldw1p1 >= 85)  {this.valw1p1 = 8;}//SCATTER
		
		// While initscript.capture is true, the symbol comes from initscript.w1symb1 instead of
		// the roll; the roll still runs, so fieldw1p1 changes anyway.
		if (initscript.capture == capture) {this.valw1p1 = this.initscript.w1symb1;}
		
		// Each index from 0 to 8 sets its own material; any other value leaves the previous
		// material on the position.
		if (this.valw1p1 == 0) {this.w1p1.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p1 == 1) {this.w1p1.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p1 == 2) {this.w1p1.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p1 == 3) {this.w1p1.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p1 == 4) {this.w1p1.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p1 == 5) {this.w1p1.renderer.material = this.initscript.symb5spriteMaterial;}
		if (this.valw1p1 == 6) {this.w1p1.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p1 == 7) {this.w1p1.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p1 == 8) {this.w1p1.renderer.material = this.initscript.symb8spriteMaterial;}//Scatter
	}

	//******* W1 P2 ***************//
	public virtual  void  mathw1p2 ()
	{
		bool capture = true;
	    this.fieldw1p2 = UnityEngine.Random.Range(1, 100);
		// Same bands as position 1 except for the first two: symbol 0 covers rolls 1 to 5 (5 of
		// 99) and symbol 1 covers 6 to 8 (3 of 99).
		if (this.fieldw1p2 < 6)  {this.valw1p2 = 0;} //MAX WIN FIRST
		if (this.fieldw1p2 >= 6 && this.fieldw1p2 < 9)  {this.valw1p2 = 1;}//2
		if (this.fieldw1p2 >= 9 && this.fieldw1p2 < 16)  {this.valw1p2 = 2;}//3		
		if (this.fieldw1p2 >= 16 && this.fieldw1p2 < 23)  {this.valw1p2 = 3;}//4
		if (this.fieldw1p2 >= 23 && this.fieldw1p2 < 31)  {this.valw1p2 = 4;}//5
		if (this.fieldw1p2 >= 31 && this.fieldw1p2 < 41)  {this.valw1p2 = 5;}//BONUS
		if (this.fieldw1p2 >= 41 && this.fieldw1p2 < 63)  {this.valw1p2 = 6;}
		if (this.fieldw1p2 >= 63 && this.fieldw1p2 < 85)  {this.valw1p2 = 7;}
		if (this.fieldw1p2 >= 85)  {this.valw1p2 = 8;}//SCATTER
		
		// While capture is on, the symbol is forced from initscript.w1symb2.
		if (this.initscript.capture == capture) {this.valw1p2 = this.initscript.w1symb2;}
		
		if (this.valw1p2 == 0) {this.w1p2.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p2 == 1) {this.w1p2.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p2 == 2) {this.w1p2.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p2 == 3) {this.w1p2.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p2 == 4) {this.w1p2.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p2 == 5) {this.w1p2.renderer.material = this.initscript.symb5spriteMaterial;}	
		if (this.valw1p2 == 6) {this.w1p2.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p2 == 7) {this.w1p2.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p2 == 8) {this.w1p2.renderer.material = this.initscript.symb8spriteMaterial;}
	}

	//******* W1 P3 *************//
	public virtual  void  mathw1p3 ()
	{
		bool capture = true;		
	    // Same bands as position 1: symbol 0 covers rolls 1 to 4 and symbol 8 covers 85 to 99.
	    this.fieldw1p3 = UnityEngine.Random.Range(1, 100);
		if (this.fieldw1p3 < 5)  {this.valw1p3 = 0;} //MAX WIN FIRST
		if (this.fieldw1p3 >= 5 && this.fieldw1p3 < 9)  {this.valw1p3 = 1;}//2
		if (this.fieldw1p3 >= 9 && this.fieldw1p3 < 16)  {this.valw1p3 = 2;}//3		
		if (this.fieldw1p3 >= 16 && this.fieldw1p3 < 23)  {this.valw1p3 = 3;}//4
		if (this.fieldw1p3 >= 23 && this.fieldw1p3 < 31)  {this.valw1p3 = 4;}//5
		if (this.fieldw1p3 >= 31 && this.fieldw1p3 < 41)  {this.valw1p3 = 5;}//BONUS
		if (this.fieldw1p3 >= 41 && this.fieldw1p3 < 63)  {this.valw1p3 = 6;}
		if (this.fieldw1p3 >= 63 && this.fieldw1p3 < 85)  {this.valw1p3 = 7;}
		if (this.fieldw1p3 >= 85)  {this.valw1p3 = 8;}//SCATTER
		
		// While capture is on, the symbol is forced from initscript.w1symb3.
		if (this.initscript.capture == capture) {this.valw1p3 = this.initscript.w1symb3;}
		
		if (this.valw1p3 == 0) {this.w1p3.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p3 == 1) {this.w1p3.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p3 == 2) {this.w1p3.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p3 == 3) {this.w1p3.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p3 == 4) {this.w1p3.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p3 == 5) {this.w1p3.renderer.material = this.initscript.symb5spriteMaterial;}	
		if (this.valw1p3 == 6) {this.w1p3.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p3 == 7) {this.w1p3.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p3 == 8) {this.w1p3.renderer.material = this.initscript.symb8spriteMaterial;}//Scatter
	}
	
	//******* W1 P4 *************//
	public virtual void mathw1p4 ()
	{
		// Uniform draw from 0 to 8, each symbol 1 in 9, with no capture override and no stored
		// roll.
		valw1p4 = UnityEngine.Random.Range(0, 9);

		if (this.valw1p4 == 0) {this.w1p4.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p4 == 1) {this.w1p4.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p4 == 2) {this.w1p4.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p4 == 3) {this.w1p4.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p4 == 4) {this.w1p4.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p4 == 5) {this.w1p4.renderer.material = this.initscript.symb5spriteMaterial;}	
		if (this.valw1p4 == 6) {this.w1p4.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p4 == 7) {this.w1p4.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p4 == 8) {this.w1p4.renderer.material = this.initscript.symb8spriteMaterial;}//Scatter
	}

	//******* W1 P5 ******************//
	public virtual  void  mathw1p5 ()
	{
		// Same uniform 0 to 8 draw as position 4.
		valw1p5 = UnityEngine.Random.Range(0, 9);

		if (this.valw1p5 == 0) {this.w1p5.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p5 == 1) {this.w1p5.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p5 == 2) {this.w1p5.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p5 == 3) {this.w1p5.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p5 == 4) {this.w1p5.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p5 == 5) {this.w1p5.renderer.material = this.initscript.symb5spriteMaterial;}	
		if (this.valw1p5 == 6) {this.w1p5.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p5 == 7) {this.w1p5.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p5 == 8) {this.w1p5.renderer.material = this.initscript.symb8spriteMaterial;}//Scatter
	}

	//******* W1 P6 ****************//
	public virtual  void  mathw1p6 ()
	{
		// Same uniform 0 to 8 draw as position 4; Reel1 also calls this first, at step 3.
		valw1p6 = UnityEngine.Random.Range(0, 9);
		
		if (this.valw1p6 == 0) {this.w1p6.renderer.material = this.initscript.symb0spriteMaterial;}
		if (this.valw1p6 == 1) {this.w1p6.renderer.material = this.initscript.symb1spriteMaterial;}
		if (this.valw1p6 == 2) {this.w1p6.renderer.material = this.initscript.symb2spriteMaterial;}
		if (this.valw1p6 == 3) {this.w1p6.renderer.material = this.initscript.symb3spriteMaterial;}
		if (this.valw1p6 == 4) {this.w1p6.renderer.material = this.initscript.symb4spriteMaterial;}
		if (this.valw1p6 == 5) {this.w1p6.renderer.material = this.initscript.symb5spriteMaterial;}	
		if (this.valw1p6 == 6) {this.w1p6.renderer.material = this.initscript.symb6spriteMaterial;}
		if (this.valw1p6 == 7) {this.w1p6.renderer.material = this.initscript.symb7spriteMaterial;}
		if (this.valw1p6 == 8) {this.w1p6.renderer.material = this.initscript.symb8spriteMaterial;}//Scatter
	}
	
	//----- the scatter count of this spin starts at 0 (walze1inv: checkscatterinv's) --------//
	public virtual void resetscatter ()
	{
		// nrscatter is static on ad, so this clears the count shared by all ad instances, while
		// scatterchecked is cleared only on the referenced instance.
		ad.nrscatter = 0;
		scatter.scatterchecked = 0;
	}

	//----- HELP ACTIVE? --------//
	public virtual  IEnumerator  pausespinp01 ()
	{
		// Polls every 0.05 s by bouncing between the two coroutines until init.helpaktiv returns
		// to 0.
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}
	
	public virtual  IEnumerator  pausespinp02 ()
	{
		// Once help is off, reel 2 starts from here; otherwise another 0.05 s wait is scheduled.
		if (init.helpaktiv == 0) {walze2scr.StartCoroutine(walze2scr.Reel2());} else {StartCoroutine(pausespinp01());}	
		yield break;
	}	

	
	//***** Mathematik und Bilder auf Walze1 ******//
	// Reel1 1,w1p1
	public virtual IEnumerator Reel1 ()
	{
		//-----------------//
		// start Rauchn!// 
		//-----------------//
		this.bubble1.particleEmitter.emit = true;
		
		// A false basescreen means a free game, so no credit is taken and the free-games counter
		// is shown instead.
		if (!initscript.basescreen)
		{
			contrscr.buttspin.renderer.material = initscript.panfreegame;
			initscript.GuiGamesleft.text = init.freegames.ToString();
		}
		else {
			// Takes the total bet once per spin, before the 0.25 s pause in which the spin button
			// stays as it was.
			init.credit = init.credit - init.totbet;
			initscript.GuiCredit.text = init.credit.ToString();			
			yield return new WaitForSeconds (0.25f);
			contrscr.buttspin.renderer.material = initscript.buttcirc_inakt;}
		//----- Buttons -----	
		contrscr.buttpay.renderer.material = initscript.buttrect_inakt;
		contrscr.buttlineplus.renderer.material = buttnotvisible;
		contrscr.buttlineminus.renderer.material = buttnotvisible;
		contrscr.buttbetplus.renderer.material = buttnotvisible;
		contrscr.buttbetminus.renderer.material = buttnotvisible;
				
		// Restarting at 0 lets the same component run a fresh 72-frame spin each time.
		this.stepsr1 = 0;

		init.newwin = 0;
		
		//---- start Math ----//
		//----- Game active ------//
		initscript.gamerun = 1;
		init.lastwin = 0;
		// Clears the scatter count before any symbol of this spin is drawn.
		resetscatter();
		//----- Infotext -----//
		this.initscript.GuiInfoline.text = "GOOD  LUCK!!!";
				
		// Each counted frame turns the reel by initscript.spin, so a full spin turns it 72 times
		// that amount before the bounce.
		while (this.stepsr1 < 72)
		{
			//----- HELP ACTIVE? --------//
			if (init.helpaktiv == 0)
			{				
				// All six positions and the reel body turn together, so the positions stay aligned
				// on the reel.
				this.initscript.w1p1.transform.Rotate(0, 0, initscript.spin);
				this.initscript.w1p2.transform.Rotate(0, 0, initscript.spin);
				this.initscript.w1p3.transform.Rotate(0, 0, initscript.spin);
				this.initscript.w1p4.transform.Rotate(0, 0, initscript.spin);
				this.initscript.w1p5.transform.Rotate(0, 0, initscript.spin);
				this.initscript.w1p6.transform.Rotate(0, 0, initscript.spin);				
				this.initscript.reel1.transform.Rotate(0, 0, initscript.spin);

				this.stepsr1 = this.stepsr1 + 1;
				
				// From here on, a position gets its extra 90 degree turn and a new symbol every 3
				// frames, in the order 6, 1, 2, 3, 4, 5, so each position is redrawn every 18
				// frames.
				if (this.stepsr1 == 3)
				{
					this.initscript.w1p6.transform.Rotate(0, 0, 90);
					mathw1p6();					
				}				
				
				if (this.stepsr1 == 6)
				{
					this.initscript.w1p1.transform.Rotate(0, 0, 90);
					mathw1p1();					
				}
				
				if (this.stepsr1 == 9)
				{
					this.initscript.w1p2.transform.Rotate(0, 0, 90);
					mathw1p2();					
				}

				if (this.stepsr1 == 12)
				{
					this.initscript.w1p3.transform.Rotate(0, 0, 90);
					mathw1p3();					
				}

				if (this.stepsr1 == 15)
				{
					this.initscript.w1p4.transform.Rotate(0, 0, 90);
					mathw1p4();					
				}

				if (this.stepsr1 == 18)
				{
					// Starts reel 2 at frame 18, so both reels turn together from then on.
					this.walze2scr.StartCoroutine(this.walze2scr.Reel2());
					this.initscript.w1p5.transform.Rotate(0, 0, 90);
					mathw1p5();					
				}

				if (this.stepsr1 == 21)
				{
					this.initscript.w1p6.transform.Rotate(0, 0, 90);
					mathw1p6();					
				}
				
				if (this.stepsr1 == 24)
				{
					this.initscript.w1p1.transform.Rotate(0, 0, 90);
					mathw1p1();					
				}
				
				if (this.stepsr1 == 27)
				{
					this.initscript.w1p2.transform.Rotate(0, 0, 90);
					mathw1p2();					
				}
				if (this.stepsr1 == 30)
				{
					this.initscript.w1p3.transform.Rotate(0, 0, 90);
					mathw1p3();					
				}
				// Steps 33 and 36 turn positions 4 and 5 without drawing, so they keep the symbols
				// drawn at steps 15 and 18.
				if (this.stepsr1 == 33){this.initscript.w1p4.transform.Rotate(0, 0, 90);}
				if (this.stepsr1 == 36){this.initscript.w1p5.transform.Rotate(0, 0, 90);}
				if (this.stepsr1 == 39)
				{
					this.initscript.w1p6.transform.Rotate(0, 0, 90);
					mathw1p6();					
				}
				
				if (this.stepsr1 == 42)
				{
					this.initscript.w1p1.transform.Rotate(0, 0, 90);
					mathw1p1();					
				}
				
				if (this.stepsr1 == 45)
				{
					this.initscript.w1p2.transform.Rotate(0, 0, 90);
					mathw1p2();					
				}
				if (this.stepsr1 == 48)
				{
					this.initscript.w1p3.transform.Rotate(0, 0, 90);
					mathw1p3();					
				}

				if (this.stepsr1 == 51)
				{
					this.initscript.w1p4.transform.Rotate(0, 0, 90);
					mathw1p4();					
				}

				if (this.stepsr1 == 54)
				{
					this.initscript.w1p5.transform.Rotate(0, 0, 90);
					mathw1p5();					
				}

				if (this.stepsr1 == 57)
				{
					this.initscript.w1p6.transform.Rotate(0, 0, 90);
					mathw1p6();					
				}
				
				if (this.stepsr1 == 60)
				{
					this.initscript.w1p1.transform.Rotate(0, 0, 90);
					mathw1p1();					
				}
				
				if (this.stepsr1 == 63)
				{
					this.initscript.w1p2.transform.Rotate(0, 0, 90);
					mathw1p2();					
				}

				if (this.stepsr1 == 66)
				{
					this.initscript.w1p3.transform.Rotate(0, 0, 90);
					mathw1p3();					
				}

				if (this.stepsr1 == 69)
				{
					this.initscript.w1p4.transform.Rotate(0, 0, 90);
					mathw1p4();					
				}

				// The final draws are position 6 at 57, then 1, 2, 3 and 4 at 60 to 69, and 5
				// here. The extra yield shows this frame before the bounce starts, and the loop
				// then ends because 72 is not below 72.
				if (this.stepsr1 == 72)
				{
					this.initscript.w1p5.transform.Rotate(0, 0, 90);
					mathw1p5();			
					yield return null;
					StartCoroutine(Reel1bounce());					
				}
			}
			
			// Yields every frame, even while help pauses the counter, so the spin resumes where it
			// stopped.
			yield return null;
		}
	}	
	
	
	//***** StoppBounce Reel1	****// 
	public virtual IEnumerator Reel1bounce ()
	{		
		// The stop sound plays at a fixed world position at the shared volume.
		AudioSource.PlayClipAtPoint(initscript.reelstop1, new Vector3(250, 0, 220), initscript.volume);		

		GameObject p1w1; 
		GameObject p2w1;
		GameObject p3w1;
		GameObject p4w1;
		GameObject p5w1;
		GameObject p6w1;
		GameObject reel01;
		
		// The objects are found by name; the reel body is named "reel1" by Start.
		p1w1 = GameObject.Find("w1p1");
		p2w1 = GameObject.Find("w1p2");
		p3w1 = GameObject.Find("w1p3");
		p4w1 = GameObject.Find("w1p4");
		p5w1 = GameObject.Find("w1p5");
		p6w1 = GameObject.Find("w1p6");
		reel01 = GameObject.Find("reel1");

		// The nine nudges, 0.05 s apart, are +4, +2, +1, -1, -3, -4, -1, +2, +1 and -1 degrees;
		// they sum to 0, so the reel ends at the angle Reel1 left it.
		p1w1.transform.Rotate(0, 0, 4);
		p2w1.transform.Rotate(0, 0, 4);
		p3w1.transform.Rotate(0, 0, 4);
		p4w1.transform.Rotate(0, 0, 4);
		p5w1.transform.Rotate(0, 0, 4);
		p6w1.transform.Rotate(0, 0, 4);
		reel01.transform.Rotate(0, 0, 4);
	
		yield return new WaitForSeconds(0.05f);			

		p1w1.transform.Rotate(0, 0, 2);
		p2w1.transform.Rotate(0, 0, 2);
		p3w1.transform.Rotate(0, 0, 2);
		p4w1.transform.Rotate(0, 0, 2);
		p5w1.transform.Rotate(0, 0, 2);
		p6w1.transform.Rotate(0, 0, 2);
		reel01.transform.Rotate(0, 0, 2);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, 1);
		p2w1.transform.Rotate(0, 0, 1);
		p3w1.transform.Rotate(0, 0, 1);
		p4w1.transform.Rotate(0, 0, 1);
		p5w1.transform.Rotate(0, 0, 1);
		p6w1.transform.Rotate(0, 0, 1);
		reel01.transform.Rotate(0, 0, 1);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, -1);
		p2w1.transform.Rotate(0, 0, -1);
		p3w1.transform.Rotate(0, 0, -1);
		p4w1.transform.Rotate(0, 0, -1);
		p5w1.transform.Rotate(0, 0, -1);
		p6w1.transform.Rotate(0, 0, -1);
		reel01.transform.Rotate(0, 0, -1);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, -3);
		p2w1.transform.Rotate(0, 0, -3);
		p3w1.transform.Rotate(0, 0, -3);
		p4w1.transform.Rotate(0, 0, -3);
		p5w1.transform.Rotate(0, 0, -3);
		p6w1.transform.Rotate(0, 0, -3);
		reel01.transform.Rotate(0, 0, -3);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, -4);
		p2w1.transform.Rotate(0, 0, -4);
		p3w1.transform.Rotate(0, 0, -4);
		p4w1.transform.Rotate(0, 0, -4);
		p5w1.transform.Rotate(0, 0, -4);
		p6w1.transform.Rotate(0, 0, -4);
		reel01.transform.Rotate(0, 0, -4);	
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, -1);
		p2w1.transform.Rotate(0, 0, -1);
		p3w1.transform.Rotate(0, 0, -1);
		p4w1.transform.Rotate(0, 0, -1);
		p5w1.transform.Rotate(0, 0, -1);
		p6w1.transform.Rotate(0, 0, -1);
		reel01.transform.Rotate(0, 0, -1);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, 2);
		p2w1.transform.Rotate(0, 0, 2);
		p3w1.transform.Rotate(0, 0, 2);
		p4w1.transform.Rotate(0, 0, 2);
		p5w1.transform.Rotate(0, 0, 2);
		p6w1.transform.Rotate(0, 0, 2);
		reel01.transform.Rotate(0, 0, 2);
	
		yield return new WaitForSeconds(0.05f);

		p1w1.transform.Rotate(0, 0, 1);
		p2w1.transform.Rotate(0, 0, 1);
		p3w1.transform.Rotate(0, 0, 1);
		p4w1.transform.Rotate(0, 0, 1);
		p5w1.transform.Rotate(0, 0, 1);
		p6w1.transform.Rotate(0, 0, 1);
		reel01.transform.Rotate(0, 0, 1);
	
		yield return new WaitForSeconds(0.05f);

		// This last step returns the reel to its start angle; right after it, the particle effect
		// started by Reel1 is switched off.
		p1w1.transform.Rotate(0, 0, -1);
		p2w1.transform.Rotate(0, 0, -1);
		p3w1.transform.Rotate(0, 0, -1);
		p4w1.transform.Rotate(0, 0, -1);
		p5w1.transform.Rotate(0, 0, -1);
		p6w1.transform.Rotate(0, 0, -1);
		reel01.transform.Rotate(0, 0, -1);
		
		//------ Rauchn! aus ---//
		this.bubble1.particleEmitter.emit = false;
		
	}	
	
}
