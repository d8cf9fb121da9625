/*
 * Counts scatter symbols on a three-reel grid after a spin and decides what happens next.
 * checkscatter adds each position whose reel value is 0 to the static nrscatter. With two or more
 * it starts playscatter; otherwise it finishes the spin itself, either restoring the base-game
 * buttons or moving on to the next free game. playscatter credits the scatter prize and animates
 * every scatter position with its Aniw coroutine. It then grants free games equal to the scatter
 * count or, at five or more, hands over to bigwinscatterpres. The field scatterchecked orders
 * these steps across coroutines.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class checkscatter3reel : MonoBehaviour {
	public init initscript;
	public jackpot jpscr;
	public transition transscript;
	public walze1_3reels walze1scr;
	public walze2_3reels walze2scr;
	public walze3_3reels walze3scr;
	
	public int scatter;
	[System.NonSerialized]
	public static int nrscatter;
	/// <summary>
	/// Step flag: 0 means the grid may be counted, 1 means counted but not yet paid, 2 means paid.
	/// Each Aniw coroutine sets it back to 0 when it finishes.
	/// </summary>
	public int scatterchecked;
	
	/// <summary>
	/// Overlay objects, one per grid position and sharing the w/p suffix of the reel value they
	/// mirror. playscatter gives the ones on scatter positions scatterMaterial, and the matching
	/// Aniw coroutine puts linedefMaterial back.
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
	
	/// <summary>
	/// Symbol objects that playscatter switches to the scatter sprite-sheet material; the Aniw
	/// coroutines then step their texture offset.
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
	
	public Material scatterMaterial;
	public Material linedefMaterial;
	public int currentstatus;
	
	public gamecontrol contrscr;
	public Material buttvisible;
	public Material buttnotvisible;
	
	/// <summary>
	/// bwmat and jpmat are the two looks of bigtxt (big win and jackpot); bigwin carries the
	/// particle emitter switched on while bigtxt flashes.
	/// </summary>
	public Material bwmat;
	public Material jpmat;
	public GameObject bigwin;
	public GameObject bigtxt;
	
	// Use this for initialization
	public virtual void  Start (){
		// Starts with particles off and the banner text fully transparent; the presentation
		// coroutines only toggle alpha, so this initial 0 keeps the banner hidden until a win.
		bigwin.particleEmitter.emit=false;
		Color t00x = bigtxt.renderer.material.color;
		t00x.a = 0;
		bigtxt.renderer.material.color = t00x;
	}
	
	/// <summary>
	/// Plays the scatter sprite sheet on w1p1: 25 frames, 0.04 s apart (about one second), then
	/// restores the overlay material and clears scatterchecked.
	/// </summary>
	public virtual IEnumerator  Aniw1p1 (){
		// The sheet is 5 by 5 tiles, so each frame covers 1/5 = 0.2 of the texture in each
		// direction; starting at offset (0, 0.8) selects the tile in the top-left corner.
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p1.renderer.material.SetTextureScale ("_MainTex", size);
		
		while (steps < 25) {
			posx += movex;
			// Column offsets go 0.2, 0.4, 0.6, 0.8; the fifth step reaches 1.0, which wraps back
			// to column 0 and moves one row down (0.8 to 0.6).
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p1.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			// On the 25th frame the overlay gets linedefMaterial back and scatterchecked drops to
			// 0, which lets checkscatter count again on the next spin.
			if (steps == 25){
				scattdumw1p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w1p2 and restoring scattdumw1p2.
	/// </summary>
	public virtual IEnumerator  Aniw1p2 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p2.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw1p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w1p3 and restoring scattdumw1p3.
	/// </summary>
	public virtual IEnumerator  Aniw1p3 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w1p3.renderer.material.SetTextureScale ("_MainTex", size);		
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw1p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w2p1 and restoring scattdumw2p1.
	/// </summary>
	public virtual IEnumerator  Aniw2p1 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p1.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw2p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w2p2 and restoring scattdumw2p2.
	/// </summary>
	public virtual IEnumerator  Aniw2p2 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p2.renderer.material.SetTextureScale ("_MainTex", size);		
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw2p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w2p3 and restoring scattdumw2p3.
	/// </summary>
	public virtual IEnumerator  Aniw2p3 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w2p3.renderer.material.SetTextureScale ("_MainTex", size);		
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw2p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}

	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w3p1 and restoring scattdumw3p1.
	/// </summary>
	public virtual IEnumerator  Aniw3p1 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p1.renderer.material.SetTextureScale ("_MainTex", size);		
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw3p1.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w3p2 and restoring scattdumw3p2.
	/// </summary>
	public virtual IEnumerator  Aniw3p2 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p2.renderer.material.SetTextureScale ("_MainTex", size);		
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw3p2.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Same 25-frame animation as Aniw1p1, applied to w3p3 and restoring scattdumw3p3.
	/// </summary>
	public virtual IEnumerator  Aniw3p3 (){
		int uvAnimationTileX = 5;
		int uvAnimationTileY = 5;
		var steps = 0;
		var posx = 0.0f;
		var posy = 0.8f;
		Vector2 offset = new Vector2 (posx, posy);
		Vector2 size = new Vector2 (1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var movex = 0.2f;
		var movey = 0.2f;
		w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
		w3p3.renderer.material.SetTextureScale ("_MainTex", size);
		while (steps < 25) {
			posx += movex;
			if (posx > 0.8f) {
				posx = 0;
				posy -= 0.2f;
			}			
			offset = new Vector2 (posx, posy);
			w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale ("_MainTex", size);
			steps++;
			if (steps == 25){
				scattdumw3p3.renderer.material = linedefMaterial;
				scatterchecked = 0;
			}			
			yield return new WaitForSeconds (0.04f);		
		}
	}
	
	/// <summary>
	/// Closes a base-game spin. It clears the scatter tally, the step flag, the run flags and the
	/// pending win, then either prompts for a new spin or sends the player to the pay screen.
	/// </summary>
	public virtual IEnumerator spinend (){

		nrscatter=0;
		scatterchecked=0;
		initscript.gamerun=0;
		initscript.buffer=0;
		init.newwin=0;
		
		// A credit of zero or below sends the player to the pay screen with an error sound instead
		// of offering another spin.
		if (init.credit<=0){
			AudioSource.PlayClipAtPoint (initscript.errorsnd, new Vector3 (250, 0, 220),initscript.volume);
			transscript.StartCoroutine_Auto (transscript.base_to_pay());
			initscript.GuiInfoline.text="No more Credits!";		
		} else {
			initscript.GuiInfoline.text="Push Button Spin!";				
		}	
		yield break;
	}
	
	/// <summary>
	/// Pays and shows a scatter result, then routes play into, through or out of free games.
	/// checkscatter starts it only when two or more scatters were counted.
	/// </summary>
	public virtual IEnumerator  playscatter (){
		// Raising the flag from 1 to 2 makes the payout happen once per count, even if this
		// coroutine is started again before an Aniw coroutine resets the flag.
		if (scatterchecked == 1) {
			scatterchecked = 2;
			AudioSource.PlayClipAtPoint (initscript.symbscattsnd, new Vector3 (250, 0, 220),initscript.volume);

			init.newwin = 0;
			// Prize by count: 2 pays 50, 3 pays 100, and any count of 4 or more pays 500.
			if (nrscatter == 2) {
				init.newwin = 50;
				initscript.GuiInfoline.text="2 x Scatter = 50";
			}
			if (nrscatter == 3) {
				init.newwin = 100;
				initscript.GuiInfoline.text="3 x Scatter = 100";
			}
			if (nrscatter >= 4) {
				init.newwin = 500;
				initscript.GuiInfoline.text="4 x Scatter = 500";
			}
			// In free games the prize is added to lastwin, so the jackpot display and the big-win
			// test see it. For example, lastwin 20 plus 3 scatters gives 120.
			if (initscript.basescreen==false){
				init.lastwin += init.newwin;
				init.jackpotwin=init.lastwin;
				jpscr.StartCoroutine_Auto (jpscr.postjackpot());
				init.credit += init.newwin;
				init.score += init.newwin;
				initscript.Guiscore.text=init.score.ToString();
				initscript.Guinewwin.text=init.lastwin.ToString();
				initscript.GuiCredit.text=init.credit.ToString();			
				PlayerPrefs.SetInt("credit",init.credit);
				PlayerPrefs.SetInt("score",init.score);
				PlayerPrefs.Save();
			}else {
				init.credit += init.newwin;
				init.score += init.newwin;
				init.jackpotwin=init.lastwin+init.newwin;
				jpscr.StartCoroutine_Auto (jpscr.postjackpot());
				initscript.Guiscore.text=init.score.ToString();
				initscript.Guinewwin.text=init.lastwin.ToString();
				initscript.GuiCredit.text=init.credit.ToString();
				PlayerPrefs.SetInt("credit",init.credit);
				PlayerPrefs.SetInt("score",init.score);
				PlayerPrefs.Save();
			}
			
			// Every position showing value 0 gets the highlight overlay and the sprite material,
			// and its animation runs alongside the rest of this coroutine.
			if (walze1scr.valw1p1 == 0) {
				scattdumw1p1.renderer.material = scatterMaterial;
				w1p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw1p1());
			}
			if (walze1scr.valw1p2 == 0) {
				scattdumw1p2.renderer.material = scatterMaterial;
				w1p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw1p2());
			}
			if (walze1scr.valw1p3 == 0) {
				scattdumw1p3.renderer.material = scatterMaterial;
				w1p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw1p3());
			}
			if (walze2scr.valw2p1 == 0) {
				scattdumw2p1.renderer.material = scatterMaterial;
				w2p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw2p1());
			}
			if (walze2scr.valw2p2 == 0) {
				scattdumw2p2.renderer.material = scatterMaterial;
				w2p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw2p2());
			}
			if (walze2scr.valw2p3 == 0) {
				scattdumw2p3.renderer.material = scatterMaterial;
				w2p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw2p3());
			}
			if (walze3scr.valw3p1 == 0) {
				scattdumw3p1.renderer.material = scatterMaterial;
				w3p1.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw3p1());
			}
			if (walze3scr.valw3p2 == 0) {
				scattdumw3p2.renderer.material = scatterMaterial;
				w3p2.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw3p2());
			}
			if (walze3scr.valw3p3 == 0) {
				scattdumw3p3.renderer.material = scatterMaterial;
				w3p3.renderer.material = initscript.symbscatterspriteMaterial;
				StartCoroutine_Auto (Aniw3p3());
			}
		}

	// Five or more scatters skip this routing and go to bigwinscatterpres, which also handles the
	// jackpot.
	if (nrscatter<5){
	
		// A scatter hit during free games uses up one game and does not add new ones.
		if (initscript.basescreen==false){
				init.freegames--;
				initscript.GuiGamesleft.text=init.freegames.ToString();
				// Big win means strictly more than three times the total bet. For example, with
				// totbet 10, a lastwin of 31 qualifies and 30 does not.
				if (init.lastwin>3*init.totbet){
					StartCoroutine_Auto (bigwinpres());
					// bigwinpres runs about 3 s, so waiting 2 s lets the next reel start or the
					// transition begin while the banner is still flashing.
					yield return new WaitForSeconds(2);
					if (init.freegames>0){
						walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
					}else{
  						transscript.StartCoroutine_Auto (transscript.free_to_base1());
					}
				}else{
					if (init.freegames>0){
						walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
					}else{
  						transscript.StartCoroutine_Auto (transscript.free_to_base1());
					}				
				}
				
			}else{
				// Coming from the base game, the scatter count becomes the number of free games (2
				// scatters give 2). The tally is then cleared and the screen switches to the
				// feature.
				if (init.lastwin>3*init.totbet){
					StartCoroutine_Auto (bigwinpres());
					yield return new WaitForSeconds(2);
					init.freegames=nrscatter;
					nrscatter=0;
					scatterchecked=0;
					yield return new WaitForSeconds(1.5f);		
					initscript.gamerun=0;
					initscript.buffer=0;
					init.newwin=0;
					// The basescreen flag is cleared before the transition starts; checkscatter
					// and playscatter use it to tell free games apart from the base game.
					initscript.basescreen=false;
					transscript.StartCoroutine_Auto (transscript.base_to_feature1());
				}else{
					init.freegames=nrscatter;
					nrscatter=0;
					scatterchecked=0;
					yield return new WaitForSeconds(1.5f);		
					initscript.gamerun=0;
					initscript.buffer=0;
					init.newwin=0;
					initscript.basescreen=false;
					transscript.StartCoroutine_Auto (transscript.base_to_feature1());
				}
			}
			// Runs only after the routing above, once any waits have passed.
			contrscr.checklevel();
		
	} else {
			StartCoroutine_Auto (bigwinscatterpres());
		}
	}
			
	
	/// <summary>
	/// Called after the reels stop. It counts scatters once, then either passes to playscatter or
	/// settles the spin: it restores the base buttons and calls spinend, or it continues or ends
	/// the free-game run.
	/// </summary>
	public virtual IEnumerator  checkscatter (){
		bool x = true;
		// Sets the control component's audio volume to three times this object's.
		contrscr.audio.volume = this.audio.volume * 3;
		initscript.linecheck=0;
		// Counting only happens while the flag is 0, so a second call before a reset does not add
		// the same grid again; afterwards the flag is 1, which playscatter needs before it pays.
		if (scatterchecked==0){
			if (walze1scr.valw1p1 == 0){
				nrscatter++;
			}
			if (walze1scr.valw1p2 == 0){
				nrscatter++;
			}
			if (walze1scr.valw1p3 == 0){
				nrscatter++;
			}
			if (walze2scr.valw2p1 == 0){
				nrscatter++;
			}
			if (walze2scr.valw2p2 == 0){
				nrscatter++;
			}
			if (walze2scr.valw2p3 == 0){
				nrscatter++;
			}
			if (walze3scr.valw3p1 == 0){
				nrscatter++;
			}
			if (walze3scr.valw3p2 == 0){
				nrscatter++;
			}
			if (walze3scr.valw3p3 == 0){
				nrscatter++;
			}
			scatterchecked=1;
			initscript.linecheck=0;
		}		
		
		
		// Setting gamerun and basegame keeps the game marked as busy while the scatter sequence
		// plays.
		if (nrscatter >= 2) {
			initscript.basegame=1;
			initscript.gamerun=1;
			// With help shown, standbyhelp01 polls until help is closed before playscatter starts.
			if (init.helpaktiv==0){
				yield return new WaitForSeconds (0.05f);
				StartCoroutine_Auto(playscatter());
			}else{
				yield return new WaitForSeconds (0.05f);
				standbyhelp01();
			}
			
		} else {
			// Base game with fewer than two scatters: the spin ends here.
			if (initscript.basescreen == x) {
				nrscatter=0;
				scatterchecked=0;
				initscript.gamerun=0;
				contrscr.buttspin.renderer.material=initscript.buttcirc_norm;
				contrscr.buttpay.renderer.material=initscript.buttrect_norm;
				// Each adjust button is shown only if it can still move. Lines go up only below 15
				// and down only above 1; bet goes up only below 50 and down only above 1.
				if (init.nrwlines<15) contrscr.buttlineplus.renderer.material=buttvisible;
				if (init.nrwlines>1) contrscr.buttlineminus.renderer.material=buttvisible;
				if (init.bet<50) contrscr.buttbetplus.renderer.material=buttvisible;
				if (init.bet>1) contrscr.buttbetminus.renderer.material=buttvisible;
				init.jackpotwin=init.lastwin;
				jpscr.StartCoroutine_Auto (jpscr.postjackpot());
				
				// Both branches update the same labels and zero lastwin; the big-win branch first
				// starts the banner and waits 2 s.
				if (init.lastwin>3*init.totbet){
					StartCoroutine_Auto (bigwinpres());
					yield return new WaitForSeconds(2);
					initscript.Guiscore.text=init.score.ToString();
					initscript.Guinewwin.text=init.lastwin.ToString();
					initscript.GuiCredit.text=init.credit.ToString();
					init.lastwin=0;
					StartCoroutine_Auto(spinend());
				}else{
					initscript.Guiscore.text=init.score.ToString();
					initscript.Guinewwin.text=init.lastwin.ToString();
					initscript.GuiCredit.text=init.credit.ToString();
					init.lastwin=0;
					StartCoroutine_Auto(spinend());
				}
			} else {
				// Free game with fewer than two scatters: after a 1.5 s pause one game is used up,
				// and the next reel spin starts or, with none left, the transition back to the
				// base game.
				initscript.GuiInfoline.text="Free Game run\n automatically!";
				yield return new WaitForSeconds(1.5f);
				init.freegames--;
				initscript.GuiGamesleft.text=init.freegames.ToString();
				nrscatter=0;
				scatterchecked=0;
				initscript.gamerun=0;
				initscript.creditstrg=init.credit.ToString();
				initscript.lastwinstrg=init.lastwin.ToString();
				init.jackpotwin=init.lastwin;
				jpscr.StartCoroutine_Auto (jpscr.postjackpot());
				
				if (init.lastwin>3*init.totbet){
					StartCoroutine_Auto (bigwinpres());
					yield return new WaitForSeconds(2);
					init.lastwin=0;
					initscript.Guinewwin.text=init.lastwin.ToString();
					initscript.GuiCredit.text=init.credit.ToString();
					if (init.freegames>0){
						walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
					}else{
  						transscript.StartCoroutine_Auto (transscript.free_to_base1());
					}
				}else{
					init.lastwin=0;
					initscript.Guinewwin.text=init.lastwin.ToString();
					initscript.GuiCredit.text=init.credit.ToString();
					if (init.freegames>0){
						walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
					}else{
  						transscript.StartCoroutine_Auto (transscript.free_to_base1());
					}				
				}
				
				
			}
			// Credit and score are saved after both the base and free-game outcomes of the
			// fewer-than-two branch.
			PlayerPrefs.SetInt("credit",init.credit);
			PlayerPrefs.SetInt("score",init.score);
			PlayerPrefs.Save();
			contrscr.checklevel();
		}
		// When playscatter was started above, it has already run up to its first wait and read
		// lastwin before this reset takes effect, because starting a coroutine runs it at once.
		init.lastwin=0;
	}
		
	
	/// <summary>
	/// Flashes the big-win banner three times: visible 0.75 s, hidden 0.25 s, about 3 s in all.
	/// Particles stop after the second flash.
	/// </summary>
	public virtual IEnumerator  bigwinpres (){
		bigtxt.renderer.material=bwmat;
		bigwin.particleEmitter.emit=true;
		Color t00x = bigtxt.renderer.material.color;
		t00x.a = 1;
		bigtxt.renderer.material.color = t00x;
		yield return new WaitForSeconds(0.75f);
		Color t2x = bigtxt.renderer.material.color;
		t2x.a = 0;
		bigtxt.renderer.material.color = t2x;
		yield return new WaitForSeconds(0.25f);
		Color t10x = bigtxt.renderer.material.color;
		t10x.a = 1;
		bigtxt.renderer.material.color = t10x;
		yield return new WaitForSeconds(0.75f);
		bigwin.particleEmitter.emit=false;
		Color t3x = bigtxt.renderer.material.color;
		t3x.a = 0;
		bigtxt.renderer.material.color = t3x;
		yield return new WaitForSeconds(0.25f);
		Color t5x = bigtxt.renderer.material.color;
		t5x.a = 1;
		bigtxt.renderer.material.color = t5x;
		yield return new WaitForSeconds(0.75f);
		Color t6x = bigtxt.renderer.material.color;
		t6x.a = 0;
		bigtxt.renderer.material.color = t6x;
		yield return new WaitForSeconds(0.25f);
	}

	/// <summary>
	/// Five-or-more scatter sequence. When lastwin also exceeds three times the total bet, the
	/// big-win flashes play first, then the jackpot flashes. Otherwise only the jackpot flashes
	/// play. Either way the free-game routing follows.
	/// </summary>
	public virtual IEnumerator  bigwinscatterpres (){
		if (init.lastwin>3*init.totbet){
			bigtxt.renderer.material=bwmat;
			bigwin.particleEmitter.emit=true;
			Color t00x = bigtxt.renderer.material.color;
			t00x.a = 1;
			bigtxt.renderer.material.color = t00x;
			yield return new WaitForSeconds(0.75f);
			Color t2x = bigtxt.renderer.material.color;
			t2x.a = 0;
			bigtxt.renderer.material.color = t2x;
			yield return new WaitForSeconds(0.25f);
			Color t10x = bigtxt.renderer.material.color;
			t10x.a = 1;
			bigtxt.renderer.material.color = t10x;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit=false;
			Color t3x = bigtxt.renderer.material.color;
			t3x.a = 0;
			bigtxt.renderer.material.color = t3x;
			yield return new WaitForSeconds(0.25f);
			Color t5x = bigtxt.renderer.material.color;
			t5x.a = 1;
			bigtxt.renderer.material.color = t5x;
			yield return new WaitForSeconds(0.75f);
			Color t6x = bigtxt.renderer.material.color;
			t6x.a = 0;
			bigtxt.renderer.material.color = t6x;
			yield return new WaitForSeconds(0.5f);

			// getjp2credit is started as the jackpot banner appears and runs alongside the
			// flashing.
			jpscr.StartCoroutine_Auto (jpscr.getjp2credit());
			bigtxt.renderer.material=jpmat;
			bigwin.particleEmitter.emit=true;
			Color j00x = bigtxt.renderer.material.color;
			j00x.a = 1;
			bigtxt.renderer.material.color = j00x;
			yield return new WaitForSeconds(0.75f);
			Color j2x = bigtxt.renderer.material.color;
			j2x.a = 0;
			bigtxt.renderer.material.color = j2x;
			yield return new WaitForSeconds(0.25f);
			Color j10x = bigtxt.renderer.material.color;
			j10x.a = 1;
			bigtxt.renderer.material.color = j10x;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit=false;
			Color j3x = bigtxt.renderer.material.color;
			j3x.a = 0;
			bigtxt.renderer.material.color = j3x;
			yield return new WaitForSeconds(0.25f);
			Color j5x = bigtxt.renderer.material.color;
			j5x.a = 1;
			bigtxt.renderer.material.color = j5x;
			yield return new WaitForSeconds(0.75f);
			Color j6x = bigtxt.renderer.material.color;
			j6x.a = 0;
			bigtxt.renderer.material.color = j6x;
			yield return new WaitForSeconds(0.25f);
			// In free games one game is used up, with a 3 s pause before the next spin or the
			// return to the base game.
			if (initscript.basescreen==false){
				init.freegames--;
				initscript.GuiGamesleft.text=init.freegames.ToString();
				yield return new WaitForSeconds(3);
				if (init.freegames>0){
					walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
				}else{
  					transscript.StartCoroutine_Auto (transscript.free_to_base1());
				}			
			}else{
				// From the base game the five-plus count becomes the free-game total, as in
				// playscatter.
				init.freegames=nrscatter;
				nrscatter=0;
				scatterchecked=0;
				yield return new WaitForSeconds(1.5f);		
				initscript.gamerun=0;
				initscript.buffer=0;
				init.newwin=0;
				initscript.basescreen=false;
				transscript.StartCoroutine_Auto (transscript.base_to_feature1());
			}
			contrscr.checklevel();
		}else{
			// Same jackpot flashes and routing as the branch above, without the preceding big-win
			// flashes.
			jpscr.StartCoroutine_Auto (jpscr.getjp2credit());
			bigtxt.renderer.material=jpmat;
			bigwin.particleEmitter.emit=true;
			Color t00x = bigtxt.renderer.material.color;
			t00x.a = 1;
			bigtxt.renderer.material.color = t00x;
			yield return new WaitForSeconds(0.75f);
			Color t2x = bigtxt.renderer.material.color;
			t2x.a = 0;
			bigtxt.renderer.material.color = t2x;
			yield return new WaitForSeconds(0.25f);
			Color t10x = bigtxt.renderer.material.color;
			t10x.a = 1;
			bigtxt.renderer.material.color = t10x;
			yield return new WaitForSeconds(0.75f);
			bigwin.particleEmitter.emit=false;
			Color t3x = bigtxt.renderer.material.color;
			t3x.a = 0;
			bigtxt.renderer.material.color = t3x;
			yield return new WaitForSeconds(0.25f);
			Color t5x = bigtxt.renderer.material.color;
			t5x.a = 1;
			bigtxt.renderer.material.color = t5x;
			yield return new WaitForSeconds(0.75f);
			Color t6x = bigtxt.renderer.material.color;
			t6x.a = 0;
			bigtxt.renderer.material.color = t6x;
			yield return new WaitForSeconds(0.25f);
			if (initscript.basescreen==false){
				init.freegames--;
				initscript.GuiGamesleft.text=init.freegames.ToString();
				yield return new WaitForSeconds(3);
				if (init.freegames>0){
					walze1scr.StartCoroutine_Auto (walze1scr.Reel1());
				}else{
  					transscript.StartCoroutine_Auto (transscript.free_to_base1());
				}			
			}else{
				init.freegames=nrscatter;
				nrscatter=0;
				scatterchecked=0;
				yield return new WaitForSeconds(1.5f);		
				initscript.gamerun=0;
				initscript.buffer=0;
				init.newwin=0;
				initscript.basescreen=false;
				transscript.StartCoroutine_Auto (transscript.base_to_feature1());
			}
			contrscr.checklevel();
		}
	}
	
	/// <summary>
	/// Starts playscatter once help is closed; otherwise it schedules another check.
	/// </summary>
	public virtual void  standbyhelp01 (){
		if (init.helpaktiv==0) StartCoroutine_Auto(playscatter());
		else StartCoroutine_Auto(standbyhelp012());
	}

	/// <summary>
	/// Waits 0.1 s between checks so the help poll does not run every frame.
	/// </summary>
	public virtual IEnumerator  standbyhelp012 (){
		yield return new WaitForSeconds (0.1f);
		standbyhelp01();
	}

}
