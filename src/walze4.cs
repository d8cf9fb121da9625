/*
 * Spins the fourth reel of a slot-style display and picks the symbols it lands on. Reel4 turns six
 * symbol quads and the reel object by initscript.spin each frame for 72 counted steps. Every third
 * step it gives one quad an extra quarter turn and a new symbol material through the mathw4pN
 * methods. At step 18 it starts walze5's Reel5, so the next reel begins while this one still
 * turns. After the last step Reel4bounce plays a stop sound, wobbles the reel and turns off the
 * bubble emitter, which Reel4 had switched on.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class walze4 : MonoBehaviour
{
	public init initscript;

	public walze3 walze3scr;

	public walze5 walze5scr;

	public GameObject bubble4;

	/// <summary>
	/// Raw roll from the last mathw4p1 call, 1 to 99, kept after the symbol is chosen; fieldw4p2
	/// and fieldw4p3 do the same for their positions.
	/// </summary>
	public int fieldw4p1;

	public int fieldw4p2;

	public int fieldw4p3;

	/// <summary>
	/// Counted spin steps of the current Reel4 run, from 0 to 72; it is reset at each start and
	/// only advances on frames where init.helpaktiv is 0.
	/// </summary>
	public int stepsr4;

	/// <summary>
	/// Symbol index 0 to 8 last given to position 1; the index picks
	/// initscript.symbNspriteMaterial, and the other valw4pN fields work the same way.
	/// </summary>
	public int valw4p1;

	public int valw4p2;

	public int valw4p3;

	public int valw4p4;

	public int valw4p5;

	public int valw4p6;

	/// <summary>
	/// The six quads whose materials the mathw4pN methods set; Reel4 rotates the transforms held in
	/// initscript, not these fields.
	/// </summary>
	public GameObject w4p1;

	public GameObject w4p2;

	public GameObject w4p3;

	public GameObject w4p4;

	public GameObject w4p5;

	public GameObject w4p6;

	/// <summary>
	/// Renames this object to "Reel4", the name Reel4bounce looks up, and keeps the emitter off
	/// until a spin starts.
	/// </summary>
	public virtual void Start()
	{
		name = "Reel4";
		bubble4.particleEmitter.emit = false;
	}

	/// <summary>
	/// Weighted roll: Random.Range(1, 100) on ints gives 1 to 99, and the disjoint bands give
	/// symbol 0 five values, 1 three, 2 and 3 seven each, 4 eight, 5 ten, 6 twenty-two, 7 thirteen
	/// and 8 twenty-four. For example, a roll of 50 falls in 41 to 62 and yields symbol 6.
	/// </summary>
	public virtual void mathw4p1()
	{
		bool flag = true;
		fieldw4p1 = UnityEngine.Random.Range(1, 100);
		if (fieldw4p1 < 6)
		{
			valw4p1 = 0;
		}
		if (fieldw4p1 >= 6 && fieldw4p1 < 9)
		{
			valw4p1 = 1;
		}
		if (fieldw4p1 >= 9 && fieldw4p1 < 16)
		{
			valw4p1 = 2;
		}
		if (fieldw4p1 >= 16 && fieldw4p1 < 23)
		{
			valw4p1 = 3;
		}
		if (fieldw4p1 >= 23 && fieldw4p1 < 31)
		{
			valw4p1 = 4;
		}
		if (fieldw4p1 >= 31 && fieldw4p1 < 41)
		{
			valw4p1 = 5;
		}
		if (fieldw4p1 >= 41 && fieldw4p1 < 63)
		{
			valw4p1 = 6;
		}
		if (fieldw4p1 >= 63 && fieldw4p1 < 76)
		{
			valw4p1 = 7;
		}
		if (fieldw4p1 >= 76)
		{
			valw4p1 = 8;
		}
		// In capture mode the roll still runs and fieldw4p1 keeps it, but the symbol is replaced
		// by initscript.w4symb1. If that value is outside 0 to 8, no branch below matches and the
		// quad keeps its previous material.
		if (initscript.capture == flag)
		{
			valw4p1 = initscript.w4symb1;
		}
		if (valw4p1 == 0)
		{
			w4p1.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p1 == 1)
		{
			w4p1.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p1 == 2)
		{
			w4p1.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p1 == 3)
		{
			w4p1.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p1 == 4)
		{
			w4p1.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p1 == 5)
		{
			w4p1.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p1 == 6)
		{
			w4p1.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p1 == 7)
		{
			w4p1.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p1 == 8)
		{
			w4p1.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same weighted bands as mathw4p1, with the capture override taken from initscript.w4symb2.
	/// </summary>
	public virtual void mathw4p2()
	{
		bool flag = true;
		fieldw4p2 = UnityEngine.Random.Range(1, 100);
		if (fieldw4p2 < 6)
		{
			valw4p2 = 0;
		}
		if (fieldw4p2 >= 6 && fieldw4p2 < 9)
		{
			valw4p2 = 1;
		}
		if (fieldw4p2 >= 9 && fieldw4p2 < 16)
		{
			valw4p2 = 2;
		}
		if (fieldw4p2 >= 16 && fieldw4p2 < 23)
		{
			valw4p2 = 3;
		}
		if (fieldw4p2 >= 23 && fieldw4p2 < 31)
		{
			valw4p2 = 4;
		}
		if (fieldw4p2 >= 31 && fieldw4p2 < 41)
		{
			valw4p2 = 5;
		}
		if (fieldw4p2 >= 41 && fieldw4p2 < 63)
		{
			valw4p2 = 6;
		}
		if (fieldw4p2 >= 63 && fieldw4p2 < 76)
		{
			valw4p2 = 7;
		}
		if (fieldw4p2 >= 76)
		{
			valw4p2 = 8;
		}
		if (initscript.capture == flag)
		{
			valw4p2 = initscript.w4symb2;
		}
		if (valw4p2 == 0)
		{
			w4p2.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p2 == 1)
		{
			w4p2.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p2 == 2)
		{
			w4p2.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p2 == 3)
		{
			w4p2.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p2 == 4)
		{
			w4p2.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p2 == 5)
		{
			w4p2.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p2 == 6)
		{
			w4p2.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p2 == 7)
		{
			w4p2.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p2 == 8)
		{
			w4p2.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same weighted bands as mathw4p1, with the capture override taken from initscript.w4symb3.
	/// </summary>
	public virtual void mathw4p3()
	{
		bool flag = true;
		fieldw4p3 = UnityEngine.Random.Range(1, 100);
		if (fieldw4p3 < 6)
		{
			valw4p3 = 0;
		}
		if (fieldw4p3 >= 6 && fieldw4p3 < 9)
		{
			valw4p3 = 1;
		}
		if (fieldw4p3 >= 9 && fieldw4p3 < 16)
		{
			valw4p3 = 2;
		}
		if (fieldw4p3 >= 16 && fieldw4p3 < 23)
		{
			valw4p3 = 3;
		}
		if (fieldw4p3 >= 23 && fieldw4p3 < 31)
		{
			valw4p3 = 4;
		}
		if (fieldw4p3 >= 31 && fieldw4p3 < 41)
		{
			valw4p3 = 5;
		}
		if (fieldw4p3 >= 41 && fieldw4p3 < 63)
		{
			valw4p3 = 6;
		}
		if (fieldw4p3 >= 63 && fieldw4p3 < 76)
		{
			valw4p3 = 7;
		}
		if (fieldw4p3 >= 76)
		{
			valw4p3 = 8;
		}
		if (initscript.capture == flag)
		{
			valw4p3 = initscript.w4symb3;
		}
		if (valw4p3 == 0)
		{
			w4p3.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p3 == 1)
		{
			w4p3.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p3 == 2)
		{
			w4p3.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p3 == 3)
		{
			w4p3.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p3 == 4)
		{
			w4p3.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p3 == 5)
		{
			w4p3.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p3 == 6)
		{
			w4p3.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p3 == 7)
		{
			w4p3.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p3 == 8)
		{
			w4p3.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Uniform pick: Random.Range(0, 9) gives 0 to 8, each with a 1 in 9 chance; this position has
	/// no weighting and no capture override.
	/// </summary>
	public virtual void mathw4p4()
	{
		valw4p4 = UnityEngine.Random.Range(0, 9);
		if (valw4p4 == 0)
		{
			w4p4.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p4 == 1)
		{
			w4p4.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p4 == 2)
		{
			w4p4.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p4 == 3)
		{
			w4p4.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p4 == 4)
		{
			w4p4.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p4 == 5)
		{
			w4p4.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p4 == 6)
		{
			w4p4.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p4 == 7)
		{
			w4p4.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p4 == 8)
		{
			w4p4.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Uniform 0 to 8 pick like mathw4p4, for position 5.
	/// </summary>
	public virtual void mathw4p5()
	{
		valw4p5 = UnityEngine.Random.Range(0, 9);
		if (valw4p5 == 0)
		{
			w4p5.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p5 == 1)
		{
			w4p5.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p5 == 2)
		{
			w4p5.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p5 == 3)
		{
			w4p5.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p5 == 4)
		{
			w4p5.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p5 == 5)
		{
			w4p5.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p5 == 6)
		{
			w4p5.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p5 == 7)
		{
			w4p5.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p5 == 8)
		{
			w4p5.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Uniform 0 to 8 pick like mathw4p4, for position 6.
	/// </summary>
	public virtual void mathw4p6()
	{
		valw4p6 = UnityEngine.Random.Range(0, 9);
		if (valw4p6 == 0)
		{
			w4p6.renderer.material = initscript.symb0spriteMaterial;
		}
		if (valw4p6 == 1)
		{
			w4p6.renderer.material = initscript.symb1spriteMaterial;
		}
		if (valw4p6 == 2)
		{
			w4p6.renderer.material = initscript.symb2spriteMaterial;
		}
		if (valw4p6 == 3)
		{
			w4p6.renderer.material = initscript.symb3spriteMaterial;
		}
		if (valw4p6 == 4)
		{
			w4p6.renderer.material = initscript.symb4spriteMaterial;
		}
		if (valw4p6 == 5)
		{
			w4p6.renderer.material = initscript.symb5spriteMaterial;
		}
		if (valw4p6 == 6)
		{
			w4p6.renderer.material = initscript.symb6spriteMaterial;
		}
		if (valw4p6 == 7)
		{
			w4p6.renderer.material = initscript.symb7spriteMaterial;
		}
		if (valw4p6 == 8)
		{
			w4p6.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Waits 0.05 s before pausespinp02 checks again, so together the two retry until
	/// init.helpaktiv returns to 0.
	/// </summary>
	public virtual IEnumerator pausespinp01()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}

	public virtual IEnumerator pausespinp02()
	{
		// With help closed, Reel5 starts on walze5scr; otherwise another 0.05 s wait is scheduled.
		if (init.helpaktiv == 0)
		{
			walze5scr.StartCoroutine(walze5scr.Reel5());
		}
		else
		{
			StartCoroutine(pausespinp01());
		}
		// This method contains no yield, so its body runs as soon as it is called, and
		// StartCoroutine only receives an empty enumerator.
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}

	/// <summary>
	/// Frame-driven spin; each loop pass ends with yield return null, so one step is one rendered
	/// frame while help is closed.
	/// </summary>
	public virtual IEnumerator Reel4()
	{
		stepsr4 = 0;
		bubble4.particleEmitter.emit = true;
		while (stepsr4 < 72)
		{
			// While init.helpaktiv is nonzero nothing rotates and stepsr4 holds, so the spin
			// pauses and resumes where it stopped.
			if (init.helpaktiv == 0)
			{
				initscript.w4p1.transform.Rotate(0, 0, initscript.spin);
				initscript.w4p2.transform.Rotate(0, 0, initscript.spin);
				initscript.w4p3.transform.Rotate(0, 0, initscript.spin);
				initscript.w4p4.transform.Rotate(0, 0, initscript.spin);
				initscript.w4p5.transform.Rotate(0, 0, initscript.spin);
				initscript.w4p6.transform.Rotate(0, 0, initscript.spin);
				initscript.reel4.transform.Rotate(0, 0, initscript.spin);
				stepsr4++;
				// From here, every third step flips one quad a quarter turn and re-rolls it,
				// cycling through positions 6, 1, 2, 3, 4 and 5.
				if (stepsr4 == 3)
				{
					initscript.w4p6.transform.Rotate(0, 0, 90f);
					mathw4p6();
				}
				if (stepsr4 == 6)
				{
					initscript.w4p1.transform.Rotate(0, 0, 90f);
					mathw4p1();
				}
				if (stepsr4 == 9)
				{
					initscript.w4p2.transform.Rotate(0, 0, 90f);
					mathw4p2();
				}
				if (stepsr4 == 12)
				{
					initscript.w4p3.transform.Rotate(0, 0, 90f);
					mathw4p3();
				}
				if (stepsr4 == 15)
				{
					initscript.w4p4.transform.Rotate(0, 0, 90f);
					mathw4p4();
				}
				// Starting Reel5 at step 18 overlaps the two reels; that coroutine runs on
				// walze5scr, so its life is tied to that object, not to this one.
				if (stepsr4 == 18)
				{
					walze5scr.StartCoroutine(walze5scr.Reel5());
					initscript.w4p5.transform.Rotate(0, 0, 90f);
					mathw4p5();
				}
				if (stepsr4 == 21)
				{
					initscript.w4p6.transform.Rotate(0, 0, 90f);
					mathw4p6();
				}
				if (stepsr4 == 24)
				{
					initscript.w4p1.transform.Rotate(0, 0, 90f);
					mathw4p1();
				}
				if (stepsr4 == 27)
				{
					initscript.w4p2.transform.Rotate(0, 0, 90f);
					mathw4p2();
				}
				if (stepsr4 == 30)
				{
					initscript.w4p3.transform.Rotate(0, 0, 90f);
					mathw4p3();
				}
				if (stepsr4 == 33)
				{
					initscript.w4p4.transform.Rotate(0, 0, 90f);
				}
				if (stepsr4 == 36)
				{
					initscript.w4p5.transform.Rotate(0, 0, 90f);
				}
				if (stepsr4 == 39)
				{
					initscript.w4p6.transform.Rotate(0, 0, 90f);
					mathw4p6();
				}
				if (stepsr4 == 42)
				{
					initscript.w4p1.transform.Rotate(0, 0, 90f);
					mathw4p1();
				}
				if (stepsr4 == 45)
				{
					initscript.w4p2.transform.Rotate(0, 0, 90f);
					mathw4p2();
				}
				if (stepsr4 == 48)
				{
					initscript.w4p3.transform.Rotate(0, 0, 90f);
					mathw4p3();
				}
				if (stepsr4 == 51)
				{
					initscript.w4p4.transform.Rotate(0, 0, 90f);
					mathw4p4();
				}
				if (stepsr4 == 54)
				{
					initscript.w4p5.transform.Rotate(0, 0, 90f);
					mathw4p5();
				}
				if (stepsr4 == 57)
				{
					initscript.w4p6.transform.Rotate(0, 0, 90f);
					mathw4p6();
				}
				if (stepsr4 == 60)
				{
					initscript.w4p1.transform.Rotate(0, 0, 90f);
					mathw4p1();
				}
				if (stepsr4 == 63)
				{
					initscript.w4p2.transform.Rotate(0, 0, 90f);
					mathw4p2();
				}
				if (stepsr4 == 66)
				{
					initscript.w4p3.transform.Rotate(0, 0, 90f);
					mathw4p3();
				}
				if (stepsr4 == 69)
				{
					initscript.w4p4.transform.Rotate(0, 0, 90f);
					mathw4p4();
				}
				// The last flip waits one more frame before the bounce starts; after that, the
				// loop's own yield runs and stepsr4, now 72, ends the loop.
				if (stepsr4 == 72)
				{
					initscript.w4p5.transform.Rotate(0, 0, 90f);
					mathw4p5();
					yield return null;
					StartCoroutine(Reel4bounce());
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Stop wobble: ten rotation steps of 4, 2, 1, -1, -3, -4, -1, 2, 1 and -1 degrees sum to 0, so
	/// the reel ends at the angle where the spin stopped. With nine 0.05 s waits, it lasts about
	/// 0.45 s.
	/// </summary>
	public virtual IEnumerator Reel4bounce()
	{
		// The stop sound plays at a fixed world point with initscript.volume, independent of where
		// the reel sits.
		AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3(250f, 0f, 220f), initscript.volume);
		// The quads and the reel are found by name on every call; GameObject.Find returns null if
		// no active object has that name, and the Rotate calls below would then throw.
		GameObject p1w4 = GameObject.Find("w4p1");
		GameObject p2w4 = GameObject.Find("w4p2");
		GameObject p3w4 = GameObject.Find("w4p3");
		GameObject p4w4 = GameObject.Find("w4p4");
		GameObject p5w4 = GameObject.Find("w4p5");
		GameObject p6w4 = GameObject.Find("w4p6");
		GameObject reel04 = GameObject.Find("Reel4");
		p1w4.transform.Rotate(0, 0, 4f);
		p2w4.transform.Rotate(0, 0, 4f);
		p3w4.transform.Rotate(0, 0, 4f);
		p4w4.transform.Rotate(0, 0, 4f);
		p5w4.transform.Rotate(0, 0, 4f);
		p6w4.transform.Rotate(0, 0, 4f);
		reel04.transform.Rotate(0, 0, 4f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, 2f);
		p2w4.transform.Rotate(0, 0, 2f);
		p3w4.transform.Rotate(0, 0, 2f);
		p4w4.transform.Rotate(0, 0, 2f);
		p5w4.transform.Rotate(0, 0, 2f);
		p6w4.transform.Rotate(0, 0, 2f);
		reel04.transform.Rotate(0, 0, 2f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, 1f);
		p2w4.transform.Rotate(0, 0, 1f);
		p3w4.transform.Rotate(0, 0, 1f);
		p4w4.transform.Rotate(0, 0, 1f);
		p5w4.transform.Rotate(0, 0, 1f);
		p6w4.transform.Rotate(0, 0, 1f);
		reel04.transform.Rotate(0, 0, 1f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, -1f);
		p2w4.transform.Rotate(0, 0, -1f);
		p3w4.transform.Rotate(0, 0, -1f);
		p4w4.transform.Rotate(0, 0, -1f);
		p5w4.transform.Rotate(0, 0, -1f);
		p6w4.transform.Rotate(0, 0, -1f);
		reel04.transform.Rotate(0, 0, -1f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, -3f);
		p2w4.transform.Rotate(0, 0, -3f);
		p3w4.transform.Rotate(0, 0, -3f);
		p4w4.transform.Rotate(0, 0, -3f);
		p5w4.transform.Rotate(0, 0, -3f);
		p6w4.transform.Rotate(0, 0, -3f);
		reel04.transform.Rotate(0, 0, -3f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, -4f);
		p2w4.transform.Rotate(0, 0, -4f);
		p3w4.transform.Rotate(0, 0, -4f);
		p4w4.transform.Rotate(0, 0, -4f);
		p5w4.transform.Rotate(0, 0, -4f);
		p6w4.transform.Rotate(0, 0, -4f);
		reel04.transform.Rotate(0, 0, -4f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, -1f);
		p2w4.transform.Rotate(0, 0, -1f);
		p3w4.transform.Rotate(0, 0, -1f);
		p4w4.transform.Rotate(0, 0, -1f);
		p5w4.transform.Rotate(0, 0, -1f);
		p6w4.transform.Rotate(0, 0, -1f);
		reel04.transform.Rotate(0, 0, -1f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, 2f);
		p2w4.transform.Rotate(0, 0, 2f);
		p3w4.transform.Rotate(0, 0, 2f);
		p4w4.transform.Rotate(0, 0, 2f);
		p5w4.transform.Rotate(0, 0, 2f);
		p6w4.transform.Rotate(0, 0, 2f);
		reel04.transform.Rotate(0, 0, 2f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, 1f);
		p2w4.transform.Rotate(0, 0, 1f);
		p3w4.transform.Rotate(0, 0, 1f);
		p4w4.transform.Rotate(0, 0, 1f);
		p5w4.transform.Rotate(0, 0, 1f);
		p6w4.transform.Rotate(0, 0, 1f);
		reel04.transform.Rotate(0, 0, 1f);
		yield return new WaitForSeconds(0.05f);
		p1w4.transform.Rotate(0, 0, -1f);
		p2w4.transform.Rotate(0, 0, -1f);
		p3w4.transform.Rotate(0, 0, -1f);
		p4w4.transform.Rotate(0, 0, -1f);
		p5w4.transform.Rotate(0, 0, -1f);
		p6w4.transform.Rotate(0, 0, -1f);
		reel04.transform.Rotate(0, 0, -1f);
		// The emitter goes off only at the end of the wobble, pairing with the switch-on at the
		// start of Reel4.
		bubble4.particleEmitter.emit = false;
	}

	public virtual void Main()
	{
	}
}
