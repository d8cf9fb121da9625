/*
 * Runs a compass-style bonus round in Unity. initfeature1 rolls eight sector prizes, turns the
 * carried-in init.freegames into picks and starts featurebuttons, which polls clicks on the start
 * button every frame while the feature camera is enabled. A Start click spends a pick and sets
 * needlemove, so needlerotateplus and needlerotateminus hand off to each other to swing the needle
 * back and forth. A Stop click clears needlemove and calls checkwin, which snaps winkellage to the
 * nearest 45-degree sector and adds that sector's prize to init.freegames. checkpicks then passes
 * control to transscript once no picks remain.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]

public class feature1 : MonoBehaviour {
	public init initscript;
	public Camera featurecam;
	public AudioClip scrollsnd;
	public TextMesh Guipicksleft;
	public TextMesh Guifreegames;
	public transition transscript;
	public GameObject needle;
	public GameObject startbutton;
	public TextMesh starbutttxt;
	/// <summary>
	/// Shared flag that is true while the needle swings; the spin coroutines loop only while it
	/// stays true, and featurebuttons uses it to choose between Start and Stop.
	/// </summary>
	public bool needlemove;
	/// <summary>
	/// Cleared after the last Stop so featurebuttons ignores further clicks; initfeature1 sets it
	/// again.
	/// </summary>
	public bool featurerun = true;
	/// <summary>
	/// Prizes for the eight sectors, from val01 at heading 0 to val08 at heading 315, in 45-degree
	/// steps.
	/// </summary>
	public int val01;
	public int val02;
	public int val03;
	public int val04;
	public int val05;
	public int val06;
	public int val07;
	public int val08;
	public TextMesh Guival01;
	public TextMesh Guival02;
	public TextMesh Guival03;
	public TextMesh Guival04;
	public TextMesh Guival05;
	public TextMesh Guival06;
	public TextMesh Guival07;
	public TextMesh Guival08;
	public TextMesh infotext;
	/// <summary>
	/// Needle heading in whole degrees, kept beside the transform because checkwin reads this
	/// value, not the rotation, to choose a sector.
	/// </summary>
	public int winkellage = 0;
	public int picksleft = 0;
	public Material buttstart;
	public Material buttstop;
	/// <summary>
	/// Counts featurecheat calls and is only printed.
	/// </summary>
	public int nrfeature = 0;
	/// <summary>
	/// Swings the needle in the negative direction for a random number of frames, then starts the
	/// positive swing.
	/// </summary>
	public IEnumerator needlerotateminus() {
		bool a = true;
		int stepsmove = 0;
		int end = 0;
		int angle = 0;
		// Integer Random.Range excludes its maximum, so each frame turns -12 to -9 degrees, and
		// the swing lasts 31 to 90 frames because end must exceed stepsmove.
		angle = UnityEngine.Random.Range(- 12, - 8);
		stepsmove = UnityEngine.Random.Range(30,90);
		// needlemove is checked only after this pause, so a Stop during the pause ends the swing
		// without turning.
		yield return new WaitForSeconds(0.1f);
		while (needlemove == a) {
			end++;
			needle.transform.Rotate(0, angle, 0);
			winkellage += angle;
			// Wraps negative headings upward, so this direction leaves winkellage between 1 and
			// 360.
			if (winkellage <= 0) winkellage += 360;
			if (end > stepsmove){
				StartCoroutine(needlerotateplus());
				yield break;
			}
			yield return null;
		}
	}
	/// <summary>
	/// Mirrors needlerotateminus, turning +8 to +11 degrees per frame with no opening pause, and
	/// wraps headings above 359, keeping them between 0 and 359.
	/// </summary>
	public IEnumerator needlerotateplus() {
		bool a = true;
		int stepsmove = 0;
		int end = 0;
		int angle = 0;
		angle = UnityEngine.Random.Range(8, 12);
		stepsmove = UnityEngine.Random.Range(30,90);
		while (needlemove == a) {
			end++;
			needle.transform.Rotate(0, angle, 0);
			winkellage += angle;
			if (winkellage > 359) winkellage -= 360;
			if (end > stepsmove){
				StartCoroutine(needlerotateminus());
				yield break;
			}
			yield return null;
		}
	}
	public void Start () {
		
	}
	
	public void Update () {
		
	}
	public void initfeature1 () {
		infotext.text = "Welcome to weird\n Compass Bonus!";
		// r is 1 to 8, and each value places the needle on one sector using the same rotations
		// checkwin snaps to; for example, r = 3 gives winkellage 90.
		int r = UnityEngine.Random.Range(1, 9);
		
		if (r == 1) {
			winkellage = 0;
			needle.transform.rotation = Quaternion.Euler(310, 0, 0);
							}
		if (r == 2) {
			winkellage = 45;
			needle.transform.rotation = Quaternion.Euler(324.2044f, 52.7654f, -37.58209f);
							}
		if (r == 3) {
			winkellage = 90;
			needle.transform.rotation = Quaternion.Euler(360.5137f, 90.43111f, -49.99811f);
							}
		if (r == 4) {
			winkellage = 135;
			needle.transform.rotation = Quaternion.Euler(395.5054f, 126.7728f, -37.85132f);
							}
		if (r == 5) {
			winkellage = 180;
			needle.transform.rotation = Quaternion.Euler(409, -182, -1.78f);
							}
		if (r == 6) {
			winkellage = 225;
			needle.transform.rotation = Quaternion.Euler(396.3161f, -129.3139f, 35.5295f);
							}
		if (r == 7) {
			winkellage = 270;
			needle.transform.rotation = Quaternion.Euler(359.984f, -89.62811f, 49.02403f);
							}
		if (r == 8) {
			winkellage = 315;
			needle.transform.rotation = Quaternion.Euler(324.3473f, -51.10431f, 36.19586f);
							}
		
		featurerun = true;
		startbutton.renderer.material = buttstart;
		starbutttxt.text = "Start";
		needlemove = false;
		// Carried free games set the picks: 2 gives one, 3 gives two, 4 or more gives three; below
		// 2, picksleft keeps its previous value.
		if (init.freegames == 2) picksleft = 1;
		if (init.freegames == 3) picksleft = 2;
		if (init.freegames > 3) picksleft = 3;
		Guipicksleft.text = picksleft.ToString();
		int x = 0;
		Guifreegames.text = x.ToString();
		// Clearing the carried count means freegames later holds only the sector prizes that
		// checkwin adds.
		init.freegames = 0;
		// Each prize is 1 to 9 and is shown on its label.
		val01 = UnityEngine.Random.Range(1,10);
		Guival01.text = val01.ToString();
		val01 = UnityEngine.Random.Range(1,10);
		Guival01.text = val01.ToString();
		val02 = UnityEngine.Random.Range(1,10);
		Guival02.text = val02.ToString();
		val03 = UnityEngine.Random.Range(1,10);
		Guival03.text = val03.ToString();
		val04 = UnityEngine.Random.Range(1,10);
		Guival04.text = val04.ToString();
		val05 = UnityEngine.Random.Range(1,10);
		Guival05.text = val05.ToString();
		val06 = UnityEngine.Random.Range(1,10);
		Guival06.text = val06.ToString();
		val07 = UnityEngine.Random.Range(1,10);
		Guival07.text = val07.ToString();
		val08 = UnityEngine.Random.Range(1,10);
		Guival08.text = val08.ToString();
		// Polling starts only after the needle, picks and prizes are set, because its first frame
		// may read them.
		StartCoroutine(featurebuttons());
		
	}
	
	/// <summary>
	/// Skips the needle: sets init.freegames directly to 8 to 14 and, after 1.5 seconds, runs the
	/// same transition that checkpicks uses.
	/// </summary>
	public IEnumerator featurecheat() {
		nrfeature++;
		print(RuntimeServices.op_Addition("feeeeeeeeeeeeeeeeeeeeeeeeeatures:", nrfeature));
		init.freegames = UnityEngine.Random.Range(8, 15);
		Guifreegames.text = init.freegames.ToString();
		yield return new WaitForSeconds(1.5f);
		// The coroutine runs on transscript, so it belongs to that component rather than this one.
		transscript.StartCoroutine(transscript.feature_to_free1());
	}
	
	public IEnumerator featurebuttons() {
		bool a = true;
		// The loop runs once per frame and ends when featurecam is disabled.
		while (featurecam.enabled == a) {
			var hitInfo = new RaycastHit();
			var r = featurecam.ScreenPointToRay(Input.mousePosition);
			int i = 0;
			// A click counts only when the ray hits, the left button went down this frame, the hit
			// collider is the start button and featurerun is still true.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0) && hitInfo.collider == startbutton.collider && featurerun == a)
				{
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
					initscript.buttdummy = startbutton;
					initscript.StartCoroutine(initscript.anibuttoncircle());
					if (!needlemove)
						{
							// A pick is spent on Start, so picksleft reaching 0 here still allows
							// the matching Stop.
							picksleft--;
							startbutton.renderer.material = buttstop;
							starbutttxt.text = "Stop";
							infotext.text = " Push Stop Button!";
							needlemove = true;
							Guipicksleft.text = picksleft.ToString();
							StartCoroutine(needlerotateplus());
						}
						else
						{
							// After the last pick's Stop, featurerun blocks further clicks, and
							// checkpicks ends the bonus.
							if (picksleft == 0) featurerun = false;
							startbutton.renderer.material = buttstart;
							starbutttxt.text = "Start";
							infotext.text = " Push Start Button!";
							needlemove = false;
							// The running spin coroutine sees needlemove as false on its next loop
							// check and exits, so checkwin's snapped rotation stays.
							checkwin();
							
						}
					}
			yield return null;
		}	
	}
	
	/// <summary>
	/// Sector boundaries lie about 22.5 degrees either side of each multiple of 45; for example,
	/// winkellage 100 is above 67 and at most 112, so it snaps to 90 and adds val03.
	/// </summary>
	public void checkwin() {
		// Catches both wrap-around ends, including 360 from the negative swing; together the eight
		// ranges cover every whole-degree heading.
		if (winkellage > 337 || winkellage <= 22)
						{
							winkellage = 0;
							init.freegames += val01;
							Guifreegames.text = init.freegames.ToString();
							// Uses the same rotation initfeature1 uses for heading 0, keeping the
							// needle and winkellage in step.
							needle.transform.rotation = Quaternion.Euler(310, 0, 0);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 22 && winkellage <= 67)
						{
							winkellage = 45;
							init.freegames += val02;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(324.2044f, 52.7654f, -37.58209f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 67 && winkellage <= 112)
						{
							winkellage = 90;
							init.freegames += val03;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(360.5137f, 90.43111f, -49.99811f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 112 && winkellage <= 157)
						{
							winkellage = 135;
							init.freegames += val04;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(395.5054f, 126.7728f, -37.85132f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 157 && winkellage <= 202)
						{
							winkellage = 180;
							init.freegames += val05;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(409, -182, -1.78f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 202 && winkellage <= 247)
						{
							winkellage = 225;
							init.freegames += val06;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(396.3161f, -129.3139f, 35.5295f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 247 && winkellage <= 292)
						{
							winkellage = 270;
							init.freegames += val07;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(359.984f, -89.62811f, 49.02403f);
							StartCoroutine(checkpicks());
							}
		else if (winkellage > 292 && winkellage <= 337)
						{
							winkellage = 315;
							init.freegames += val08;
							Guifreegames.text = init.freegames.ToString();
							needle.transform.rotation = Quaternion.Euler(324.3473f, -51.10431f, 36.19586f);
							StartCoroutine(checkpicks());
						}
	}
	
	/// <summary>
	/// Ends the bonus only when no picks remain; otherwise it does nothing and the player presses
	/// Start again. The win text shows the summed sector prizes.
	/// </summary>
	public IEnumerator checkpicks() {
	if (picksleft < 1) {
			infotext.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("You win ", init.freegames), "\n Freegames!");
			yield return new WaitForSeconds(2);
			infotext.text = "See you soon again!!!";
			yield return new WaitForSeconds(1);
			transscript.StartCoroutine(transscript.feature_to_free1());
		}
	}
	
	public void Main () {
		
	}
}
