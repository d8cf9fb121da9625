/*
 * Runs a pick-a-glyph bonus round. initfeature5 turns the shared init.freegames count into one to
 * three picks, rolls five random values for each of three glyphs, resets the display and starts
 * featurebuttons, which polls mouse clicks on the glyph objects. Each pick starts aniitemN, which
 * flips the glyph's texture through four frames and then starts movevalN_1. Each movevalN_k drops
 * its number down the screen, starts the next value partway through and adds its value to
 * init.freegames when it lands. glyphsrunning counts glyph chains still falling, and the fifth
 * value of a chain starts checkpicks, which hands over to the transition component only once no
 * picks and no chains remain.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class feature5 : MonoBehaviour {
	
	/// <summary>
	/// Used here only for its volume setting when the pick sound plays.
	/// </summary>
	public init initscript;
	public Camera featurecam;
	public AudioClip scrollsnd;
	/// <summary>
	/// Guipicksleft shows the remaining pick count; Guifreegames shows the running total
	/// accumulated in init.freegames during this round.
	/// </summary>
	public TextMesh Guipicksleft,Guifreegames;
	public transition transscript; 
	public Material aktivmat,inaktivmat;
	public GameObject item1,item2,item3;
	/// <summary>
	/// Set when a glyph has been clicked or greyed out by deaktivate; featurebuttons ignores clicks
	/// on a glyph whose flag is already set.
	/// </summary>
	public bool item1picked,item2picked,item3picked;
	public TextMesh messtxt;
	/// <summary>
	/// Derived from init.freegames in initfeature5 and decremented once per accepted click; the
	/// click loop and the end-of-round check both key off it reaching zero.
	/// </summary>
	public int picksleft;
	/// <summary>
	/// Incremented when a glyph's animation starts and decremented when its fifth value lands, so
	/// checkpicks can wait for the last falling chain before ending the round.
	/// </summary>
	private int glyphsrunning;
	//Item1Values
	public int valitem1_1,valitem1_2,valitem1_3,valitem1_4,valitem1_5;
	/// <summary>
	/// Guards that make each value's fall start only once, even though the previous value passes
	/// the trigger height on several frames; initfeature5 clears them for a new round.
	/// </summary>
	public bool valitem1_1move,valitem1_2move,valitem1_3move,valitem1_4move,valitem1_5move;
	/// <summary>
	/// Each text stays empty until its value starts falling and is emptied again when it lands.
	/// </summary>
	public TextMesh item1_1txt,item1_2txt,item1_3txt,item1_4txt,item1_5txt;
	//Item2Values
	public int valitem2_1,valitem2_2,valitem2_3,valitem2_4,valitem2_5;
	public bool valitem2_1move,valitem2_2move,valitem2_3move,valitem2_4move,valitem2_5move;
	public TextMesh item2_1txt,item2_2txt,item2_3txt,item2_4txt,item2_5txt;
	//Item3Values
	public int valitem3_1,valitem3_2,valitem3_3,valitem3_4,valitem3_5;
	public bool valitem3_1move,valitem3_2move,valitem3_3move,valitem3_4move,valitem3_5move;
	public TextMesh item3_1txt,item3_2txt,item3_3txt,item3_4txt,item3_5txt;
	//feaures
	public GameObject sparks1,sparks2,sparks3;
	
	/// <summary>
	/// Keeps the sparks off until a glyph is picked.
	/// </summary>
	public virtual void  Start (){
			sparks1.particleEmitter.emit = false;
			sparks2.particleEmitter.emit = false;
			sparks3.particleEmitter.emit = false;
		}
	public virtual void  Update (){
				
	}
		
	/// <summary>
	/// Must run before featurebuttons, because it sets picksleft, clears the picked and move flags
	/// and puts every value text back at its start height; it reads and then zeroes init.freegames.
	/// </summary>
	public virtual IEnumerator  initfeature5 (){
		
		item1picked = false;
		item2picked = false;
		item3picked = false;
		glyphsrunning = 0;
		sparks1.particleEmitter.emit = false;
		sparks2.particleEmitter.emit = false;
		sparks3.particleEmitter.emit = false;
		
		// item1-Values
		valitem1_1 = Random.Range(1,9);
		valitem1_2 = Random.Range(1,9);
		valitem1_3 = Random.Range(1,9);
		valitem1_4 = Random.Range(1,9);
		valitem1_5 = Random.Range(1,9);
		item1_1txt.text = string.Empty;
		item1_2txt.text = string.Empty;
		item1_3txt.text = string.Empty;
		item1_4txt.text = string.Empty;
		item1_5txt.text = string.Empty;
		// Clearing these lets each value's fall be started again in a new round.
		valitem1_1move = false;
		valitem1_2move = false;
		valitem1_3move = false;
		valitem1_4move = false;
		valitem1_5move = false;
		// Every value text restarts at y = -331. Moving 2 units per frame, it passes below -390 at
		// -391 after 30 frames, which starts the next value, and lands at -405 after 37 frames.
		item1_1txt.transform.position = new Vector3(item1_1txt.transform.position.x, -331, item1_1txt.transform.position.z);
		item1_2txt.transform.position = new Vector3(item1_2txt.transform.position.x, -331, item1_2txt.transform.position.z);
		item1_3txt.transform.position = new Vector3(item1_3txt.transform.position.x, -331, item1_3txt.transform.position.z);
		item1_4txt.transform.position = new Vector3(item1_4txt.transform.position.x, -331, item1_4txt.transform.position.z);
		item1_5txt.transform.position = new Vector3(item1_5txt.transform.position.x, -331, item1_5txt.transform.position.z);
		
		// item2-Values
		valitem2_1 = Random.Range(1,9);
		valitem2_2 = Random.Range(1,9);
		valitem2_3 = Random.Range(1,9);
		valitem2_4 = Random.Range(1,9);
		valitem2_5 = Random.Range(1,9);
		item2_1txt.text = string.Empty;
		item2_2txt.text = string.Empty;
		item2_3txt.text = string.Empty;
		item2_4txt.text = string.Empty;
		item2_5txt.text = string.Empty;
		valitem2_1move = false;
		valitem2_2move = false;
		valitem2_3move = false;
		valitem2_4move = false;
		valitem2_5move = false;
		item2_1txt.transform.position = new Vector3(item2_1txt.transform.position.x, -331, item2_1txt.transform.position.z);
		item2_2txt.transform.position = new Vector3(item2_2txt.transform.position.x, -331, item2_2txt.transform.position.z);
		item2_3txt.transform.position = new Vector3(item2_3txt.transform.position.x, -331, item2_3txt.transform.position.z);
		item2_4txt.transform.position = new Vector3(item2_4txt.transform.position.x, -331, item2_4txt.transform.position.z);
		item2_5txt.transform.position = new Vector3(item2_5txt.transform.position.x, -331, item2_5txt.transform.position.z);
		
		// item3-Values
		valitem3_1 = Random.Range(1,9);
		valitem3_2 = Random.Range(1,9);
		valitem3_3 = Random.Range(1,9);
		valitem3_4 = Random.Range(1,9);
		valitem3_5 = Random.Range(1,9);
		item3_1txt.text = string.Empty;
		item3_2txt.text = string.Empty;
		item3_3txt.text = string.Empty;
		item3_4txt.text = string.Empty;
		item3_5txt.text = string.Empty;
		valitem3_1move = false;
		valitem3_2move = false;
		valitem3_3move = false;
		valitem3_4move = false;
		valitem3_5move = false;
		item3_1txt.transform.position = new Vector3(item3_1txt.transform.position.x, -331, item3_1txt.transform.position.z);
		item3_2txt.transform.position = new Vector3(item3_2txt.transform.position.x, -331, item3_2txt.transform.position.z);
		item3_3txt.transform.position = new Vector3(item3_3txt.transform.position.x, -331, item3_3txt.transform.position.z);
		item3_4txt.transform.position = new Vector3(item3_4txt.transform.position.x, -331, item3_4txt.transform.position.z);
		item3_5txt.transform.position = new Vector3(item3_5txt.transform.position.x, -331, item3_5txt.transform.position.z);
		
		
		
		
		// features Start
		item1.renderer.material = aktivmat;
		// A glyph texture holds four frames side by side: 4 by 1 tiles give a scale of (0.25, 1),
		// and offset (0, 0) shows the first frame.
		item2.renderer.material = aktivmat;
		item3.renderer.material = aktivmat;
		int uvAnimationTileX = 4;
		int uvAnimationTileY = 1;
		float posx = 0;
		float posy = 0;
		var offset = new Vector2(posx, posy);
		var size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY);
		item1.renderer.material.SetTextureOffset ("_MainTex", offset);
		item1.renderer.material.SetTextureScale ("_MainTex", size);
		item2.renderer.material.SetTextureOffset ("_MainTex", offset);
		item2.renderer.material.SetTextureScale ("_MainTex", size);
		item3.renderer.material.SetTextureOffset ("_MainTex", offset);
		item3.renderer.material.SetTextureScale ("_MainTex", size);
		
		// 3 gives 1 pick, 4 gives 2, and 5 or more gives 3. Any value below 3 leaves picksleft as
		// it was.
		if (init.freegames == 3){
			picksleft= 1;
		}
		if (init.freegames == 4){
			picksleft= 2;
		}
		if (init.freegames >= 5){
			picksleft= 3;
		}
		Guipicksleft.text = picksleft.ToString();
		int temp = 0;
		messtxt.text = "Welcome to Whisper of\n Sobek Bonus!";
		Guifreegames.text = temp.ToString();
		// Zeroed after the pick count is taken, so the landed values build the new total from
		// nothing.
		init.freegames = 0;
		// Clicks are polled from the start, while the welcome message is still on screen for 1.5
		// seconds.
		StartCoroutine(featurebuttons());
		yield return new WaitForSeconds(1.5f);
		messtxt.text = "Pick a glyph!";
}
	
	
	
	/// <summary>
	/// Polls once per frame until picksleft reaches 0. After that, clicks are no longer read.
	/// </summary>
	public virtual IEnumerator  featurebuttons (){
		while (picksleft > 0){
			RaycastHit hitInfo = new RaycastHit();
			Ray r = featurecam.ScreenPointToRay(Input.mousePosition);
			// GetMouseButtonDown is true only in the frame the button goes down. A ray reports a
			// single collider, so at most one branch below runs per click.
			if (Physics.Raycast(r,out hitInfo) && Input.GetMouseButtonDown(0))
			{
				if (hitInfo.collider == item1.collider && !item1picked){
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position,initscript.volume);
						item1picked=true;
						// Decremented before the animation starts, so aniitemN sees 0 on the last
						// pick and greys out the glyphs not picked.
						picksleft--;
						messtxt.text = string.Empty;
						Guipicksleft.text = picksleft.ToString();
						StartCoroutine(aniitem1());
					}
					
					if (hitInfo.collider == item2.collider && !item2picked){
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position,initscript.volume);
						item2picked=true;
						picksleft--;
						messtxt.text = string.Empty;
						Guipicksleft.text = picksleft.ToString();
						StartCoroutine(aniitem2());
					}
					if (hitInfo.collider == item3.collider && !item3picked){
					AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position,initscript.volume);
						item3picked=true;
						picksleft--;
						messtxt.text = string.Empty;
						Guipicksleft.text = picksleft.ToString();
						StartCoroutine(aniitem3());
					}
					
				}
				// Without this yield the loop would never give the frame back and would hang the
				// game.
				yield return null;
			}
	}
	
	
	/// <summary>
	/// Only the fifth value of a chain starts this check, and only when picksleft is below 1. If
	/// another glyph is still falling it exits, and that glyph's own fifth value starts the check
	/// again.
	/// </summary>
	public virtual IEnumerator  checkpicks (){
		if (glyphsrunning > 0) yield break;
		if (picksleft<1){
		messtxt.text = "Well done!\n See you soon again!";
		yield return new WaitForSeconds(1.5f);
		// Started on the transition component, so that coroutine runs under that object rather
		// than this one.
		transscript.StartCoroutine(transscript.feature_to_free1());
		}
		else messtxt.text = "Try again!";
	}
	
	/// <summary>
	/// Marks every glyph not yet picked as used and gives it the inactive material. After the last
	/// pick, the remaining glyphs look unavailable.
	/// </summary>
	public virtual void  deaktivate (){
		// is there still a pick left
		if (!item1picked){
			item1.renderer.material = inaktivmat;
			item1picked=true;
		}
		
		if (!item2picked){
			item2.renderer.material = inaktivmat;
			item2picked=true;
		}
		if (!item3picked){
			item3.renderer.material = inaktivmat;
			item3picked=true;
		}
	}
	
	// FeatureItemsAnimations ->
	
	public virtual IEnumerator  aniitem1 (){
		// Counted before anything else, so checkpicks started by an earlier glyph sees this chain
		// as running.
		glyphsrunning++;
		if (picksleft<1) deaktivate();
		sparks1.particleEmitter.emit = true;
		int uvAnimationTileX = 4;
		int uvAnimationTileY = 1;
		int steps= 0;
		float posx = 0;
		float posy = 0;
		var offset = new Vector2(posx, posy);
		var size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY);
		float movex = 0.25f;
		item1.renderer.material.SetTextureOffset ("_MainTex", offset);
		item1.renderer.material.SetTextureScale ("_MainTex", size);
		// Offsets step through 0.25, 0.5 and 0.75, showing frames two to four at 0.04-second
		// intervals.
		while (steps < 3){
			posx +=movex;
			offset = new Vector2(posx, posy);
			item1.renderer.material.SetTextureOffset ("_MainTex", offset);
			item1.renderer.material.SetTextureScale ("_MainTex", size);
			steps ++;
			// The value chain starts on the third step, together with the last frame.
			if (steps >= 3)StartCoroutine(moveval1_1());
			yield return new WaitForSeconds(0.04f);
		}	
	}
	
	
	/// <summary>
	/// First value of glyph 1. It starts the second value partway down and stops itself when it
	/// lands.
	/// </summary>
	public virtual IEnumerator  moveval1_1 (){
		item1_1txt.text = valitem1_1.ToString();
		while (item1_1txt.transform.position.y > -407){
			// Checked before each 2-unit move. From -331 this first holds at -391, so the next
			// value starts when this one is 60 units down.
			if (item1_1txt.transform.position.y < -390  && ! valitem1_2move){
				StartCoroutine(moveval1_2());
				valitem1_2move = true;  
			}
			// Landing adds the value to the shared total, updates the display and clears the text,
			// so only values that have landed count.
			if (item1_1txt.transform.position.y <= -405 ){
				init.freegames +=  valitem1_1;
				Guifreegames.text = init.freegames.ToString();
				item1_1txt.text = string.Empty;
				yield break;
			}
			// Moves a fixed 2 units per frame, so fall speed depends on frame rate.
			item1_1txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Same staggered fall for glyph 1's second value, which starts the third.
	/// </summary>
	public virtual IEnumerator  moveval1_2 (){
		item1_2txt.text = valitem1_2.ToString();
		while (item1_2txt.transform.position.y > -407){
			if (item1_2txt.transform.position.y < -390  && ! valitem1_3move){
				StartCoroutine(moveval1_3());
				valitem1_3move = true;  
			}
			if (item1_2txt.transform.position.y <= -405 ){
				item1_2txt.text = string.Empty;
				init.freegames +=  valitem1_2;
				
				Guifreegames.text = init.freegames.ToString();
				yield break;
			}
			item1_2txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Third value; starts the fourth once past -390.
	/// </summary>
	public virtual IEnumerator  moveval1_3 (){
		item1_3txt.text = valitem1_3.ToString();
		while (item1_3txt.transform.position.y > -407){
			if (item1_3txt.transform.position.y < -390  && ! valitem1_4move){
				StartCoroutine(moveval1_4());
				valitem1_4move = true;  
			}
			if (item1_3txt.transform.position.y <= -405 ){
				init.freegames +=  valitem1_3;
				Guifreegames.text = init.freegames.ToString();
				item1_3txt.text = string.Empty;
				yield break;
			}
			item1_3txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Fourth value; starts the fifth once past -390.
	/// </summary>
	public virtual IEnumerator  moveval1_4 (){
		item1_4txt.text = valitem1_4.ToString();
		while (item1_4txt.transform.position.y > -407){
			if (item1_4txt.transform.position.y < -390  && ! valitem1_5move){
				StartCoroutine(moveval1_5());
				valitem1_5move = true;  
			}
			if (item1_4txt.transform.position.y <= -405 ){
				init.freegames +=  valitem1_4;
				Guifreegames.text = init.freegames.ToString();
				item1_4txt.text = string.Empty;
				yield break;
			}
			item1_4txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}

	/// <summary>
	/// Last value of glyph 1. It starts no further value, and its sparks stop as soon as it begins
	/// to fall.
	/// </summary>
	public virtual IEnumerator  moveval1_5 (){
		sparks1.particleEmitter.emit = false;
		item1_5txt.text = valitem1_5.ToString();
		while (item1_5txt.transform.position.y > -407){
			if (item1_5txt.transform.position.y <= -405 ){
				init.freegames +=  valitem1_5;
				// Ends this glyph's chain in the glyphsrunning count before the end-of-round check
				// below reads it.
				glyphsrunning--;
				Guifreegames.text = init.freegames.ToString();
				item1_5txt.text = string.Empty;
				// Only after the final pick can landing end the round, so an earlier chain
				// finishing does nothing here.
				if (picksleft<1)StartCoroutine(checkpicks());
				yield break;
				
			}
			item1_5txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
	
	// FeatureItemsAnimations -> item2
	
	public virtual IEnumerator  aniitem2 (){
		// Glyph 2 version of aniitem1: it counts the chain, turns on sparks2, greys out unpicked
		// glyphs on the last pick, steps the texture offset through 0.25, 0.5 and 0.75, and starts
		// moveval2_1 on the third step.
		glyphsrunning++;
		sparks2.particleEmitter.emit = true;
		if (picksleft<1) deaktivate();
		int uvAnimationTileX = 4;
		int uvAnimationTileY = 1;
		int steps= 0;
		float posx = 0;
		float posy = 0;
		var offset = new Vector2(posx, posy);
		var size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY);
		float movex = 0.25f;
		item2.renderer.material.SetTextureOffset ("_MainTex", offset);
		item2.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 3){
			posx +=movex;
			offset = new Vector2(posx, posy);
			item2.renderer.material.SetTextureOffset ("_MainTex", offset);
			item2.renderer.material.SetTextureScale ("_MainTex", size);
			steps ++;
			if (steps >= 3)StartCoroutine(moveval2_1());
			yield return new WaitForSeconds(0.04f);
		}	
	}
	
		
	/// <summary>
	/// First value of glyph 2. It starts moveval2_2 once below -390 and adds valitem2_1 at -405.
	/// </summary>
	public virtual IEnumerator  moveval2_1 (){
		item2_1txt.text = valitem2_1.ToString();
		while (item2_1txt.transform.position.y > -407){
			if (item2_1txt.transform.position.y < -390  && ! valitem2_2move){
				StartCoroutine(moveval2_2());
				valitem2_2move = true;  
			}
			if (item2_1txt.transform.position.y <= -405 ){
				init.freegames +=  valitem2_1;
				Guifreegames.text = init.freegames.ToString();
				item2_1txt.text = string.Empty;
				yield break;
			}
			item2_1txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Second value of glyph 2; starts the third once below -390.
	/// </summary>
	public virtual IEnumerator  moveval2_2 (){
		item2_2txt.text = valitem2_2.ToString();
		while (item2_2txt.transform.position.y > -407){
			if (item2_2txt.transform.position.y < -390  && ! valitem2_3move){
				StartCoroutine(moveval2_3());
				valitem2_3move = true;  
			}
			if (item2_2txt.transform.position.y <= -405 ){
				item2_2txt.text = string.Empty;
				init.freegames +=  valitem2_2;
				
				Guifreegames.text = init.freegames.ToString();
				yield break;
			}
			item2_2txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Third value of glyph 2; starts the fourth once below -390.
	/// </summary>
	public virtual IEnumerator  moveval2_3 (){
		item2_3txt.text = valitem2_3.ToString();
		while (item2_3txt.transform.position.y > -407){
			if (item2_3txt.transform.position.y < -390  && ! valitem2_4move){
				StartCoroutine(moveval2_4());
				valitem2_4move = true;  
			}
			if (item2_3txt.transform.position.y <= -405 ){
				init.freegames +=  valitem2_3;
				Guifreegames.text = init.freegames.ToString();
				item2_3txt.text = string.Empty;
				yield break;
			}
			item2_3txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Fourth value of glyph 2; starts the fifth once below -390 and adds valitem2_4 when its text
	/// reaches -405.
	/// </summary>
	public virtual IEnumerator  moveval2_4 (){
		item2_4txt.text = valitem2_4.ToString();
		while (item1_4txt.transform.position.y > -407){
			if (item2_4txt.transform.position.y < -390  && ! valitem2_5move){
				StartCoroutine(moveval2_5());
				valitem2_5move = true;  
			}
			if (item2_4txt.transform.position.y <= -405 ){
				init.freegames +=  valitem2_4;
				Guifreegames.text = init.freegames.ToString();
				item2_4txt.text = string.Empty;
				yield break;
			}
			item2_4txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}

	/// <summary>
	/// Fifth value of glyph 2: it stops sparks2, closes the chain in glyphsrunning and may end the
	/// round after landing.
	/// </summary>
	public virtual IEnumerator  moveval2_5 (){
		sparks2.particleEmitter.emit = false;
		item2_5txt.text = valitem2_5.ToString();
		while (item1_5txt.transform.position.y > -407){
			if (item2_5txt.transform.position.y <= -405 ){
				init.freegames +=  valitem2_5;
				glyphsrunning--;
				Guifreegames.text = init.freegames.ToString();
				item2_5txt.text = string.Empty;

				if (picksleft<1)StartCoroutine(checkpicks());
				yield break;
				
			}
			item2_5txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
	
	// FeatureItemsAnimations -> item3

	
	public virtual IEnumerator  aniitem3 (){
		// Glyph 3 version of aniitem1, using sparks3, item3 and moveval3_1.
		glyphsrunning++;
		sparks3.particleEmitter.emit = true;
		if (picksleft<1) deaktivate();
		int uvAnimationTileX = 4;
		int uvAnimationTileY = 1;
		int steps= 0;
		float posx = 0;
		float posy = 0;
		var offset = new Vector2(posx, posy);
		var size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY);
		float movex = 0.25f;
		item3.renderer.material.SetTextureOffset ("_MainTex", offset);
		item3.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 3){
			posx +=movex;
			offset = new Vector2(posx, posy);
			item3.renderer.material.SetTextureOffset ("_MainTex", offset);
			item3.renderer.material.SetTextureScale ("_MainTex", size);
			steps ++;
			if (steps >= 3)StartCoroutine(moveval3_1());
			yield return new WaitForSeconds(0.04f);
		}	
	}
	
	/// <summary>
	/// First value of glyph 3. It starts moveval3_2 once below -390 and adds valitem3_1 at -405.
	/// </summary>
	public virtual IEnumerator  moveval3_1 (){
		item3_1txt.text = valitem3_1.ToString();
		while (item3_1txt.transform.position.y > -407){
			if (item3_1txt.transform.position.y < -390  && ! valitem3_2move){
				StartCoroutine(moveval3_2());
				valitem3_2move = true;  
			}
			if (item3_1txt.transform.position.y <= -405 ){
				init.freegames +=  valitem3_1;
				Guifreegames.text = init.freegames.ToString();
				item3_1txt.text = string.Empty;
				yield break;
			}
			item3_1txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Second value of glyph 3; starts the third once below -390.
	/// </summary>
	public virtual IEnumerator  moveval3_2 (){
		item3_2txt.text = valitem3_2.ToString();
		while (item3_2txt.transform.position.y > -407){
			if (item3_2txt.transform.position.y < -390  && ! valitem3_3move){
				StartCoroutine(moveval3_3());
				valitem3_3move = true;  
			}
			if (item3_2txt.transform.position.y <= -405 ){
				item3_2txt.text = string.Empty;
				init.freegames +=  valitem3_2;
				Guifreegames.text = init.freegames.ToString();
				yield break;
			}
			item3_2txt.transform.position -= new Vector3(0, 2, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Third value of glyph 3; starts the fourth once below -390.
	/// </summary>
	public virtual IEnumerator  moveval3_3 (){
		item3_3txt.text = valitem3_3.ToString();
		while (item3_3txt.transform.position.y > -407){
			if (item3_3txt.transform.position.y < -390  && ! valitem3_4move){
				StartCoroutine(moveval3_4());
				valitem3_4move = true;  
			}
			if (item3_3txt.transform.position.y <= -405 ){
				init.freegames +=  valitem3_3;
				Guifreegames.text = init.freegames.ToString();
				item3_3txt.text = string.Empty;
				yield break;
			}
			item3_3txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
	
	/// <summary>
	/// Fourth value of glyph 3; starts the fifth once below -390 and adds valitem3_4 when its text
	/// reaches -405.
	/// </summary>
	public virtual IEnumerator  moveval3_4 (){
		item3_4txt.text = valitem3_4.ToString();
		while (item1_4txt.transform.position.y > -407){
			if (item3_4txt.transform.position.y < -390  && ! valitem3_5move){
				StartCoroutine(moveval3_5());
				valitem3_5move = true;  
			}
			if (item3_4txt.transform.position.y <= -405 ){
				init.freegames +=  valitem3_4;
				Guifreegames.text = init.freegames.ToString();
				item3_4txt.text = string.Empty;
				yield break;
			}
			item3_4txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}

	/// <summary>
	/// Fifth value of glyph 3: it stops sparks3, closes the chain in glyphsrunning and starts
	/// checkpicks when no picks remain.
	/// </summary>
	public virtual IEnumerator  moveval3_5 (){
		sparks3.particleEmitter.emit = false;
		item3_5txt.text = valitem3_5.ToString();
		while (item1_5txt.transform.position.y > -407){
			if (item3_5txt.transform.position.y <= -405 ){
				init.freegames +=  valitem3_5;
				glyphsrunning--;
				Guifreegames.text = init.freegames.ToString();
				item3_5txt.text = string.Empty;
				if (picksleft<1)StartCoroutine(checkpicks());
				yield break;
			}
			item3_5txt.transform.position -= new Vector3(0, 2.0f, 0);
			yield return null;
		}
	}
}
