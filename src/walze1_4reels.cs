/*
 * Spins one reel of a slot-machine display as a chain of coroutines. Reel1 charges the bet or
 * shows free games left, locks the panel buttons and resets round state held on init, gamecontrol
 * and checkscatter4reel. It then turns six symbol objects and the reel body for 72 unpaused
 * frames, giving one position a fresh symbol from its mathw1pN method every third frame. At step
 * 18 it starts walze2_4reels.Reel2, so the next reel begins while this one still turns. At step 72
 * it starts Reel1bounce, which settles the reel and stops the particle effect.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class walze1_4reels : MonoBehaviour
{
	/// <summary>
	/// Shared scene state read on every spin: symbol materials, GUI texts, spin speed per frame,
	/// the capture flag with its preset symbols, and the objects Reel1 rotates.
	/// </summary>
	public init initscript;

	public checkscatter4reel scatter;
	public walze2_4reels walze2scr;

	/// <summary>
	/// Frame counter for the spin loop in Reel1; it runs from 0 to 72 and is reset at the start of
	/// each spin.
	/// </summary>
	public int stepsr1;
	/// <summary>
	/// Symbol index, 0 to 8, last chosen for each of the six positions; each is written only by its
	/// matching mathw1pN method.
	/// </summary>
	public int valw1p1;
	public int valw1p2;
	public int valw1p3;
	public int valw1p4;
	public int valw1p5;
	public int valw1p6;

	/// <summary>
	/// Objects whose renderer material is swapped to show the chosen symbol.
	/// </summary>
	public GameObject w1p1;
	public GameObject w1p2;
	public GameObject w1p3;
	public GameObject w1p4;
	public GameObject w1p5;
	public GameObject w1p6;

	/// <summary>
	/// Raw roll in 1..99 for the first three positions; it is mapped to a symbol index through
	/// weighted bands.
	/// </summary>
	public int fieldw1p1;
	public int fieldw1p2;
	public int fieldw1p3;

	public gamecontrol contrscr;
	public Material buttnotvisible;

	/// <summary>
	/// Particle effect that emits only while the reel is spinning or bouncing.
	/// </summary>
	public GameObject bubble1;

	public int testspins = 200;
	public int spindone;


	/// <summary>
	/// Renames this object to "reel1" and stops emission so no particles show before the first
	/// spin.
	/// </summary>
	public void Start () {

		this.name = "reel1";
		bubble1.particleEmitter.emit = false;

	}



	public void Update () {}





	/// <summary>
	/// Picks a weighted symbol for position 1 and shows it. Unity's integer Random.Range excludes
	/// the upper bound, so the roll is 1..99.
	/// </summary>
	public void mathw1p1(){

		bool propwincheck = true;

		fieldw1p1 = Random.Range(1,100);

		// Bands of the roll: 1 gives 0, 2..6 give 1, 7..11 give 2, 12..14 give 3, 15..24 give 4,
		// 25..33 give 5, 34..42 give 6, 43..51 give 7. For example, a roll of 30 passes only the
		// 25..33 test and yields 5.
		if(fieldw1p1 < 2){
				valw1p1 = 0;
			}

		if(fieldw1p1 >= 2){
				if(fieldw1p1 < 7){
				valw1p1 = 1;
				}
			}

		if(fieldw1p1 >= 7){
				if(fieldw1p1 < 12){
				valw1p1 = 2;
				}
			}

		if(fieldw1p1 >= 12){
				if(fieldw1p1 < 15){
				valw1p1 = 3;
				}
			}

		if(fieldw1p1 >= 15){
				if(fieldw1p1 < 25){
				valw1p1 = 4;
				}
			}

		if(fieldw1p1 >= 25){
				if(fieldw1p1 < 34){
				valw1p1 = 5;
				}
			}

		if(fieldw1p1 >= 34){
				if(fieldw1p1 < 43){
				valw1p1 = 6;
				}
			}

		if(fieldw1p1 >= 43){
				if(fieldw1p1 < 52){
				valw1p1 = 7;
				}
			}

		// Everything from 52 to 99 maps to 8, so symbol 8 takes 48 of the 99 possible rolls.
		if(fieldw1p1 >= 52){
				valw1p1 = 8;
			}

		// When capture is true, the preset symbol from init replaces the random one. The roll is
		// still drawn but has no effect.
		if(initscript.capture == propwincheck){valw1p1 = initscript.w1symb1;}


		// Exactly one material is set for an index of 0..8. Any other index, such as an
		// out-of-range preset, leaves the previous material in place.
		if(valw1p1 == 0){w1p1.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p1 == 1){w1p1.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p1 == 2){w1p1.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p1 == 3){w1p1.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p1 == 4){w1p1.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p1 == 5){w1p1.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p1 == 6){w1p1.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p1 == 7){w1p1.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p1 == 8){w1p1.renderer.material = initscript.symb8spriteMaterial;}


	}


	/// <summary>
	/// Same bands as position 1, except that 1..2 give 0 and 3..6 give 1. That makes symbol 0 two
	/// chances in 99 and symbol 1 four.
	/// </summary>
	public void mathw1p2(){

		bool propwincheck = true;

		fieldw1p2 = Random.Range(1,100);

		if(fieldw1p2 < 3){
				valw1p2 = 0;
			}

		if(fieldw1p2 >= 3){
				if(fieldw1p2 < 7){
				valw1p2 = 1;
				}
			}

		if(fieldw1p2 >= 7){
				if(fieldw1p2 < 12){
				valw1p2 = 2;
				}
			}

		if(fieldw1p2 >= 12){
				if(fieldw1p2 < 15){
				valw1p2 = 3;
				}
			}

		if(fieldw1p2 >= 15){
				if(fieldw1p2 < 25){
				valw1p2 = 4;
				}
			}

		if(fieldw1p2 >= 25){
				if(fieldw1p2 < 34){
				valw1p2 = 5;
				}
			}

		if(fieldw1p2 >= 34){
				if(fieldw1p2 < 43){
				valw1p2 = 6;
				}
			}

		if(fieldw1p2 >= 43){
				if(fieldw1p2 < 52){
				valw1p2 = 7;
				}
			}

		if(fieldw1p2 >= 52){
				valw1p2 = 8;
			}

		if(initscript.capture == propwincheck){valw1p2 = initscript.w1symb2;}

		if(valw1p2 == 0){w1p2.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p2 == 1){w1p2.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p2 == 2){w1p2.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p2 == 3){w1p2.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p2 == 4){w1p2.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p2 == 5){w1p2.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p2 == 6){w1p2.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p2 == 7){w1p2.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p2 == 8){w1p2.renderer.material = initscript.symb8spriteMaterial;}
	}

	/// <summary>
	/// Uses the same bands as position 2, with its own preset symbol taken when capture is true.
	/// </summary>
	public void mathw1p3(){

		bool propwincheck = true;

		fieldw1p3 = Random.Range(1,100);

		if(fieldw1p3 < 3){
				valw1p3 = 0;
			}

		if(fieldw1p3 >= 3){
				if(fieldw1p3 < 7){
				valw1p3 = 1;
				}
			}

		if(fieldw1p3 >= 7){
				if(fieldw1p3 < 12){
				valw1p3 = 2;
				}
			}

		if(fieldw1p3 >= 12){
				if(fieldw1p3 < 15){
				valw1p3 = 3;
				}
			}

		if(fieldw1p3 >= 15){
				if(fieldw1p3 < 25){
				valw1p3 = 4;
				}
			}

		if(fieldw1p3 >= 25){
				if(fieldw1p3 < 34){
				valw1p3 = 5;
				}
			}

		if(fieldw1p3 >= 34){
				if(fieldw1p3 < 43){
				valw1p3 = 6;
				}
			}

		if(fieldw1p3 >= 43){
				if(fieldw1p3 < 52){
				valw1p3 = 7;
				}
			}

		if(fieldw1p3 >= 52){
				valw1p3 = 8;
			}

		if(initscript.capture == propwincheck){valw1p3 = initscript.w1symb3;}

		if(valw1p3 == 0){w1p3.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p3 == 1){w1p3.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p3 == 2){w1p3.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p3 == 3){w1p3.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p3 == 4){w1p3.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p3 == 5){w1p3.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p3 == 6){w1p3.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p3 == 7){w1p3.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p3 == 8){w1p3.renderer.material = initscript.symb8spriteMaterial;}
	}

	/// <summary>
	/// Positions 4 to 6 draw uniformly from 0..8, because Random.Range(0, 9) excludes 9, and they
	/// have no capture override.
	/// </summary>
	public void mathw1p4(){
		valw1p4 = Random.Range(0, 9);

		if(valw1p4 == 0){w1p4.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p4 == 1){w1p4.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p4 == 2){w1p4.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p4 == 3){w1p4.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p4 == 4){w1p4.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p4 == 5){w1p4.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p4 == 6){w1p4.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p4 == 7){w1p4.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p4 == 8){w1p4.renderer.material = initscript.symb8spriteMaterial;}
	}

	public void mathw1p5(){
		valw1p5 = Random.Range(0, 9);

		if(valw1p5 == 0){w1p5.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p5 == 1){w1p5.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p5 == 2){w1p5.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p5 == 3){w1p5.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p5 == 4){w1p5.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p5 == 5){w1p5.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p5 == 6){w1p5.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p5 == 7){w1p5.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p5 == 8){w1p5.renderer.material = initscript.symb8spriteMaterial;}
	}

	public void mathw1p6(){
		valw1p6 = Random.Range(0, 9);

		if(valw1p6 == 0){w1p6.renderer.material = initscript.symb0spriteMaterial;}
		if(valw1p6 == 1){w1p6.renderer.material = initscript.symb1spriteMaterial;}
		if(valw1p6 == 2){w1p6.renderer.material = initscript.symb2spriteMaterial;}
		if(valw1p6 == 3){w1p6.renderer.material = initscript.symb3spriteMaterial;}
		if(valw1p6 == 4){w1p6.renderer.material = initscript.symb4spriteMaterial;}
		if(valw1p6 == 5){w1p6.renderer.material = initscript.symb5spriteMaterial;}
		if(valw1p6 == 6){w1p6.renderer.material = initscript.symb6spriteMaterial;}
		if(valw1p6 == 7){w1p6.renderer.material = initscript.symb7spriteMaterial;}
		if(valw1p6 == 8){w1p6.renderer.material = initscript.symb8spriteMaterial;}
	}



	/// <summary>
	/// Waits 0.05 s and then checks the pause condition again in pausespinp02.
	/// </summary>
	public IEnumerator pausespinp01(){
	yield return new WaitForSeconds(0.05f);
	StartCoroutine (pausespinp02());
	}

	/// <summary>
	/// Starts Reel2 once init.helpaktiv is 0. Otherwise it goes back to pausespinp01, polling every
	/// 0.05 s until that holds.
	/// </summary>
	public IEnumerator pausespinp02(){
	if (init.helpaktiv == 0){walze2scr.StartCoroutine (walze2scr.Reel2());}
	else{StartCoroutine (pausespinp01());}
	yield break;
	}


	/// <summary>
	/// Main spin coroutine. It should run once per spin, because it resets stepsr1 and the shared
	/// round fields that the rest of the spin relies on.
	/// </summary>
	public IEnumerator Reel1 (){

		bubble1.particleEmitter.emit = true;

		// In free games nothing is charged; the spin button takes the free-game material and the
		// games-left text is refreshed.
		if (!initscript.basescreen){

			contrscr.buttspin.renderer.material = initscript.panfreegame;

			initscript.GuiGamesleft.text = init.freegames.ToString();

			}
			else{

			// A paid spin deducts init.totbet from init.credit before any symbols change. The
			// deduction is not checked against the remaining credit here.
			init.credit = init.credit - init.totbet;
			initscript.GuiCredit.text = init.credit.ToString();
			// The spin button is greyed 0.25 s after the credit text updates, not at once.
			yield return new WaitForSeconds(0.25f);
			contrscr.buttspin.renderer.material = initscript.buttcirc_inakt;

			}

			contrscr.buttpay.renderer.material = initscript.buttrect_inakt;




			// The line and bet buttons are hidden for the whole spin so stakes cannot change
			// mid-spin.
			contrscr.buttlineplus.renderer.material = buttnotvisible;
			contrscr.buttlineminus.renderer.material = buttnotvisible;
			contrscr.buttbetplus.renderer.material = buttnotvisible;
			contrscr.buttbetminus.renderer.material = buttnotvisible;



			// Round state is cleared here: the step counter, new and last win, the static scatter
			// count and this spin's scatter-checked marker. gamerun is set to 1.
			stepsr1 = 0;

	init.newwin = 0;

			initscript.gamerun = 1;

			init.lastwin = 0;

			checkscatter4reel.nrscatter = 0;
			scatter.scatterchecked = 0;

			initscript.GuiInfoline.text = "GOOD  LUCK!!!";

			// Runs once per frame because of the yield at the end of the loop body. Reaching 72
			// therefore takes at least 72 frames.
			while(stepsr1 < 72){
			// While init.helpaktiv is nonzero, the frame passes without rotating or counting,
			// which pauses the spin in place.
			if (init.helpaktiv == 0){

			initscript.w1p1.transform.Rotate(0,0,initscript.spin);

			initscript.w1p2.transform.Rotate(0,0,initscript.spin);

			initscript.w1p3.transform.Rotate(0,0,initscript.spin);

			initscript.w1p4.transform.Rotate(0,0,initscript.spin);

			initscript.w1p5.transform.Rotate(0,0,initscript.spin);

			initscript.w1p6.transform.Rotate(0,0,initscript.spin);

			initscript.reel1.transform.Rotate(0,0,initscript.spin);

			stepsr1 ++;

			// Every third step one position is turned a further 90 degrees and re-rolled. The
			// order goes 6, 1, 2, 3, 4, 5 and then repeats, so step 3 hits position 6 and step 6
			// hits position 1.
			if(stepsr1 == 3){


					initscript.w1p6.transform.Rotate(0,0,90);
					mathw1p6();


		}


			if(stepsr1 == 6){

					initscript.w1p1.transform.Rotate(0,0,90);
					mathw1p1();

		}


			if(stepsr1 == 9){

					initscript.w1p2.transform.Rotate(0,0,90);
					mathw1p2();

		}


			if(stepsr1 == 12){

					initscript.w1p3.transform.Rotate(0,0,90);
					mathw1p3();

		}


			if(stepsr1 == 15){

					initscript.w1p4.transform.Rotate(0,0,90);
					mathw1p4();

		}


			// The second reel starts at step 18 while this reel keeps turning, which staggers the
			// reels.
			if(stepsr1 == 18){

			walze2scr.StartCoroutine (walze2scr.Reel2());

					initscript.w1p5.transform.Rotate(0,0,90);
					mathw1p5();

		}


			if(stepsr1 == 21){

					initscript.w1p6.transform.Rotate(0,0,90);
					mathw1p6();

		}


			if(stepsr1 == 24){

					initscript.w1p1.transform.Rotate(0,0,90);
					mathw1p1();

		}


			if(stepsr1 == 27){

					initscript.w1p2.transform.Rotate(0,0,90);
					mathw1p2();

		}


			if(stepsr1 == 30){

					initscript.w1p3.transform.Rotate(0,0,90);
					mathw1p3();

		}


			if(stepsr1 == 33){

					initscript.w1p4.transform.Rotate(0,0,90);

		}

			if(stepsr1 == 36){

					initscript.w1p5.transform.Rotate(0,0,90);

		}

			if(stepsr1 == 39){

					initscript.w1p6.transform.Rotate(0,0,90);
					mathw1p6();

		}

			if(stepsr1 == 42){

					initscript.w1p1.transform.Rotate(0,0,90);
					mathw1p1();

		}


			if(stepsr1 == 45){

					initscript.w1p2.transform.Rotate(0,0,90);
					mathw1p2();

		}


			if(stepsr1 == 48){

					initscript.w1p3.transform.Rotate(0,0,90);
					mathw1p3();

		}


			if(stepsr1 == 51){

					initscript.w1p4.transform.Rotate(0,0,90);
					mathw1p4();

		}

			if(stepsr1 == 54){

					initscript.w1p5.transform.Rotate(0,0,90);
					mathw1p5();

		}

			if(stepsr1 == 57){

					initscript.w1p6.transform.Rotate(0,0,90);
					mathw1p6();

		}

			if(stepsr1 == 60){

					initscript.w1p1.transform.Rotate(0,0,90);
					mathw1p1();

		}

			if(stepsr1 == 63){

					initscript.w1p2.transform.Rotate(0,0,90);
					mathw1p2();

		}

			if(stepsr1 == 66){

					initscript.w1p3.transform.Rotate(0,0,90);
					mathw1p3();

		}

			if(stepsr1 == 69){

					initscript.w1p4.transform.Rotate(0,0,90);
					mathw1p4();

		}

			// Last step: position 5 is re-rolled, one frame is yielded, and then the bounce
			// starts. The loop then ends because stepsr1 is no longer below 72.
			if(stepsr1 == 72){

					initscript.w1p5.transform.Rotate(0,0,90);
					mathw1p5();

					yield return null;

					StartCoroutine (Reel1bounce());


		}

	}

	// Hands control back to Unity so each pass of the loop takes one frame.
	yield return null;
		}
	}


	/// <summary>
	/// Settling animation after the spin. It turns all seven objects by 4, 2, 1, -1, -3, -4, -1, 2,
	/// 1 and -1 degrees, which sum to 0, so the reel ends at the angle the spin left it at.
	/// </summary>
	public IEnumerator Reel1bounce (){

				// Plays the stop sound at a fixed world position, scaled by init's volume.
				AudioSource.PlayClipAtPoint(initscript.reelstop1, new Vector3(250, 0, 220), initscript.volume);

				// Targets are found by object name, so these names must exist in the scene. Start
				// renames this object to "reel1", the same name searched below.
				GameObject p1w1 = GameObject.Find("w1p1");
				GameObject p2w1 = GameObject.Find("w1p2");
				GameObject p3w1 = GameObject.Find("w1p3");
				GameObject p4w1 = GameObject.Find("w1p4");
				GameObject p5w1 = GameObject.Find("w1p5");
				GameObject p6w1 = GameObject.Find("w1p6");

				GameObject reel01 = GameObject.Find("reel1");



					p1w1.transform.Rotate(0,0,4);
					p2w1.transform.Rotate(0,0,4);
					p3w1.transform.Rotate(0,0,4);
					p4w1.transform.Rotate(0,0,4);
					p5w1.transform.Rotate(0,0,4);
					p6w1.transform.Rotate(0,0,4);
					reel01.transform.Rotate(0,0,4);

						// Nine waits of 0.05 s make the bounce last about 0.45 s.
						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,2);
					p2w1.transform.Rotate(0,0,2);
					p3w1.transform.Rotate(0,0,2);
					p4w1.transform.Rotate(0,0,2);
					p5w1.transform.Rotate(0,0,2);
					p6w1.transform.Rotate(0,0,2);
					reel01.transform.Rotate(0,0,2);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,1);
					p2w1.transform.Rotate(0,0,1);
					p3w1.transform.Rotate(0,0,1);
					p4w1.transform.Rotate(0,0,1);
					p5w1.transform.Rotate(0,0,1);
					p6w1.transform.Rotate(0,0,1);
					reel01.transform.Rotate(0,0,1);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,-1);
					p2w1.transform.Rotate(0,0,-1);
					p3w1.transform.Rotate(0,0,-1);
					p4w1.transform.Rotate(0,0,-1);
					p5w1.transform.Rotate(0,0,-1);
					p6w1.transform.Rotate(0,0,-1);
					reel01.transform.Rotate(0,0,-1);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,-3);
					p2w1.transform.Rotate(0,0,-3);
					p3w1.transform.Rotate(0,0,-3);
					p4w1.transform.Rotate(0,0,-3);
					p5w1.transform.Rotate(0,0,-3);
					p6w1.transform.Rotate(0,0,-3);
					reel01.transform.Rotate(0,0,-3);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,-4);
					p2w1.transform.Rotate(0,0,-4);
					p3w1.transform.Rotate(0,0,-4);
					p4w1.transform.Rotate(0,0,-4);
					p5w1.transform.Rotate(0,0,-4);
					p6w1.transform.Rotate(0,0,-4);
					reel01.transform.Rotate(0,0,-4);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,-1);
					p2w1.transform.Rotate(0,0,-1);
					p3w1.transform.Rotate(0,0,-1);
					p4w1.transform.Rotate(0,0,-1);
					p5w1.transform.Rotate(0,0,-1);
					p6w1.transform.Rotate(0,0,-1);
					reel01.transform.Rotate(0,0,-1);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,2);
					p2w1.transform.Rotate(0,0,2);
					p3w1.transform.Rotate(0,0,2);
					p4w1.transform.Rotate(0,0,2);
					p5w1.transform.Rotate(0,0,2);
					p6w1.transform.Rotate(0,0,2);
					reel01.transform.Rotate(0,0,2);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,1);
					p2w1.transform.Rotate(0,0,1);
					p3w1.transform.Rotate(0,0,1);
					p4w1.transform.Rotate(0,0,1);
					p5w1.transform.Rotate(0,0,1);
					p6w1.transform.Rotate(0,0,1);
					reel01.transform.Rotate(0,0,1);

						yield return new WaitForSeconds(0.05f);

					p1w1.transform.Rotate(0,0,-1);
					p2w1.transform.Rotate(0,0,-1);
					p3w1.transform.Rotate(0,0,-1);
					p4w1.transform.Rotate(0,0,-1);
					p5w1.transform.Rotate(0,0,-1);
					p6w1.transform.Rotate(0,0,-1);
					reel01.transform.Rotate(0,0,-1);

	// Emission stops only after the last wobble, so particles show through the bounce as well as
	// the spin.
	bubble1.particleEmitter.emit = false;

	}






	public void Main () {}
}
