/*
 * Drives one reel of a slot machine. Reel3 spins six symbol positions and the reel body frame by
 * frame, re-rolling symbols on the positions as they turn, then hands off to reel3bounce for a
 * damped wobble and a stop sound. The mathw3p methods pick symbols, weighted for positions 1–3 and
 * uniform for 4–6, and show each one by swapping in one of nine materials from the init script.
 * When the reel stops, line checking starts through linecheck, but only once init.helpaktiv is 0;
 * until then pausespinp01 and pausespinp02 poll every 0.05 s. The init script holds the shared
 * state: the spin angle per step, the capture flag with its preset symbols, and the materials.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class walze3_3reels : MonoBehaviour {
	/// <summary>
	/// Supplies the spin angle, the symbol materials, the capture flag and preset symbols, and the
	/// objects that Reel3 rotates.
	/// </summary>
	public init initscript;
	/// <summary>
	/// Line checker that is started from currentline 0 after the reel stops.
	/// </summary>
	public checklines3reels linecheck;
	/// <summary>
	/// Counts spin steps in Reel3 from 0 to 72. It advances only on frames where init.helpaktiv is
	/// 0.
	/// </summary>
	public int stepsr3;
	
	/// <summary>
	/// Symbol index 0–8 shown on each position, unless a capture preset sets another value. It
	/// selects which of the nine materials is applied.
	/// </summary>
	public int valw3p1;
	public int valw3p2;
	public int valw3p3;
	public int valw3p4;
	public int valw3p5;
	public int valw3p6;

	/// <summary>
	/// Objects whose material is changed. Reel3 rotates the init script's w3p1–w3p6 instead, so a
	/// new symbol turns with its position only when both sets point to the same object.
	/// </summary>
	public GameObject w3p1;
	public GameObject w3p2;
	public GameObject w3p3;
	public GameObject w3p4;
	public GameObject w3p5;
	public GameObject w3p6;
	
	/// <summary>
	/// Last raw roll, 1 to 99, for positions 1–3. It is kept after the symbol is derived from it.
	/// </summary>
	public int fieldw3p1;
	public int fieldw3p2;
	public int fieldw3p3;

	/// <summary>
	/// Particle effect switched on for the spin and off when the bounce ends.
	/// </summary>
	public GameObject bubble3;
	
	
	
	/// <summary>
	/// Naming this object "reel3" lets the GameObject.Find("reel3") in reel3bounce resolve to it.
	/// Emission stays off until a spin starts.
	/// </summary>
	public virtual void Start () {
		this.name = "reel3";
		bubble3.particleEmitter.emit = false;
	}
	
	/// <summary>
	/// Random.Range(1, 100) on ints gives 1 to 99, so the bands add up to 99 outcomes. For example,
	/// a roll of 50 falls in 49–91 and gives symbol 4 (43 of 99), and a roll of 2 gives symbol 0.
	/// Each roll matches exactly one band, so the order of the checks doesn't matter.
	/// </summary>
	public virtual void mathw3p1 () {
		bool capturebool = true;
		fieldw3p1 = UnityEngine.Random.Range (1, 100);
		//SLOT
		
		if (fieldw3p1 < 3)valw3p1 = 0; //2 2 %
		if (fieldw3p1 >= 3 && fieldw3p1 < 27)valw3p1 = 1; //24 24 %
		if (fieldw3p1 >= 27 && fieldw3p1 < 47)	valw3p1 = 2;//20 20 %
		if (fieldw3p1 >= 47 && fieldw3p1 < 49) valw3p1 = 3; //2 2 %
		if (fieldw3p1 >= 49 && fieldw3p1 < 92) valw3p1 = 4; //43 43%
		if (fieldw3p1 >= 92 && fieldw3p1 < 94) valw3p1 = 5; //2 2 %
		if (fieldw3p1 >= 94 && fieldw3p1 < 96) valw3p1 = 6; //2 2 %
		if (fieldw3p1 >= 96 && fieldw3p1 < 98) valw3p1 = 7; //2 2 %
		if (fieldw3p1 >= 98) valw3p1 = 8; //2 2 %
		
		// While the init script's capture flag is set, the preset symbol replaces the roll;
		// reel3bounce clears the flag after the spin. A preset outside 0–8 matches no material
		// line, so the position keeps its previous material.
		if (initscript.capture == capturebool) valw3p1 = initscript.w3symb1; 
		
		if(valw3p1 == 0) w3p1.renderer.material = initscript.symb0spriteMaterial;
		if(valw3p1 == 1) w3p1.renderer.material = initscript.symb1spriteMaterial;
		if(valw3p1 == 02) w3p1.renderer.material = initscript.symb2spriteMaterial;
		if(valw3p1 == 3) w3p1.renderer.material = initscript.symb3spriteMaterial;
		if(valw3p1 == 4) w3p1.renderer.material = initscript.symb4spriteMaterial;
		if(valw3p1 == 5) w3p1.renderer.material = initscript.symb5spriteMaterial;
		if(valw3p1 == 6) w3p1.renderer.material = initscript.symb6spriteMaterial;
		if(valw3p1 == 7) w3p1.renderer.material = initscript.symb7spriteMaterial;
		if(valw3p1 == 8) w3p1.renderer.material = initscript.symb8spriteMaterial;
	}
	
	/// <summary>
	/// Uses the same bands and capture override as mathw3p1, for position 2 with preset w3symb2.
	/// </summary>
	public virtual void mathw3p2 () 
	{
		bool capturebool = true;
		fieldw3p2 = UnityEngine.Random.Range (1, 100);
		//SLOT
		
		if (fieldw3p2 < 3)valw3p2 = 0; //2 2 %
		if (fieldw3p2 >= 3 && fieldw3p2 < 27)valw3p2 = 1; //24 24 %
		if (fieldw3p2 >= 27 && fieldw3p2 < 47)	valw3p2 = 2;//20 20 %
		if (fieldw3p2 >= 47 && fieldw3p2 < 49) valw3p2 = 3; //2 2 %
		if (fieldw3p2 >= 49 && fieldw3p2 < 92) valw3p2 = 4; //43 43%
		if (fieldw3p2 >= 92 && fieldw3p2 < 94) valw3p2 = 5; //2 2 %
		if (fieldw3p2 >= 94 && fieldw3p2 < 96) valw3p2 = 6; //2 2 %
		if (fieldw3p2 >= 96 && fieldw3p2 < 98) valw3p2 = 7; //2 2 %
		if (fieldw3p2 >= 98) valw3p2 = 8; //2 2 %
		
		if (initscript.capture == capturebool) valw3p2 = initscript.w3symb2; 
		
		if(valw3p2 == 0) w3p2.renderer.material = initscript.symb0spriteMaterial;
		if(valw3p2 == 1) w3p2.renderer.material = initscript.symb1spriteMaterial;
		if(valw3p2 == 2) w3p2.renderer.material = initscript.symb2spriteMaterial;
		if(valw3p2 == 3) w3p2.renderer.material = initscript.symb3spriteMaterial;
		if(valw3p2 == 4) w3p2.renderer.material = initscript.symb4spriteMaterial;
		if(valw3p2 == 5) w3p2.renderer.material = initscript.symb5spriteMaterial;
		if(valw3p2 == 6) w3p2.renderer.material = initscript.symb6spriteMaterial;
		if(valw3p2 == 7) w3p2.renderer.material = initscript.symb7spriteMaterial;
		if(valw3p2 == 8) w3p2.renderer.material = initscript.symb8spriteMaterial;		
	}
	
	
	/// <summary>
	/// Uses the same bands and capture override as mathw3p1, for position 3 with preset w3symb3.
	/// </summary>
	public virtual void mathw3p3 () {
		bool capturebool = true;
		//SLOT
		
		fieldw3p3 = UnityEngine.Random.Range (1, 100);
		//SLOT
		
		if (fieldw3p3 < 3)valw3p3 = 0; //2 2 %
		if (fieldw3p3 >= 3 && fieldw3p3 < 27)valw3p3 = 1; //24 24 %
		if (fieldw3p3 >= 27 && fieldw3p3 < 47)	valw3p3 = 2;//20 20 %
		if (fieldw3p3 >= 47 && fieldw3p3 < 49) valw3p3 = 3; //2 2 %
		if (fieldw3p3 >= 49 && fieldw3p3 < 92) valw3p3 = 4; //43 43%
		if (fieldw3p3 >= 92 && fieldw3p3 < 94) valw3p3 = 5; //2 2 %
		if (fieldw3p3 >= 94 && fieldw3p3 < 96) valw3p3 = 6; //2 2 %
		if (fieldw3p3 >= 96 && fieldw3p3 < 98) valw3p3 = 7; //2 2 %
		if (fieldw3p3 >= 98) valw3p3 = 8; //2 2 %
		
		if (initscript.capture == capturebool) valw3p3 = initscript.w3symb3; 
		
		if(valw3p3 == 0) w3p3.renderer.material = initscript.symb0spriteMaterial;
		if(valw3p3 == 1) w3p3.renderer.material = initscript.symb1spriteMaterial;
		if(valw3p3 == 2) w3p3.renderer.material = initscript.symb2spriteMaterial;
		if(valw3p3 == 3) w3p3.renderer.material = initscript.symb3spriteMaterial;
		if(valw3p3 == 4) w3p3.renderer.material = initscript.symb4spriteMaterial;
		if(valw3p3 == 5) w3p3.renderer.material = initscript.symb5spriteMaterial;
		if(valw3p3 == 6) w3p3.renderer.material = initscript.symb6spriteMaterial;
		if(valw3p3 == 7) w3p3.renderer.material = initscript.symb7spriteMaterial;
		if(valw3p3 == 8) w3p3.renderer.material = initscript.symb8spriteMaterial;
	}
	
	
	
	/// <summary>
	/// Positions 4–6 use a flat roll: Random.Range(0, 9) gives 0–8, so each symbol comes up 1 time
	/// in 9. Capture has no effect here.
	/// </summary>
	public virtual void mathw3p4 () {
		valw3p4 = UnityEngine.Random.Range (0, 9);
		//SLOT
		
		if (valw3p4 == 0) w3p4.renderer.material = initscript.symb0spriteMaterial;
		if (valw3p4 == 1) w3p4.renderer.material = initscript.symb1spriteMaterial;
		if (valw3p4 == 2) w3p4.renderer.material = initscript.symb2spriteMaterial;
		if (valw3p4 == 3) w3p4.renderer.material = initscript.symb3spriteMaterial;
		if (valw3p4 == 4) w3p4.renderer.material = initscript.symb4spriteMaterial;
		if (valw3p4 == 5) w3p4.renderer.material = initscript.symb5spriteMaterial;
		if (valw3p4 == 6) w3p4.renderer.material = initscript.symb6spriteMaterial;
		if (valw3p4 == 7) w3p4.renderer.material = initscript.symb7spriteMaterial;
		if (valw3p4 == 8) w3p4.renderer.material = initscript.symb8spriteMaterial;		
	}
	
	/// <summary>
	/// Flat roll for position 5, as in mathw3p4.
	/// </summary>
	public virtual void mathw3p5 () {
		valw3p5 = UnityEngine.Random.Range (0, 9);
		//SLOT
		
		if (valw3p5 == 0) w3p5.renderer.material = initscript.symb0spriteMaterial;
		if (valw3p5 == 1) w3p5.renderer.material = initscript.symb1spriteMaterial;
		if (valw3p5 == 2) w3p5.renderer.material = initscript.symb2spriteMaterial;
		if (valw3p5 == 3) w3p5.renderer.material = initscript.symb3spriteMaterial;
		if (valw3p5 == 4) w3p5.renderer.material = initscript.symb4spriteMaterial;
		if (valw3p5 == 5) w3p5.renderer.material = initscript.symb5spriteMaterial;
		if (valw3p5 == 6) w3p5.renderer.material = initscript.symb6spriteMaterial;
		if (valw3p5 == 7) w3p5.renderer.material = initscript.symb7spriteMaterial;
		if (valw3p5 == 8) w3p5.renderer.material = initscript.symb8spriteMaterial;		
	}
	
	/// <summary>
	/// Flat roll for position 6, as in mathw3p4.
	/// </summary>
	public virtual void mathw3p6 () {
		valw3p6 = UnityEngine.Random.Range (0, 9);
		//SLOT
		
		if (valw3p6 == 0) w3p6.renderer.material = initscript.symb0spriteMaterial;
		if (valw3p6 == 1) w3p6.renderer.material = initscript.symb1spriteMaterial;
		if (valw3p6 == 2) w3p6.renderer.material = initscript.symb2spriteMaterial;
		if (valw3p6 == 3) w3p6.renderer.material = initscript.symb3spriteMaterial;
		if (valw3p6 == 4) w3p6.renderer.material = initscript.symb4spriteMaterial;
		if (valw3p6 == 5) w3p6.renderer.material = initscript.symb5spriteMaterial;
		if (valw3p6 == 6) w3p6.renderer.material = initscript.symb6spriteMaterial;
		if (valw3p6 == 7) w3p6.renderer.material = initscript.symb7spriteMaterial;
		if (valw3p6 == 8) w3p6.renderer.material = initscript.symb8spriteMaterial;		
	}
	
	
	//?YIELD SECTION?
	
	public virtual IEnumerator pausespinp01 () {
		// Waits 0.05 s, then re-checks through pausespinp02. The two methods loop until
		// init.helpaktiv is 0.
		yield return new WaitForSeconds (0.05f);
		StartCoroutine_Auto (pausespinp02 ());
	}
	
	public virtual IEnumerator pausespinp02 () {
		if (init.helpaktiv == 0) {
			linecheck.currentline = 0;
			linecheck.checknextline (); }
		else
			StartCoroutine_Auto (pausespinp01 ());
		// Returns an empty sequence, so StartCoroutine gets an enumerator that finishes at once.
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	
	//?REELSPINNING SECTION?
	
	public virtual IEnumerator Reel3 () {
		// Reset so each spin runs the full 72 steps.
		stepsr3 = 0;
		// Particles run for the whole spin and the bounce.
		bubble3.particleEmitter.emit = true;
		while (stepsr3 < 72) {
			
			// While init.helpaktiv is not 0, the frame yields without rotating or counting. The
			// spin freezes and later resumes from the same step.
			if (init.helpaktiv == 0) {
				// Every step turns all six positions and the reel by initscript.spin degrees,
				// which adds up to 72 × spin degrees over the spin.
				initscript.w3p1.transform.Rotate (0, 0, initscript.spin);
				initscript.w3p2.transform.Rotate (0, 0, initscript.spin);
				initscript.w3p3.transform.Rotate (0, 0, initscript.spin);
				initscript.w3p4.transform.Rotate (0, 0, initscript.spin);
				initscript.w3p5.transform.Rotate (0, 0, initscript.spin);
				initscript.w3p6.transform.Rotate (0, 0, initscript.spin);
				initscript.reel3.transform.Rotate (0, 0, initscript.spin);
				
			
			    
				
				
				stepsr3++;
				
				// Every third step, one position gets an extra 90° turn and a new symbol, in the
				// order 6, 1, 2, 3, 4, 5. Over 72 steps each position is hit four times, and 4 ×
				// 90 = 360°, so the extra turns cancel out in angle.
				if (stepsr3 == 3) { initscript.w3p6.transform.Rotate (0, 0, 90); mathw3p6 ();}
				if (stepsr3 == 6) { initscript.w3p1.transform.Rotate (0, 0, 90); mathw3p1 ();}
				if (stepsr3 == 9) { initscript.w3p2.transform.Rotate (0, 0, 90); mathw3p2 ();}
				
				if (stepsr3 == 12) { initscript.w3p3.transform.Rotate (0, 0, 90); mathw3p3 ();}	
				if (stepsr3 == 15) { initscript.w3p4.transform.Rotate (0, 0, 90); mathw3p4 ();}
				if (stepsr3 == 18) { initscript.w3p5.transform.Rotate (0, 0, 90); mathw3p5 ();}				
				
				if (stepsr3 == 21) { initscript.w3p6.transform.Rotate (0, 0, 90); mathw3p6 (); }
				if (stepsr3 == 24) { initscript.w3p1.transform.Rotate (0, 0, 90); mathw3p1 (); }
				if (stepsr3 == 27) { initscript.w3p2.transform.Rotate (0, 0, 90); mathw3p2 (); }
				
				if (stepsr3 == 30) { initscript.w3p3.transform.Rotate (0, 0, 90); mathw3p3 (); }
				// At steps 33 and 36, positions 4 and 5 turn without a new roll. They get three
				// rolls per spin while the others get four, and the last roll is the one left
				// showing.
				if (stepsr3 == 33) {initscript.w3p4.transform.Rotate (0, 0, 90); }
				if (stepsr3 == 36) { initscript.w3p5.transform.Rotate (0, 0, 90); }
				
				if (stepsr3 == 39) { initscript.w3p6.transform.Rotate (0, 0, 90); mathw3p6 (); }
				if (stepsr3 == 42) { initscript.w3p1.transform.Rotate (0, 0, 90); mathw3p1 (); }
				if (stepsr3 == 45) { initscript.w3p2.transform.Rotate (0, 0, 90); mathw3p2(); }
				if (stepsr3 == 48) { initscript.w3p3.transform.Rotate (0, 0, 90); mathw3p3 (); }
				if (stepsr3 == 51) { initscript.w3p4.transform.Rotate (0, 0, 90); mathw3p4 ();}
				if (stepsr3 == 54) { initscript.w3p5.transform.Rotate (0, 0, 90); mathw3p5 ();}
				
				
				
				if (stepsr3 == 57) { initscript.w3p6.transform.Rotate (0, 0, 90); mathw3p6 (); }
				if (stepsr3 == 60) { initscript.w3p1.transform.Rotate (0, 0, 90); mathw3p1 (); }
				if (stepsr3 == 63) { initscript.w3p2.transform.Rotate (0, 0, 90); mathw3p2 (); }
				if (stepsr3 == 66) { initscript.w3p3.transform.Rotate (0, 0, 90); mathw3p3 (); }
				if (stepsr3 == 69) { initscript.w3p4.transform.Rotate (0, 0, 90); mathw3p4 (); }
				// The last step waits 0.05 s before starting the bounce. The loop then yields once
				// more and ends, because stepsr3 is now 72.
				if (stepsr3 == 72) {initscript.w3p5.transform.Rotate (0, 0, 90); mathw3p5 (); yield return new WaitForSeconds (0.05f);StartCoroutine_Auto(reel3bounce ());}
			}
			yield return null; 
		}
	}
	
	//?STOP BOUNCE SECTION?
	
	public virtual IEnumerator reel3bounce () {
		
		// Plays the stop clip at a fixed world position, at the init script's volume.
		AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250,0,220), initscript.volume);
		// Objects are looked up by name on each call. GameObject.Find returns null for missing or
		// inactive objects, which would throw at the first Rotate.
		GameObject p1w3 = GameObject.Find ("w3p1");
		GameObject p2w3 = GameObject.Find ("w3p2");
		GameObject p3w3 = GameObject.Find ("w3p3");
		GameObject p4w3 = GameObject.Find ("w3p4");
		GameObject p5w3 = GameObject.Find ("w3p5");
		GameObject p6w3 = GameObject.Find ("w3p6");
		GameObject reel03 = GameObject.Find ("reel3");
		
		
		// The nudges 4, 2, 1, −1, −3, −4, −1, 2, 1, −1 sum to 0. Each part swings up to 7° one way
		// and 2° the other, then ends at the angle it had when the spin stopped.
		p1w3.transform.Rotate (0, 0, 4);
		p2w3.transform.Rotate (0, 0, 4);
		p3w3.transform.Rotate (0, 0, 4);
		p4w3.transform.Rotate (0, 0, 4);
		p5w3.transform.Rotate (0, 0, 4);
		p6w3.transform.Rotate (0, 0, 4);
		reel03.transform.Rotate(0,0,4);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, 2);
		p2w3.transform.Rotate (0, 0, 2);
		p3w3.transform.Rotate (0, 0, 2);
		p4w3.transform.Rotate (0, 0, 2);
		p5w3.transform.Rotate (0, 0, 2);
		p6w3.transform.Rotate (0, 0, 2);
		reel03.transform.Rotate(0,0,2);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, 1);
		p2w3.transform.Rotate (0, 0, 1);
		p3w3.transform.Rotate (0, 0, 1);
		p4w3.transform.Rotate (0, 0, 1);
		p5w3.transform.Rotate (0, 0, 1);
		p6w3.transform.Rotate (0, 0, 1);
		reel03.transform.Rotate(0,0,1);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, -1);
		p2w3.transform.Rotate (0, 0, -1);
		p3w3.transform.Rotate (0, 0, -1);
		p4w3.transform.Rotate (0, 0, -1);
		p5w3.transform.Rotate (0, 0, -1);
		p6w3.transform.Rotate (0, 0, -1);
		reel03.transform.Rotate(0,0,-1);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, -3);
		p2w3.transform.Rotate (0, 0, -3);
		p3w3.transform.Rotate (0, 0, -3);
		p4w3.transform.Rotate (0, 0, -3);
		p5w3.transform.Rotate (0, 0, -3);
		p6w3.transform.Rotate (0, 0, -3);
		reel03.transform.Rotate(0,0,-3);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, -4);
		p2w3.transform.Rotate (0, 0, -4);
		p3w3.transform.Rotate (0, 0, -4);
		p4w3.transform.Rotate (0, 0, -4);
		p5w3.transform.Rotate (0, 0, -4);
		p6w3.transform.Rotate (0, 0, -4);
		reel03.transform.Rotate(0,0,-4);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, -1);
		p2w3.transform.Rotate (0, 0, -1);
		p3w3.transform.Rotate (0, 0, -1);
		p4w3.transform.Rotate (0, 0, -1);
		p5w3.transform.Rotate (0, 0, -1);
		p6w3.transform.Rotate (0, 0, -1);
		reel03.transform.Rotate(0,0,-1);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, 2);
		p2w3.transform.Rotate (0, 0, 2);
		p3w3.transform.Rotate (0, 0, 2);
		p4w3.transform.Rotate (0, 0, 2);
		p5w3.transform.Rotate (0, 0, 2);
		p6w3.transform.Rotate (0, 0, 2);
		reel03.transform.Rotate(0,0,2);
		// This step waits a single frame instead of 0.05 s.
		yield return null;
		p1w3.transform.Rotate (0, 0, 1);
		p2w3.transform.Rotate (0, 0, 1);
		p3w3.transform.Rotate (0, 0, 1);
		p4w3.transform.Rotate (0, 0, 1);
		p5w3.transform.Rotate (0, 0, 1);
		p6w3.transform.Rotate (0, 0, 1);
		reel03.transform.Rotate(0,0,1);
		yield return new WaitForSeconds (0.05f);
		p1w3.transform.Rotate (0, 0, -1);
		p2w3.transform.Rotate (0, 0, -1);
		p3w3.transform.Rotate (0, 0, -1);
		p4w3.transform.Rotate (0, 0, -1);
		p5w3.transform.Rotate (0, 0, -1);
		p6w3.transform.Rotate (0, 0, -1);
		reel03.transform.Rotate(0,0,-1);
		
		// Runs the same check as pausespinp02: line checking starts now if init.helpaktiv is 0;
		// otherwise pausespinp01 polls until it is.
		bubble3.particleEmitter.emit = false;
		if (init.helpaktiv == 0) {
			linecheck.currentline = 0;
			linecheck.checknextline (); }
		
		else {
			StartCoroutine_Auto (pausespinp01 ()); }
		
		// Clearing capture after the hand-off sends positions 1–3 back to random rolls on the next
		// spin.
		initscript.capture = false;
		
        
	}
	
	public virtual void Main () {
	}
}
