/*
 * Runs a pick-a-chest bonus round where five chests each hide a random value, and the player's
 * picks come from the shared static init.freegames count. Start must run first to record each
 * value marker's resting height; initfeature2 then resets markers, flags and textures, rolls the
 * five values and starts featurebuttons. featurebuttons polls clicks each frame, adds a picked
 * chest's value back into init.freegames, and starts that chest's aniitem coroutine and
 * checkpicks. Each aniitem plays an eight-frame opening strip and then starts the matching moveval
 * to lift the marker. Once picks run out, checkpicks reveals the unpicked chests in grey and hands
 * off to transscript.feature_to_free1.
 */
using System;
using UnityEngine;

[Serializable]
public class feature2 : MonoBehaviour
{
	/// <summary>
	/// Only its volume field is read here, as the playback volume of the pick sound.
	/// </summary>
	public init initscript;

	/// <summary>
	/// Camera whose screen ray selects chests; the pick sound also plays at its position.
	/// </summary>
	public Camera featurecam;

	public AudioClip itemsnd;

	/// <summary>
	/// Shows picksleft and is refreshed after every change to it.
	/// </summary>
	public TextMesh Guipicksleft;

	/// <summary>
	/// Shows the running init.freegames total; initfeature2 sets it to 0 when a round starts.
	/// </summary>
	public TextMesh Guifreegames;

	/// <summary>
	/// Message line written by initfeature2 and checkpicks.
	/// </summary>
	public TextMesh infotxt;

	public transition transscript;

	/// <summary>
	/// Coloured materials for the value markers: plus1 to plus9 match rolled values 1 to 9, and
	/// multimatcol matches 10.
	/// </summary>
	public Material plus1matcol;

	public Material plus2matcol;

	public Material plus3matcol;

	public Material plus4matcol;

	public Material plus5matcol;

	public Material plus6matcol;

	public Material plus7matcol;

	public Material plus8matcol;

	public Material plus9matcol;

	public Material multimatcol;

	/// <summary>
	/// Grey versions with the same value-to-material mapping, used on markers of chests still
	/// unpicked when the picks run out.
	/// </summary>
	public Material plus1matgrey;

	public Material plus2matgrey;

	public Material plus3matgrey;

	public Material plus4matgrey;

	public Material plus5matgrey;

	public Material plus6matgrey;

	public Material plus7matgrey;

	public Material plus8matgrey;

	public Material plus9matgrey;

	public Material multimatgrey;

	/// <summary>
	/// Rolled value per chest, 1 to 10. It picks the marker material and is added unchanged to
	/// init.freegames when that chest is picked, so a 10 adds 10.
	/// </summary>
	public int itemval01;

	public int itemval02;

	public int itemval03;

	public int itemval04;

	public int itemval05;

	/// <summary>
	/// Chest objects: their colliders are the raycast targets, and their main texture is read as an
	/// eight-frame horizontal strip.
	/// </summary>
	public GameObject itemobj01;

	public GameObject itemobj02;

	public GameObject itemobj03;

	public GameObject itemobj04;

	public GameObject itemobj05;

	/// <summary>
	/// Value markers that show the rolled material and are raised after their chest opens.
	/// </summary>
	public GameObject itemobj01val;

	public GameObject itemobj02val;

	public GameObject itemobj03val;

	public GameObject itemobj04val;

	public GameObject itemobj05val;

	/// <summary>
	/// Resting heights captured in Start. initfeature2 puts the markers back at these heights after
	/// a previous round's moveval lifted them, so Start must run before any round.
	/// </summary>
	public float itemobj01valy;

	public float itemobj02valy;

	public float itemobj03valy;

	public float itemobj04valy;

	public float itemobj05valy;

	public GameObject movedummy;

	/// <summary>
	/// Makes each chest count only once per round; checkpicks also uses these flags to find the
	/// chests it still has to reveal.
	/// </summary>
	public bool item01picked;

	public bool item02picked;

	public bool item03picked;

