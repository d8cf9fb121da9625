using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Symbol ids run from 0 to 8 and map one to one onto init's symb0spriteMaterial through
/// symb8spriteMaterial; any other id leaves a holder's material unchanged.
/// </summary>
[Serializable]
public class walze5 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shared game state: spin speed, symbol materials, capture override values, sound clip, volume
	/// and the rotating reel objects all come from here.
	/// </summary>
	public init initscript;

	public walze4 walze4scr;

	/// <summary>
	/// Receives currentline = 0 and checknextline() once this reel has stopped and no help is
	/// active.
	/// </summary>
	public checklines5reels linecheck;

	/// <summary>
	/// Spin progress counter, reset to 0 by Reel5 and advanced once per unpaused frame up to 72.
	/// </summary>
	public int stepsr5;

	/// <summary>
	/// Last symbol id drawn for holder 1, between 0 and 8 unless the capture override supplies
	/// another value.
	/// </summary>
	public int valw5p1;

	public int valw5p2;

	public int valw5p3;

	public int valw5p4;

	public int valw5p5;

	public int valw5p6;

	public GameObject w5p1;

	public GameObject w5p2;

	public GameObject w5p3;

	public GameObject w5p4;

	public GameObject w5p5;

	public GameObject w5p6;

	/// <summary>
	/// Raw roll behind valw5p1, an integer from 1 to 99 because the int Random.Range excludes its
	/// upper bound.
	/// </summary>
	public int fieldw5p1;

	public int fieldw5p2;

	public int fieldw5p3;

	/// <summary>
	/// Particle object whose emitter is switched on while the reel spins and off after the bounce.
	/// </summary>
	public GameObject bubble5;

	public virtual void Start()
	{
		// Reel5bounce looks up an object by this same name with GameObject.Find.
		name = "Reel5";
		bubble5.particleEmitter.emit = false;
	}

	/// <summary>
	/// Draws holder 1's symbol from 99 equally likely rolls split into bands: 0 gets 4 rolls (1-4),
	/// 1 gets 4, 2 and 3 get 7 each, 4 gets 8, 5 gets 10, 6 and 7 get 22 each and 8 gets 15
	/// (85-99). For example, a roll of 50 falls in 41-62 and yields symbol 6.
	/// </summary>
	public virtual void mathw5p1()
	{
		// The bands below never overlap, so exactly one of them matches each roll from 1 to 99.
		var flag = true;
		fieldw5p1 = UnityEngine.Random.Range(1, 100);
		if (fieldw5p1 < 5)
		{
			valw5p1 = 0;
		}

		if (fieldw5p1 >= 5 && fieldw5p1 < 9)
		{
			valw5p1 = 1;
		}

		if (fieldw5p1 >= 9 && fieldw5p1 < 16)
		{
			valw5p1 = 2;
		}

		if (fieldw5p1 >= 16 && fieldw5p1 < 23)
		{
			valw5p1 = 3;
		}

		if (fieldw5p1 >= 23 && fieldw5p1 < 31)
		{
			valw5p1 = 4;
		}

		if (fieldw5p1 >= 31 && fieldw5p1 < 41)
		{
			valw5p1 = 5;
		}

		if (fieldw5p1 >= 41 && fieldw5p1 < 63)
		{
			valw5p1 = 6;
		}

		if (fieldw5p1 >= 63 && fieldw5p1 < 85)
		{
			valw5p1 = 7;
		}

		if (fieldw5p1 >= 85)
		{
			valw5p1 = 8;
		}

		// While capture is set, the random draw is discarded and the preset symbol is shown
		// instead; the roll is still consumed and stored in fieldw5p1.
		if (initscript.capture == flag)
		{
			valw5p1 = initscript.w5symb1;
		}

		if (valw5p1 == 0)
		{
			w5p1.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p1 == 1)
		{
			w5p1.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p1 == 2)
		{
			w5p1.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p1 == 3)
		{
			w5p1.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p1 == 4)
		{
			w5p1.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p1 == 5)
		{
			w5p1.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p1 == 6)
		{
			w5p1.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p1 == 7)
		{
			w5p1.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p1 == 8)
		{
			w5p1.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same scheme as mathw5p1 except the first two bands: symbol 0 takes rolls 1-5 (5 of 99) and
	/// symbol 1 only 6-8 (3 of 99).
	/// </summary>
	public virtual void mathw5p2()
	{
		var flag = true;
		fieldw5p2 = UnityEngine.Random.Range(1, 100);
		if (fieldw5p2 < 6)
		{
			valw5p2 = 0;
		}

		if (fieldw5p2 >= 6 && fieldw5p2 < 9)
		{
			valw5p2 = 1;
		}

		if (fieldw5p2 >= 9 && fieldw5p2 < 16)
		{
			valw5p2 = 2;
		}

		if (fieldw5p2 >= 16 && fieldw5p2 < 23)
		{
			valw5p2 = 3;
		}

		if (fieldw5p2 >= 23 && fieldw5p2 < 31)
		{
			valw5p2 = 4;
		}

		if (fieldw5p2 >= 31 && fieldw5p2 < 41)
		{
			valw5p2 = 5;
		}

		if (fieldw5p2 >= 41 && fieldw5p2 < 63)
		{
			valw5p2 = 6;
		}

		if (fieldw5p2 >= 63 && fieldw5p2 < 85)
		{
			valw5p2 = 7;
		}

		if (fieldw5p2 >= 85)
		{
			valw5p2 = 8;
		}

		if (initscript.capture == flag)
		{
			valw5p2 = initscript.w5symb2;
		}

		if (valw5p2 == 0)
		{
			w5p2.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p2 == 1)
		{
			w5p2.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p2 == 2)
		{
			w5p2.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p2 == 3)
		{
			w5p2.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p2 == 4)
		{
			w5p2.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p2 == 5)
		{
			w5p2.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p2 == 6)
		{
			w5p2.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p2 == 7)
		{
			w5p2.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p2 == 8)
		{
			w5p2.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Same scheme as mathw5p1 except symbol 1 takes rolls 5-9 (5 of 99) and symbol 2 takes 10-15
	/// (6 of 99).
	/// </summary>
	public virtual void mathw5p3()
	{
		var flag = true;
		fieldw5p3 = UnityEngine.Random.Range(1, 100);
		if (fieldw5p3 < 5)
		{
			valw5p3 = 0;
		}

		if (fieldw5p3 >= 5 && fieldw5p3 < 10)
		{
			valw5p3 = 1;
		}

		if (fieldw5p3 >= 10 && fieldw5p3 < 16)
		{
			valw5p3 = 2;
		}

		if (fieldw5p3 >= 16 && fieldw5p3 < 23)
		{
			valw5p3 = 3;
		}

		if (fieldw5p3 >= 23 && fieldw5p3 < 31)
		{
			valw5p3 = 4;
		}

		if (fieldw5p3 >= 31 && fieldw5p3 < 41)
		{
			valw5p3 = 5;
		}

		if (fieldw5p3 >= 41 && fieldw5p3 < 63)
		{
			valw5p3 = 6;
		}

		if (fieldw5p3 >= 63 && fieldw5p3 < 85)
		{
			valw5p3 = 7;
		}

		if (fieldw5p3 >= 85)
		{
			valw5p3 = 8;
		}

		if (initscript.capture == flag)
		{
			valw5p3 = initscript.w5symb3;
		}

		if (valw5p3 == 0)
		{
			w5p3.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p3 == 1)
		{
			w5p3.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p3 == 2)
		{
			w5p3.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p3 == 3)
		{
			w5p3.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p3 == 4)
		{
			w5p3.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p3 == 5)
		{
			w5p3.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p3 == 6)
		{
			w5p3.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p3 == 7)
		{
			w5p3.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p3 == 8)
		{
			w5p3.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Holders 4 to 6 draw uniformly: Range(0, 9) returns 0 through 8, each with a 1 in 9 chance,
	/// and capture has no effect on them.
	/// </summary>
	public virtual void mathw5p4()
	{
		valw5p4 = UnityEngine.Random.Range(0, 9);
		if (valw5p4 == 0)
		{
			w5p4.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p4 == 1)
		{
			w5p4.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p4 == 2)
		{
			w5p4.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p4 == 3)
		{
			w5p4.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p4 == 4)
		{
			w5p4.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p4 == 5)
		{
			w5p4.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p4 == 6)
		{
			w5p4.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p4 == 7)
		{
			w5p4.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p4 == 8)
		{
			w5p4.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	public virtual void mathw5p5()
	{
		valw5p5 = UnityEngine.Random.Range(0, 9);
		if (valw5p5 == 0)
		{
			w5p5.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p5 == 1)
		{
			w5p5.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p5 == 2)
		{
			w5p5.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p5 == 3)
		{
			w5p5.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p5 == 4)
		{
			w5p5.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p5 == 5)
		{
			w5p5.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p5 == 6)
		{
			w5p5.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p5 == 7)
		{
			w5p5.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p5 == 8)
		{
			w5p5.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	public virtual void mathw5p6()
	{
		valw5p6 = UnityEngine.Random.Range(0, 9);
		if (valw5p6 == 0)
		{
			w5p6.renderer.material = initscript.symb0spriteMaterial;
		}

		if (valw5p6 == 1)
		{
			w5p6.renderer.material = initscript.symb1spriteMaterial;
		}

		if (valw5p6 == 2)
		{
			w5p6.renderer.material = initscript.symb2spriteMaterial;
		}

		if (valw5p6 == 3)
		{
			w5p6.renderer.material = initscript.symb3spriteMaterial;
		}

		if (valw5p6 == 4)
		{
			w5p6.renderer.material = initscript.symb4spriteMaterial;
		}

		if (valw5p6 == 5)
		{
			w5p6.renderer.material = initscript.symb5spriteMaterial;
		}

		if (valw5p6 == 6)
		{
			w5p6.renderer.material = initscript.symb6spriteMaterial;
		}

		if (valw5p6 == 7)
		{
			w5p6.renderer.material = initscript.symb7spriteMaterial;
		}

		if (valw5p6 == 8)
		{
			w5p6.renderer.material = initscript.symb8spriteMaterial;
		}
	}

	/// <summary>
	/// Waits 0.05 seconds between checks of the help state, and together with pausespinp02 forms a
	/// polling loop.
	/// </summary>
	public virtual IEnumerator pausespinp01()
	{
		yield return new WaitForSeconds(0.05f);
		StartCoroutine(pausespinp02());
	}

	/// <summary>
	/// Has no yield, so its body runs as soon as it is called: it either starts the line check or
	/// schedules another 0.05-second wait, then hands Unity an empty enumerator.
	/// </summary>
	public virtual IEnumerator pausespinp02()
	{
		if (0 == init.helpaktiv)
		{
			linecheck.currentline = 0;
			linecheck.checknextline();
		}
		else
		{
			StartCoroutine(pausespinp01());
		}

		return UnityRuntimeServices.EmptyEnumerator;
	}

	/// <summary>
	/// Each unpaused frame turns the holders and the reel by initscript.spin degrees. Because the
	/// counter advances only when help is inactive, an open help state freezes the spin without
	/// losing progress.
	/// </summary>
	public virtual IEnumerator Reel5()
	{
		stepsr5 = 0;
		bubble5.particleEmitter.emit = true;
		// The loop covers 72 steps, so the holders are refreshed in the order 6, 1, 2, 3, 4, 5,
		// repeating. The last refreshes fall at steps 57 (holder 6) and 60 to 72 (holders 1 to 5).
		while (stepsr5 < 72)
		{
			if (0 == init.helpaktiv)
			{
				initscript.w5p1.transform.Rotate(0, 0, initscript.spin);
				initscript.w5p2.transform.Rotate(0, 0, initscript.spin);
				initscript.w5p3.transform.Rotate(0, 0, initscript.spin);
				initscript.w5p4.transform.Rotate(0, 0, initscript.spin);
				initscript.w5p5.transform.Rotate(0, 0, initscript.spin);
				initscript.w5p6.transform.Rotate(0, 0, initscript.spin);
				initscript.reel5.transform.Rotate(0, 0, initscript.spin);
				stepsr5++;
				// The extra 90-degree turn repositions a holder at the moment its symbol is
				// swapped.
				if (stepsr5 == 3)
				{
					initscript.w5p6.transform.Rotate(0, 0, 90);
					mathw5p6();
				}

				if (stepsr5 == 6)
				{
					initscript.w5p1.transform.Rotate(0, 0, 90);
					mathw5p1();
				}

				if (stepsr5 == 9)
				{
					initscript.w5p2.transform.Rotate(0, 0, 90);
					mathw5p2();
				}

				if (stepsr5 == 12)
				{
					initscript.w5p3.transform.Rotate(0, 0, 90);
					mathw5p3();
				}

				if (stepsr5 == 15)
				{
					initscript.w5p4.transform.Rotate(0, 0, 90);
					mathw5p4();
				}

				if (stepsr5 == 18)
				{
					initscript.w5p5.transform.Rotate(0, 0, 90);
					mathw5p5();
				}

				if (stepsr5 == 21)
				{
					initscript.w5p6.transform.Rotate(0, 0, 90);
					mathw5p6();
				}

				if (stepsr5 == 24)
				{
					initscript.w5p1.transform.Rotate(0, 0, 90);
					mathw5p1();
				}

				if (stepsr5 == 27)
				{
					initscript.w5p2.transform.Rotate(0, 0, 90);
					mathw5p2();
				}

				if (stepsr5 == 30)
				{
					initscript.w5p3.transform.Rotate(0, 0, 90);
					mathw5p3();
				}

				if (stepsr5 == 33)
				{
					initscript.w5p4.transform.Rotate(0, 0, 90);
				}

				if (stepsr5 == 36)
				{
					initscript.w5p5.transform.Rotate(0, 0, 90);
				}

				if (stepsr5 == 39)
				{
					initscript.w5p6.transform.Rotate(0, 0, 90);
					mathw5p6();
				}

				if (stepsr5 == 42)
				{
					initscript.w5p1.transform.Rotate(0, 0, 90);
					mathw5p1();
				}

				if (stepsr5 == 45)
				{
					initscript.w5p2.transform.Rotate(0, 0, 90);
					mathw5p2();
				}

				if (stepsr5 == 48)
				{
					initscript.w5p3.transform.Rotate(0, 0, 90);
					mathw5p3();
				}

				if (stepsr5 == 51)
				{
					initscript.w5p4.transform.Rotate(0, 0, 90);
					mathw5p4();
				}

				if (stepsr5 == 54)
				{
					initscript.w5p5.transform.Rotate(0, 0, 90);
					mathw5p5();
				}

				if (stepsr5 == 57)
				{
					initscript.w5p6.transform.Rotate(0, 0, 90);
					mathw5p6();
				}

				if (stepsr5 == 60)
				{
					initscript.w5p1.transform.Rotate(0, 0, 90);
					mathw5p1();
				}

				if (stepsr5 == 63)
				{
					initscript.w5p2.transform.Rotate(0, 0, 90);
					mathw5p2();
				}

				if (stepsr5 == 66)
				{
					initscript.w5p3.transform.Rotate(0, 0, 90);
					mathw5p3();
				}

				if (stepsr5 == 69)
				{
					initscript.w5p4.transform.Rotate(0, 0, 90);
					mathw5p4();
				}

				if (stepsr5 == 72)
				{
					initscript.w5p5.transform.Rotate(0, 0, 90);
					mathw5p5();
					// Waits one frame before the bounce. The yield after the if block adds another
					// frame, and then stepsr5 equals 72 and the loop exits.
					yield return null;
					StartCoroutine(Reel5bounce());
				}
			}

			yield return null;
		}
	}

	/// <summary>
	/// Finds the holders and the reel by name and nudges them on the z axis by 4, 2, 1, -1, -3, -4,
	/// -1, 2, 1 and -1 degrees, 0.05 seconds apart. These sum to 0, so the reel ends at the angle
	/// where the spin left it.
	/// </summary>
	public virtual IEnumerator Reel5bounce()
	{
		// Plays a one-shot clip at a fixed world position at the shared volume.
		AudioSource.PlayClipAtPoint(initscript.reelstop5, new Vector3(250f, 0f, 220f), initscript.volume);
		// GameObject.Find returns null when no active object has the name, and the Rotate calls
		// below would then throw.
		GameObject p1w5 = GameObject.Find("w5p1");
		GameObject p2w5 = GameObject.Find("w5p2");
		GameObject p3w5 = GameObject.Find("w5p3");
		GameObject p4w5 = GameObject.Find("w5p4");
		GameObject p5w5 = GameObject.Find("w5p5");
		GameObject p6w5 = GameObject.Find("w5p6");
		GameObject reel04 = GameObject.Find("Reel5");
		p1w5.transform.Rotate(0, 0, 4);
		p2w5.transform.Rotate(0, 0, 4);
		p3w5.transform.Rotate(0, 0, 4);
		p4w5.transform.Rotate(0, 0, 4);
		p5w5.transform.Rotate(0, 0, 4);
		p6w5.transform.Rotate(0, 0, 4);
		reel04.transform.Rotate(0, 0, 4);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, 2);
		p2w5.transform.Rotate(0, 0, 2);
		p3w5.transform.Rotate(0, 0, 2);
		p4w5.transform.Rotate(0, 0, 2);
		p5w5.transform.Rotate(0, 0, 2);
		p6w5.transform.Rotate(0, 0, 2);
		reel04.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, 1);
		p2w5.transform.Rotate(0, 0, 1);
		p3w5.transform.Rotate(0, 0, 1);
		p4w5.transform.Rotate(0, 0, 1);
		p5w5.transform.Rotate(0, 0, 1);
		p6w5.transform.Rotate(0, 0, 1);
		reel04.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, -1);
		p2w5.transform.Rotate(0, 0, -1);
		p3w5.transform.Rotate(0, 0, -1);
		p4w5.transform.Rotate(0, 0, -1);
		p5w5.transform.Rotate(0, 0, -1);
		p6w5.transform.Rotate(0, 0, -1);
		reel04.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, -3);
		p2w5.transform.Rotate(0, 0, -3);
		p3w5.transform.Rotate(0, 0, -3);
		p4w5.transform.Rotate(0, 0, -3);
		p5w5.transform.Rotate(0, 0, -3);
		p6w5.transform.Rotate(0, 0, -3);
		reel04.transform.Rotate(0, 0, -3);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, -4);
		p2w5.transform.Rotate(0, 0, -4);
		p3w5.transform.Rotate(0, 0, -4);
		p4w5.transform.Rotate(0, 0, -4);
		p5w5.transform.Rotate(0, 0, -4);
		p6w5.transform.Rotate(0, 0, -4);
		reel04.transform.Rotate(0, 0, -4);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, -1);
		p2w5.transform.Rotate(0, 0, -1);
		p3w5.transform.Rotate(0, 0, -1);
		p4w5.transform.Rotate(0, 0, -1);
		p5w5.transform.Rotate(0, 0, -1);
		p6w5.transform.Rotate(0, 0, -1);
		reel04.transform.Rotate(0, 0, -1);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, 2);
		p2w5.transform.Rotate(0, 0, 2);
		p3w5.transform.Rotate(0, 0, 2);
		p4w5.transform.Rotate(0, 0, 2);
		p5w5.transform.Rotate(0, 0, 2);
		p6w5.transform.Rotate(0, 0, 2);
		reel04.transform.Rotate(0, 0, 2);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, 1);
		p2w5.transform.Rotate(0, 0, 1);
		p3w5.transform.Rotate(0, 0, 1);
		p4w5.transform.Rotate(0, 0, 1);
		p5w5.transform.Rotate(0, 0, 1);
		p6w5.transform.Rotate(0, 0, 1);
		reel04.transform.Rotate(0, 0, 1);
		yield return new WaitForSeconds(0.05f);
		p1w5.transform.Rotate(0, 0, -1);
		p2w5.transform.Rotate(0, 0, -1);
		p3w5.transform.Rotate(0, 0, -1);
		p4w5.transform.Rotate(0, 0, -1);
		p5w5.transform.Rotate(0, 0, -1);
		p6w5.transform.Rotate(0, 0, -1);
		reel04.transform.Rotate(0, 0, -1);
		bubble5.particleEmitter.emit = false;
		// Hands over to the line checker immediately, or defers through the polling coroutines
		// while help is active.
		if (0 == init.helpaktiv)
		{
			linecheck.currentline = 0;
			linecheck.checknextline();
		}
		else
		{
			StartCoroutine(pausespinp01());
		}

		// Capture is cleared when this reel finishes bouncing, so a preset outcome applies to one
		// spin only.
		initscript.capture = false;
	}

	public virtual void Main()
	{
	}
}