	public bool item04picked;

	public bool item05picked;

	/// <summary>
	/// Particle emitters, one per chest, switched on only while that chest's opening animation
	/// runs.
	/// </summary>
	public GameObject bubblechest1;

	public GameObject bubblechest2;

	public GameObject bubblechest3;

	public GameObject bubblechest4;

	public GameObject bubblechest5;

	/// <summary>
	/// Picks remaining. It is loaded from init.freegames, drops by one per pick, and featurebuttons
	/// stops polling when it reaches 0.
	/// </summary>
	public int picksleft;

	/// <summary>
	/// Counts featurecheat calls; the value is only printed.
	/// </summary>
	public int nrfeature;

		public feature2()
	{
	}
		/// <summary>
		/// Stores the markers' starting heights before anything has moved them, and keeps every
		/// emitter off until a chest opens.
		/// </summary>
		public virtual void Start()
	{
		itemobj01valy = itemobj01val.transform.position.y;
		itemobj02valy = itemobj02val.transform.position.y;
		itemobj03valy = itemobj03val.transform.position.y;
		itemobj04valy = itemobj04val.transform.position.y;
		itemobj05valy = itemobj05val.transform.position.y;
		bubblechest1.particleEmitter.emit = false;
		bubblechest2.particleEmitter.emit = false;
		bubblechest3.particleEmitter.emit = false;
		bubblechest4.particleEmitter.emit = false;
		bubblechest5.particleEmitter.emit = false;
	}
		public virtual void Update()
	{
	}
		/// <summary>
		/// Prepares and starts a round. It resets the visuals, converts the current free-games
		/// count into picks, rolls the chest values and starts input polling.
		/// </summary>
		public virtual System.Collections.IEnumerator initfeature2()
	{
		infotxt.text = "Welcome to lost\n chest bonus!";
		bubblechest1.particleEmitter.emit = false;
		bubblechest2.particleEmitter.emit = false;
		bubblechest3.particleEmitter.emit = false;
		bubblechest4.particleEmitter.emit = false;
		bubblechest5.particleEmitter.emit = false;
		Vector3 position;
		// Each block drops a marker back to its recorded height and keeps x and z. Without this,
		// markers raised 45 units in the last round would stay raised.
		var y = itemobj01valy;
		Vector3 position2 = (itemobj01val.transform.position);
		position2.y = y;
		position = position2;
		itemobj01val.transform.position = position;
		Vector3 position3;
		var _y = itemobj02valy;
		Vector3 position4 = (itemobj02val.transform.position);
		position4.y = _y;
		position3 = position4;
		itemobj02val.transform.position = position3;
		Vector3 position5;
		var __y = itemobj03valy;
		Vector3 position6 = (itemobj03val.transform.position);
		position6.y = __y;
		position5 = position6;
		itemobj03val.transform.position = position5;
		Vector3 position7;
		var ___y = itemobj04valy;
		Vector3 position8 = (itemobj04val.transform.position);
		position8.y = ___y;
		position7 = position8;
		itemobj04val.transform.position = position7;
		Vector3 position9;
		var ____y = itemobj05valy;
		Vector3 position10 = (itemobj05val.transform.position);
		position10.y = ____y;
		position9 = position10;
		itemobj05val.transform.position = position9;
		// Picks equal the free-games count on entry, and the count is then zeroed so that it adds
		// up only what is won here. Example: entering with 3 gives 3 picks and a total that starts
		// at 0.
		picksleft = init.freegames;
		Guipicksleft.text = picksleft.ToString();
		int temp = 0;
		Guifreegames.text = temp.ToString();
		init.freegames = 0;
		item01picked = false;
		item02picked = false;
		item03picked = false;
		item04picked = false;
		item05picked = false;
		// Shows the first frame of an 8-by-1 strip: a scale of (0.125, 1) covers one eighth of the
		// width and an x offset of 0 selects the leftmost frame. This reset is needed because
		// aniitem leaves a chest on its last frame, at offset 0.875.
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		itemobj01.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj01.renderer.material.SetTextureScale("_MainTex", size);
		itemobj02.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj02.renderer.material.SetTextureScale("_MainTex", size);
		itemobj03.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj03.renderer.material.SetTextureScale("_MainTex", size);
		itemobj04.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj04.renderer.material.SetTextureScale("_MainTex", size);
		itemobj05.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj05.renderer.material.SetTextureScale("_MainTex", size);
		// With int arguments Random.Range excludes the upper bound, so each value from 1 to 10 is
		// equally likely and exactly one branch below matches.
		itemval01 = UnityEngine.Random.Range(1, 11);
		if (itemval01 == 1)
		{
			itemobj01val.renderer.material = plus1matcol;
		}
		if (itemval01 == 2)
		{
			itemobj01val.renderer.material = plus2matcol;
		}
		if (itemval01 == 3)
		{
			itemobj01val.renderer.material = plus3matcol;
		}
		if (itemval01 == 4)
		{
			itemobj01val.renderer.material = plus4matcol;
		}
		if (itemval01 == 5)
		{
			itemobj01val.renderer.material = plus5matcol;
		}
		if (itemval01 == 6)
		{
			itemobj01val.renderer.material = plus6matcol;
		}
		if (itemval01 == 7)
		{
			itemobj01val.renderer.material = plus7matcol;
		}
		if (itemval01 == 8)
		{
			itemobj01val.renderer.material = plus8matcol;
		}
		if (itemval01 == 9)
		{
			itemobj01val.renderer.material = plus9matcol;
		}
		if (itemval01 == 10)
		{
			itemobj01val.renderer.material = multimatcol;
		}
		itemval02 = UnityEngine.Random.Range(1, 11);
		if (itemval02 == 1)
		{
			itemobj02val.renderer.material = plus1matcol;
		}
		if (itemval02 == 2)
		{
			itemobj02val.renderer.material = plus2matcol;
		}
		if (itemval02 == 3)
		{
			itemobj02val.renderer.material = plus3matcol;
		}
		if (itemval02 == 4)
		{
			itemobj02val.renderer.material = plus4matcol;
		}
		if (itemval02 == 5)
		{
			itemobj02val.renderer.material = plus5matcol;
		}
		if (itemval02 == 6)
		{
			itemobj02val.renderer.material = plus6matcol;
		}
		if (itemval02 == 7)
		{
			itemobj02val.renderer.material = plus7matcol;
		}
		if (itemval02 == 8)
		{
			itemobj02val.renderer.material = plus8matcol;
		}
		if (itemval02 == 9)
		{
			itemobj02val.renderer.material = plus9matcol;
		}
		if (itemval02 == 10)
		{
			itemobj02val.renderer.material = multimatcol;
		}
		itemval03 = UnityEngine.Random.Range(1, 11);
		if (itemval03 == 1)
		{
			itemobj03val.renderer.material = plus1matcol;
		}
		if (itemval03 == 2)
		{
			itemobj03val.renderer.material = plus2matcol;
		}
		if (itemval03 == 3)
		{
			itemobj03val.renderer.material = plus3matcol;
		}
		if (itemval03 == 4)
		{
			itemobj03val.renderer.material = plus4matcol;
		}
		if (itemval03 == 5)
		{
			itemobj03val.renderer.material = plus5matcol;
		}
		if (itemval03 == 6)
		{
			itemobj03val.renderer.material = plus6matcol;
		}
		if (itemval03 == 7)
		{
			itemobj03val.renderer.material = plus7matcol;
		}
		if (itemval03 == 8)
		{
			itemobj03val.renderer.material = plus8matcol;
		}
		if (itemval03 == 9)
		{
			itemobj03val.renderer.material = plus9matcol;
		}
		if (itemval03 == 10)
		{
			itemobj03val.renderer.material = multimatcol;
		}
		itemval04 = UnityEngine.Random.Range(1, 11);
		if (itemval04 == 1)
		{
			itemobj04val.renderer.material = plus1matcol;
		}
		if (itemval04 == 2)
		{
			itemobj04val.renderer.material = plus2matcol;
		}
		if (itemval04 == 3)
		{
			itemobj04val.renderer.material = plus3matcol;
		}
		if (itemval04 == 4)
		{
			itemobj04val.renderer.material = plus4matcol;
		}
		if (itemval04 == 5)
		{
			itemobj04val.renderer.material = plus5matcol;
		}
		if (itemval04 == 6)
		{
			itemobj04val.renderer.material = plus6matcol;
		}
		if (itemval04 == 7)
		{
			itemobj04val.renderer.material = plus7matcol;
		}
		if (itemval04 == 8)
		{
			itemobj04val.renderer.material = plus8matcol;
		}
		if (itemval04 == 9)
		{
			itemobj04val.renderer.material = plus9matcol;
		}
		if (itemval04 == 10)
		{
			itemobj04val.renderer.material = multimatcol;
		}
		itemval05 = UnityEngine.Random.Range(1, 11);
		if (itemval05 == 1)
		{
			itemobj05val.renderer.material = plus1matcol;
		}
		if (itemval05 == 2)
		{
			itemobj05val.renderer.material = plus2matcol;
		}
		if (itemval05 == 3)
		{
			itemobj05val.renderer.material = plus3matcol;
		}
		if (itemval05 == 4)
		{
			itemobj05val.renderer.material = plus4matcol;
		}
		if (itemval05 == 5)
		{
			itemobj05val.renderer.material = plus5matcol;
		}
		if (itemval05 == 6)
		{
			itemobj05val.renderer.material = plus6matcol;
		}
		if (itemval05 == 7)
		{
			itemobj05val.renderer.material = plus7matcol;
		}
		if (itemval05 == 8)
		{
			itemobj05val.renderer.material = plus8matcol;
		}
		if (itemval05 == 9)
		{
			itemobj05val.renderer.material = plus9matcol;
		}
		if (itemval05 == 10)
		{
			itemobj05val.renderer.material = multimatcol;
		}
		// Polling starts right away, so clicks are accepted during the 2-second welcome. If the
		// round begins with 0 picks, featurebuttons ends at once, checkpicks never runs, and the
		// prompt below is not shown.
		StartCoroutine(featurebuttons());
		yield return new WaitForSeconds(2);
		if (picksleft > 0)
		{
			infotxt.text = "Pick a chest!";
		}
	}
		/// <summary>
		/// Sets init.freegames directly to a value from 8 to 14, since the upper bound of 15 is
		/// excluded. After 1.5 seconds it starts the same transition that checkpicks uses.
		/// picksleft and the chest state are left as they are.
		/// </summary>
		public virtual System.Collections.IEnumerator featurecheat()
	{
		nrfeature = nrfeature + 1;
		print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);
		init.freegames = UnityEngine.Random.Range(8, 15);
		Guifreegames.text = init.freegames.ToString();
		yield return new WaitForSeconds(1.5f);
		// The coroutine is started on transscript, so it runs under that object rather than this
		// one.
		transscript.StartCoroutine(transscript.feature_to_free1());
	}
		/// <summary>
		/// Reads the mouse once per frame until no picks remain.
		/// </summary>
		public virtual System.Collections.IEnumerator featurebuttons()
	{
		while (picksleft > 0)
		{
			RaycastHit hitInfo = new RaycastHit();
			Ray r = featurecam.ScreenPointToRay(Input.mousePosition);
			// GetMouseButtonDown is true only in the frame the button goes down, so holding the
			// button does not pick again. The raycast reports the nearest collider along the ray.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
			{
				// One hit has one collider, so at most one of these five blocks runs per click.
				// The picked flag makes clicks on an opened chest do nothing.
				if (hitInfo.collider == itemobj01.collider && !item01picked)
				{
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
					// Adds the chest's value to the shared count. For example, if the total is 0
					// and the rolled value is 7, the display shows 7.
					init.freegames = init.freegames + itemval01;
					Guifreegames.text = init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = picksleft.ToString();
					item01picked = true;
					StartCoroutine(aniitem01());
					// checkpicks starts after the decrement, so it sees the new count. It runs up
					// to its first yield straight away, so its message appears in this same frame.
					StartCoroutine(checkpicks());
				}
				if (hitInfo.collider == itemobj02.collider && !item02picked)
				{
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
					init.freegames = init.freegames + itemval02;
					Guifreegames.text = init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = picksleft.ToString();
					item02picked = true;
					StartCoroutine(aniitem02());
					StartCoroutine(checkpicks());
				}
				if (hitInfo.collider == itemobj03.collider && !item03picked)
				{
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
					init.freegames = init.freegames + itemval03;
					Guifreegames.text = init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = picksleft.ToString();
					item03picked = true;
					StartCoroutine(aniitem03());
					StartCoroutine(checkpicks());
				}
				if (hitInfo.collider == itemobj04.collider && !item04picked)
				{
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
					init.freegames = init.freegames + itemval04;
					Guifreegames.text = init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = picksleft.ToString();
					item04picked = true;
					StartCoroutine(aniitem04());
					StartCoroutine(checkpicks());
				}
				if (hitInfo.collider == itemobj05.collider && !item05picked)
				{
					AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
					init.freegames = init.freegames + itemval05;
					Guifreegames.text = init.freegames.ToString();
					picksleft = picksleft - 1;
					Guipicksleft.text = picksleft.ToString();
					item05picked = true;
					StartCoroutine(aniitem05());
					StartCoroutine(checkpicks());
				}
			}
			// Resumes next frame. The loop condition is checked again, so polling stops right
			// after the last pick.
			yield return null;
		}
	}
		/// <summary>
		/// Runs after each pick. When picks are exhausted, it reveals the unpicked chests and then
		/// starts the transition; otherwise it only updates the message.
		/// </summary>
		public virtual System.Collections.IEnumerator checkpicks()
	{
		// Treats zero or below as the end of the round.
		if (picksleft < 1)
		{
			infotxt.text = "Well done!\n See You soon!";
			// Each unpicked chest gets the grey marker for its value and plays the same
			// open-and-lift sequence, so every value ends up visible. Picked chests keep their
			// coloured markers.
			if (!item01picked)
			{
				if (itemval01 == 1)
				{
					itemobj01val.renderer.material = plus1matgrey;
				}
				if (itemval01 == 2)
				{
					itemobj01val.renderer.material = plus2matgrey;
				}
				if (itemval01 == 3)
				{
					itemobj01val.renderer.material = plus3matgrey;
				}
				if (itemval01 == 4)
				{
					itemobj01val.renderer.material = plus4matgrey;
				}
				if (itemval01 == 5)
				{
					itemobj01val.renderer.material = plus5matgrey;
				}
				if (itemval01 == 6)
				{
					itemobj01val.renderer.material = plus6matgrey;
				}
				if (itemval01 == 7)
				{
					itemobj01val.renderer.material = plus7matgrey;
				}
				if (itemval01 == 8)
				{
					itemobj01val.renderer.material = plus8matgrey;
				}
				if (itemval01 == 9)
				{
					itemobj01val.renderer.material = plus9matgrey;
				}
				if (itemval01 == 10)
				{
					itemobj01val.renderer.material = multimatgrey;
				}
				// aniitem01 also starts moveval1, so the greyed marker rises like a picked one.
				StartCoroutine(aniitem01());
			}
			if (!item02picked)
			{
				if (itemval02 == 1)
				{
					itemobj02val.renderer.material = plus1matgrey;
				}
				if (itemval02 == 2)
				{
					itemobj02val.renderer.material = plus2matgrey;
				}
				if (itemval02 == 3)
				{
					itemobj02val.renderer.material = plus3matgrey;
				}
				if (itemval02 == 4)
				{
					itemobj02val.renderer.material = plus4matgrey;
				}
				if (itemval02 == 5)
				{
					itemobj02val.renderer.material = plus5matgrey;
				}
				if (itemval02 == 6)
				{
					itemobj02val.renderer.material = plus6matgrey;
				}
				if (itemval02 == 7)
				{
					itemobj02val.renderer.material = plus7matgrey;
				}
				if (itemval02 == 8)
				{
					itemobj02val.renderer.material = plus8matgrey;
				}
				if (itemval02 == 9)
				{
					itemobj02val.renderer.material = plus9matgrey;
				}
				if (itemval02 == 10)
				{
					itemobj02val.renderer.material = multimatgrey;
				}
				StartCoroutine(aniitem02());
			}
			if (!item03picked)
			{
				if (itemval03 == 1)
				{
					itemobj03val.renderer.material = plus1matgrey;
				}
				if (itemval03 == 2)
				{
					itemobj03val.renderer.material = plus2matgrey;
				}
				if (itemval03 == 3)
				{
					itemobj03val.renderer.material = plus3matgrey;
				}
				if (itemval03 == 4)
				{
					itemobj03val.renderer.material = plus4matgrey;
				}
				if (itemval03 == 5)
				{
					itemobj03val.renderer.material = plus5matgrey;
				}
				if (itemval03 == 6)
				{
					itemobj03val.renderer.material = plus6matgrey;
				}
				if (itemval03 == 7)
				{
					itemobj03val.renderer.material = plus7matgrey;
				}
				if (itemval03 == 8)
				{
					itemobj03val.renderer.material = plus8matgrey;
				}
				if (itemval03 == 9)
				{
					itemobj03val.renderer.material = plus9matgrey;
				}
				if (itemval03 == 10)
				{
					itemobj03val.renderer.material = multimatgrey;
				}
				StartCoroutine(aniitem03());
			}
			if (!item04picked)
			{
				if (itemval04 == 1)
				{
					itemobj04val.renderer.material = plus1matgrey;
				}
				if (itemval04 == 2)
				{
					itemobj04val.renderer.material = plus2matgrey;
				}
				if (itemval04 == 3)
				{
					itemobj04val.renderer.material = plus3matgrey;
				}
				if (itemval04 == 4)
				{
					itemobj04val.renderer.material = plus4matgrey;
				}
				if (itemval04 == 5)
				{
					itemobj04val.renderer.material = plus5matgrey;
				}
				if (itemval04 == 6)
				{
					itemobj04val.renderer.material = plus6matgrey;
				}
				if (itemval04 == 7)
				{
					itemobj04val.renderer.material = plus7matgrey;
				}
				if (itemval04 == 8)
				{
					itemobj04val.renderer.material = plus8matgrey;
				}
				if (itemval04 == 9)
				{
					itemobj04val.renderer.material = plus9matgrey;
				}
				if (itemval04 == 10)
				{
					itemobj04val.renderer.material = multimatgrey;
				}
				StartCoroutine(aniitem04());
			}
			if (!item05picked)
			{
				if (itemval05 == 1)
				{
					itemobj05val.renderer.material = plus1matgrey;
				}
				if (itemval05 == 2)
				{
					itemobj05val.renderer.material = plus2matgrey;
				}
				if (itemval05 == 3)
				{
					itemobj05val.renderer.material = plus3matgrey;
				}
				if (itemval05 == 4)
				{
					itemobj05val.renderer.material = plus4matgrey;
				}
				if (itemval05 == 5)
				{
					itemobj05val.renderer.material = plus5matgrey;
				}
				if (itemval05 == 6)
				{
					itemobj05val.renderer.material = plus6matgrey;
				}
				if (itemval05 == 7)
				{
					itemobj05val.renderer.material = plus7matgrey;
				}
				if (itemval05 == 8)
				{
					itemobj05val.renderer.material = plus8matgrey;
				}
				if (itemval05 == 9)
				{
					itemobj05val.renderer.material = plus9matgrey;
				}
				if (itemval05 == 10)
				{
					itemobj05val.renderer.material = multimatgrey;
				}
				StartCoroutine(aniitem05());
			}
			// The 1.5-second wait lets the reveal play before the transition: about 0.24 seconds
			// of opening frames plus the 15-frame lift.
			yield return new WaitForSeconds(1.5f);
			transscript.StartCoroutine(transscript.feature_to_free1());
		}
		else
		{
			// featurebuttons keeps looping, so the player can still pick.
			infotxt.text = "Try again!";
		}
	}
		/// <summary>
		/// Opens chest 1: turns the emitter on, steps the strip offset by 0.125 every 0.04 seconds,
		/// then turns the emitter off and starts moveval1.
		/// </summary>
		public virtual System.Collections.IEnumerator aniitem01()
	{
		bubblechest1.particleEmitter.emit = true;
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		// Trace: posx goes through 0.125, 0.25 up to 0.75, with a wait after each step, and 0.875
		// then fails the 0.75 test. That shows all eight frames with six waits, about 0.24
		// seconds. Because 0.125 is exact in binary floating point, the sums are exact and
		// rounding cannot shift the cut-off.
		float movex = 0.125f;
		itemobj01.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj01.renderer.material.SetTextureScale("_MainTex", size);
		while (true)
		{
			posx = posx + movex;
			offset = new Vector2(posx, posy);
			itemobj01.renderer.material.SetTextureOffset("_MainTex", offset);
			itemobj01.renderer.material.SetTextureScale("_MainTex", size);
			// The last frame, at offset 0.875, stays on screen until initfeature2 resets it.
			if (!(posx <= 0.75f))
			{
				bubblechest1.particleEmitter.emit = false;
				StartCoroutine(moveval1());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
		/// <summary>
		/// Same sequence as aniitem01 for chest 2, ending in moveval2.
		/// </summary>
		public virtual System.Collections.IEnumerator aniitem02()
	{
		bubblechest2.particleEmitter.emit = true;
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		float movex = 0.125f;
		itemobj02.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj02.renderer.material.SetTextureScale("_MainTex", size);
		while (true)
		{
			posx = posx + movex;
			offset = new Vector2(posx, posy);
			itemobj02.renderer.material.SetTextureOffset("_MainTex", offset);
			itemobj02.renderer.material.SetTextureScale("_MainTex", size);
			// Stops after the eighth frame, as traced in aniitem01.
			if (!(posx <= 0.75f))
			{
				bubblechest2.particleEmitter.emit = false;
				StartCoroutine(moveval2());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
		/// <summary>
		/// Same sequence as aniitem01 for chest 3, ending in moveval3.
		/// </summary>
		public virtual System.Collections.IEnumerator aniitem03()
	{
		bubblechest3.particleEmitter.emit = true;
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		float movex = 0.125f;
		itemobj03.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj03.renderer.material.SetTextureScale("_MainTex", size);
		while (true)
		{
			posx = posx + movex;
			offset = new Vector2(posx, posy);
			itemobj03.renderer.material.SetTextureOffset("_MainTex", offset);
			itemobj03.renderer.material.SetTextureScale("_MainTex", size);
			if (!(posx <= 0.75f))
			{
				bubblechest3.particleEmitter.emit = false;
				StartCoroutine(moveval3());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
		/// <summary>
		/// Same sequence as aniitem01 for chest 4, ending in moveval4.
		/// </summary>
		public virtual System.Collections.IEnumerator aniitem04()
	{
		bubblechest4.particleEmitter.emit = true;
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		float movex = 0.125f;
		itemobj04.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj04.renderer.material.SetTextureScale("_MainTex", size);
		while (true)
		{
			posx = posx + movex;
			offset = new Vector2(posx, posy);
			itemobj04.renderer.material.SetTextureOffset("_MainTex", offset);
			itemobj04.renderer.material.SetTextureScale("_MainTex", size);
			if (!(posx <= 0.75f))
			{
				bubblechest4.particleEmitter.emit = false;
				StartCoroutine(moveval4());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
		/// <summary>
		/// Same sequence as aniitem01 for chest 5, ending in moveval5.
		/// </summary>
		public virtual System.Collections.IEnumerator aniitem05()
	{
		bubblechest5.particleEmitter.emit = true;
		int uvAnimationTileX = 8;
		int uvAnimationTileY = 1;
		float posx = 0;
		int posy = 1;
		Vector2 offset = new Vector2(posx, posy);
		Vector2 size = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		float movex = 0.125f;
		itemobj05.renderer.material.SetTextureOffset("_MainTex", offset);
		itemobj05.renderer.material.SetTextureScale("_MainTex", size);
		while (true)
		{
			posx = posx + movex;
			offset = new Vector2(posx, posy);
			itemobj05.renderer.material.SetTextureOffset("_MainTex", offset);
			itemobj05.renderer.material.SetTextureScale("_MainTex", size);
			if (!(posx <= 0.75f))
			{
				bubblechest5.particleEmitter.emit = false;
				StartCoroutine(moveval5());
				break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
		/// <summary>
		/// Raises marker 5 by 3 units per rendered frame for 15 frames, 45 units in all. The step
		/// is per frame, not per second, so how long it takes depends on the frame rate.
		/// </summary>
		public virtual System.Collections.IEnumerator moveval5()
	{
		int steps = 0;
		while (steps < 15)
		{
			steps = steps + 1;
			Vector3 position;
			// Transform.position returns a copy of the struct, so y is changed on the copy and the
			// whole vector is written back.
			var y = itemobj05val.transform.position.y + 3;
			Vector3 position2 = (itemobj05val.transform.position);
			position2.y = y;
			position = position2;
			itemobj05val.transform.position = position;
			yield return null;
		}
	}
		/// <summary>
		/// Same 15-frame, 45-unit lift for marker 4.
		/// </summary>
		public virtual System.Collections.IEnumerator moveval4()
	{
		int steps = 0;
		while (steps < 15)
		{
			steps = steps + 1;
			Vector3 position;
			var y = itemobj04val.transform.position.y + 3;
			Vector3 position2 = (itemobj04val.transform.position);
			position2.y = y;
			position = position2;
			itemobj04val.transform.position = position;
			yield return null;
		}
	}
		/// <summary>
		/// Same 15-frame, 45-unit lift for marker 3.
		/// </summary>
		public virtual System.Collections.IEnumerator moveval3()
	{
		int steps = 0;
		while (steps < 15)
		{
			steps = steps + 1;
			Vector3 position;
			var y = itemobj03val.transform.position.y + 3;
			Vector3 position2 = (itemobj03val.transform.position);
			position2.y = y;
			position = position2;
			itemobj03val.transform.position = position;
			yield return null;
		}
	}
		/// <summary>
		/// Same 15-frame, 45-unit lift for marker 2.
		/// </summary>
		public virtual System.Collections.IEnumerator moveval2()
	{
		int steps = 0;
		while (steps < 15)
		{
			steps = steps + 1;
			Vector3 position;
			var y = itemobj02val.transform.position.y + 3;
			Vector3 position2 = (itemobj02val.transform.position);
			position2.y = y;
			position = position2;
			itemobj02val.transform.position = position;
			yield return null;
		}
	}
		/// <summary>
		/// Same 15-frame, 45-unit lift for marker 1. initfeature2 restores the stored height in the
		/// next round.
		/// </summary>
		public virtual System.Collections.IEnumerator moveval1()
	{
		int steps = 0;
		while (steps < 15)
		{
			steps = steps + 1;
			Vector3 position;
			var y = itemobj01val.transform.position.y + 3;
			Vector3 position2 = (itemobj01val.transform.position);
			position2.y = y;
			position = position2;
			itemobj01val.transform.position = position;
			yield return null;
		}
	}
}
