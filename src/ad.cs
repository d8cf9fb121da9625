/*
 * Evaluates scatter results after each spin over five reels of three positions each. checkscatter
 * counts the cells whose value in the walze scripts is 0 into the static nrscatter, and three or
 * more send control to playscatter, which pays a fixed amount, animates each counted cell with a
 * sprite-sheet coroutine and then starts free games or the next free spin. Fewer than three settle
 * the spin instead, through spinend on the base screen or by continuing the free-game run. Five or
 * more go through bigwinscatterpres, which adds the jackpot transfer. scatterchecked orders the
 * calls: 0 allows counting, 1 allows payment, 2 marks the spin as paid, and each animation sets it
 * back to 0. Totals live in static init fields, and credit and score are saved with PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class ad : MonoBehaviour {

	/// <summary>
	/// initscript supplies the GUI texts, sounds, sprite and button materials and the gamerun,
	/// buffer, basescreen and linecheck flags used here; the running totals credit, score, lastwin,
	/// newwin, freegames, totbet and jackpotwin are read through the class name init, so they are
	/// static.
	/// </summary>
	public init initscript;
	public jackpot jpscr;
	public transition transscript;
	/// <summary>
	/// Each reel script exposes three cell values named valwNp1 to valwNp3; a value of 0 is what
	/// checkscatter counts and playscatter animates.
	/// </summary>
	public walze1 walze1scr;
	public walze2 walze2scr;
	public walze3 walze3scr;
	public walze4 walze4scr;
	public walze5 walze5scr;

public int scatter;
/// <summary>
/// Count of 0-valued cells across the 15 positions of the current spin. It is static, so it is
/// shared by every instance and keeps its value until one of the reset paths sets it to 0;
/// checkscatter adds to it with +=, so it must be 0 before each count.
/// </summary>
public static int nrscatter;
/// <summary>
/// 0 means not yet counted this spin, 1 means counted by checkscatter, 2 means paid by playscatter;
/// every Aniw coroutine returns it to 0 when its animation finishes.
/// </summary>
public int scatterchecked;
/// <summary>
/// Per-cell overlay objects: while a cell animates, its overlay carries scatterMaterial, and it
/// goes back to linedefMaterial when that cell's animation ends.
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
/// Cell renderers that receive the scatter sprite-sheet material and whose texture offset the Aniw
/// coroutines step through the sheet.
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

public int currentstatus;
public gamecontrol contrscr;
/// <summary>
/// Applied to the line and bet plus/minus buttons only when their limits allow another step.
/// </summary>
public Material buttvisible;
public Material buttnotvisible;

/// <summary>
/// bwmat and jpmat are swapped onto bigtxt for the big-win and jackpot blinks, while bigwin's
/// particle emitter runs during the first blinks of each.
/// </summary>
public Material bwmat;
public Material jpmat;
public GameObject bigwin;
public GameObject bigtxt;

/// <summary>
/// Turns the particle emitter off and sets bigtxt's alpha to 0, so nothing of the presentation
/// shows until bigwinpres or bigwinscatterpres raises it. The Color is copied, changed and assigned
/// back because Color is a struct and its fields cannot be set in place on the material.
/// </summary>
public void Start () {
bigwin.particleEmitter.emit = false;
		Color startcol = bigtxt.renderer.material.color;
		startcol.a = 0;
		bigtxt.renderer.material.color = startcol;}

/// <summary>
/// Plays a 5x5 sprite sheet on one cell over 25 steps 0.04 s apart, about one second in all. A
/// scale of 0.2 on both axes shows a single tile, and the offset starts at (0, 0.8), the top-left
/// tile, because texture v grows upward. The fourteen other Aniw coroutines repeat this exact
/// sequence for their own cell and overlay.
/// </summary>
public IEnumerator Aniw1p1 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p1.renderer.material.SetTextureScale ("_MainTex", size);

	 // Each step moves one tile right, so the first step goes from (0, 0.8) to (0.2, 0.8); once
	 // posx passes 0.8 it wraps to 0 and posy drops by 0.2 to the row below.
	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
  w1p1.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  // On the last step the overlay returns to linedefMaterial and scatterchecked drops to 0, so
	  // the next spin's checkscatter counts again. The coroutine still waits one more 0.04 s
	  // before it ends.
	  if(steps == 25)
	  {scattdumw1p1.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw1p2 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p2.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
  w1p2.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw1p2.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw1p3 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w1p3.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
  w1p3.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw1p3.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw2p1 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p1.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
  w2p1.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw2p1.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw2p2 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p2.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
  w2p2.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw2p2.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw2p3 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w2p3.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
  w2p3.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw2p3.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw3p1 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p1.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
  w3p1.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw3p1.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw3p2 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p2.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
  w3p2.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw3p2.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw3p3 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w3p3.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
  w3p3.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw3p3.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw4p1 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w4p1.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
  w4p1.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw4p1.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw4p2 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w4p2.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
  w4p2.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw4p2.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw4p3 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w4p3.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
  w4p3.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw4p3.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw5p1 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w5p1.renderer.material.SetTextureOffset ("_MainTex", offset);
     w5p1.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w5p1.renderer.material.SetTextureOffset ("_MainTex", offset);
  w5p1.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw5p1.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw5p2 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w5p2.renderer.material.SetTextureOffset ("_MainTex", offset);
     w5p2.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w5p2.renderer.material.SetTextureOffset ("_MainTex", offset);
  w5p2.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw5p2.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

public IEnumerator Aniw5p3 () {
        int uvAnimationTileX = 5;
	    int uvAnimationTileY = 5;
	    int steps = 0;
	    float posx = 0;
		float posy = 0.8f;
        Vector2 offset = new Vector2 (posx,posy);
        Vector2 size = new Vector2 (1.0f/uvAnimationTileX, 1.0f/uvAnimationTileY);
     	float movex = 0.2f;
     	float movey = 0.2f;

     w5p3.renderer.material.SetTextureOffset ("_MainTex", offset);
     w5p3.renderer.material.SetTextureScale ("_MainTex", size);

	 while(steps < 25){

	  posx+=movex;
	  if (posx > 0.8f){
	  posx = 0;
	  posy -= 0.2f;}
  offset = new Vector2 (posx,posy);
  w5p3.renderer.material.SetTextureOffset ("_MainTex", offset);
  w5p3.renderer.material.SetTextureScale ("_MainTex", size);

	  steps += 1;

	  if(steps == 25)
	  {scattdumw5p3.renderer.material = linedefMaterial; scatterchecked = 0;}

	 yield return new WaitForSeconds (0.04f);
  }
}

/// <summary>
/// Closes a base-game spin by clearing the scatter count and the run flags, then prompts for the
/// next spin. With no credit left, it instead plays the error sound at a fixed world point and
/// starts the base_to_pay transition. No wait comes before yield break, so all of this runs within
/// the StartCoroutine call itself.
/// </summary>
public IEnumerator spinend(){
nrscatter = 0;
scatterchecked = 0;
initscript.gamerun = 0;
initscript.buffer = 0;
init.newwin = 0;

// Credit of 0 or less ends play on the base screen; for example, credit 0 after the last bet takes
// this branch.
if (init.credit <= 0){
AudioSource.PlayClipAtPoint (initscript.errorsnd, new Vector3(250,0,220), initscript.volume);
transscript.StartCoroutine(transscript.base_to_pay());
initscript.GuiInfoline.text = "No more Credits!";}
else
initscript.GuiInfoline.text = "Push Spin Button!";
yield break;
}

/// <summary>
/// Pays and shows the scatter result, then routes to the next game. The payout block runs only when
/// scatterchecked is 1, and it sets 2 at once, so a second start in the same spin skips the
/// payment. The routing after the block runs in either case.
/// </summary>
public IEnumerator playscatter(){
if (scatterchecked == 1)
{
scatterchecked = 2;

		AudioSource.PlayClipAtPoint (initscript.symbscattsnd, new Vector3(250,0,220), initscript.volume);
		// newwin is zeroed first so that only the scatter pay below is added to the totals.
		init.newwin = 0;

// Fixed pays by count: 3 gives 100, 4 gives 200, and 5 or more give 400; any lower count leaves
// newwin at 0.
if (nrscatter == 3)
		{init.newwin = 100;
initscript.GuiInfoline.text = "3 x Scatter = 100";}

		if (nrscatter == 4)
		{init.newwin = 200;
initscript.GuiInfoline.text = "4 x Scatter = 200";}

if (nrscatter >= 5)
		{init.newwin = 400;
initscript.GuiInfoline.text = "5 x Scatter = 400";}

		// In free games the pay is added to lastwin, and jackpotwin takes the accumulated lastwin.
		// On the base screen lastwin stays as it is, so jackpotwin gets lastwin + newwin while
		// Guinewwin shows lastwin without the scatter pay. Example: lastwin 40 and newwin 100 give
		// jackpotwin 140 in both branches, but only free games make lastwin 140.
		if (initscript.basescreen == false){
		init.lastwin += init.newwin;
		init.jackpotwin = init.lastwin;
		jpscr.StartCoroutine(jpscr.postjackpot());
		init.credit += init.newwin;
		init.score += init.newwin;
		initscript.Guiscore.text = init.score.ToString();
		initscript.Guinewwin.text = init.lastwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		// Credit and score are written to PlayerPrefs right after the pay, so the win survives a
		// restart even before the animations end.
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("score", init.score);
		PlayerPrefs.Save ();
		}
		else
		{init.credit += init.newwin;
		init.score += init.newwin;
		init.jackpotwin = init.lastwin + init.newwin;
		jpscr.StartCoroutine(jpscr.postjackpot());
		initscript.Guiscore.text = init.score.ToString();
		initscript.Guinewwin.text = init.lastwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("score", init.score);
		PlayerPrefs.Save ();}

// Every cell with value 0 gets the overlay and sprite material and its own animation coroutine, so
// all matching cells animate in parallel.
if(walze1scr.valw1p1 == 0)
{scattdumw1p1.renderer.material = scatterMaterial;
w1p1.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw1p1());}
if(walze1scr.valw1p2 == 0)
{scattdumw1p2.renderer.material = scatterMaterial;
w1p2.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw1p2());}
if(walze1scr.valw1p3 == 0)
{scattdumw1p3.renderer.material = scatterMaterial;
w1p3.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw1p3());}
if(walze2scr.valw2p1 == 0)
{scattdumw2p1.renderer.material = scatterMaterial;
w2p1.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw2p1());}
if(walze2scr.valw2p2 == 0)
{scattdumw2p2.renderer.material = scatterMaterial;
w2p2.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw2p2());}
if(walze2scr.valw2p3 == 0)
{scattdumw2p3.renderer.material = scatterMaterial;
w2p3.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw2p3());}
if(walze3scr.valw3p1 == 0)
{scattdumw3p1.renderer.material = scatterMaterial;
w3p1.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw3p1());}
if(walze3scr.valw3p2 == 0)
{scattdumw3p2.renderer.material = scatterMaterial;
w3p2.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw3p2());}
if(walze3scr.valw3p3 == 0)
{scattdumw3p3.renderer.material = scatterMaterial;
w3p3.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw3p3());}
if(walze4scr.valw4p1 == 0)
{scattdumw4p1.renderer.material = scatterMaterial;
w4p1.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw4p1());}
if(walze4scr.valw4p2 == 0)
{scattdumw4p2.renderer.material = scatterMaterial;
w4p2.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw4p2());}
if(walze4scr.valw4p3 == 0)
{scattdumw4p3.renderer.material = scatterMaterial;
w4p3.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw4p3());}
if(walze5scr.valw5p1 == 0)
{scattdumw5p1.renderer.material = scatterMaterial;
w5p1.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw5p1());}
if(walze5scr.valw5p2 == 0)
{scattdumw5p2.renderer.material = scatterMaterial;
w5p2.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw5p2());}
if(walze5scr.valw5p3 == 0)
{scattdumw5p3.renderer.material = scatterMaterial;
w5p3.renderer.material = initscript.symbscatterspriteMaterial;
StartCoroutine(Aniw5p3());}

}

// Five or more scatters hand the rest to bigwinscatterpres; fewer are routed here. On the
// free-game screen one game is used up, and freegames is not increased on this path.
if(nrscatter < 5){
	if (initscript.basescreen == false){
	init.freegames -=1;
	initscript.GuiGamesleft.text = init.freegames.ToString();
	// A win above three times the total bet shows the big-win presentation first; for example,
	// totbet 10 and lastwin 35 qualify. The 2 s wait is shorter than the presentation's 3 s, so
	// the next step overlaps its end.
	if (init.lastwin > 3*init.totbet){StartCoroutine(bigwinpres()); yield return new WaitForSeconds(2);
		// The next free game starts while any remain; otherwise the free_to_base1 transition
		// starts.
		if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
		transscript.StartCoroutine(transscript.free_to_base1());}
		else{
		if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
		transscript.StartCoroutine(transscript.free_to_base1());}}

	else{
	// On the base screen, 3 or 4 scatters become the number of free games. The scatter state and
	// run flags are cleared, and basescreen is set to false before base_to_feature1 starts.
	if (init.lastwin > 3*init.totbet){StartCoroutine(bigwinpres()); yield return new WaitForSeconds(2);
		init.freegames = nrscatter;
		nrscatter = 0;
		scatterchecked = 0;
		yield return new WaitForSeconds(1.5f);
		initscript.gamerun = 0;
		initscript.buffer = 0;
		init.newwin = 0;
		initscript.basescreen = false;

		transscript.StartCoroutine(transscript.base_to_feature1());}
		else{
		init.freegames = nrscatter;
		nrscatter = 0;
		scatterchecked = 0;
		yield return new WaitForSeconds(1.5f);
		initscript.gamerun = 0;
		initscript.buffer = 0;
		init.newwin = 0;
		initscript.basescreen = false;

		transscript.StartCoroutine(transscript.base_to_feature1());}}
	// checklevel runs here only for fewer than five scatters; for five or more, bigwinscatterpres
	// calls it itself.
	contrscr.checklevel();}
		else{ StartCoroutine(bigwinscatterpres());}
}

/// <summary>
/// Settles the end of a spin. It counts the 0-valued cells once per spin, then either starts the
/// scatter payout or finishes the spin on the current screen. contrscr's audio volume is set to
/// three times this object's volume on every call.
/// </summary>
public IEnumerator checkscatter(){
bool x = true;
contrscr.audio.volume = this.audio.volume*3;
initscript.linecheck = 0;
// Counting only while scatterchecked is 0 keeps a repeat call from adding the same cells twice.
// For example, two cells on reel 1 and one on reel 4 give nrscatter 3.
if (scatterchecked == 0)
{
if(walze1scr.valw1p1 == 0)
nrscatter +=1;
if(walze1scr.valw1p2 == 0)
nrscatter +=1;
if(walze1scr.valw1p3 == 0)
nrscatter +=1;
if(walze2scr.valw2p1 == 0)
nrscatter +=1;
if(walze2scr.valw2p2 == 0)
nrscatter +=1;
if(walze2scr.valw2p3 == 0)
nrscatter +=1;
if(walze3scr.valw3p1 == 0)
nrscatter +=1;
if(walze3scr.valw3p2 == 0)
nrscatter +=1;
if(walze3scr.valw3p3 == 0)
nrscatter +=1;
if(walze4scr.valw4p1 == 0)
nrscatter +=1;
if(walze4scr.valw4p2 == 0)
nrscatter +=1;
if(walze4scr.valw4p3 == 0)
nrscatter +=1;
if(walze5scr.valw5p1 == 0)
nrscatter +=1;
if(walze5scr.valw5p2 == 0)
nrscatter +=1;
if(walze5scr.valw5p3 == 0)
nrscatter +=1;
scatterchecked = 1;
initscript.linecheck = 0;
}
// basegame and gamerun are set before the 0.05 s wait. If help is active, standbyhelp01 holds the
// payout until help closes.
if(nrscatter >= 3)
{
initscript.basegame = 1;
initscript.gamerun = 1;
if (init.helpaktiv == 0){
yield return new WaitForSeconds (.05f);
StartCoroutine(playscatter());}
else
{yield return new WaitForSeconds (.05f);
standbyhelp01();}
}
else
		{

// x is always true, so this branch is the base screen.
if (initscript.basescreen == x){
nrscatter = 0;
scatterchecked = 0;
initscript.gamerun = 0;
		contrscr.buttspin.renderer.material = initscript.buttcirc_norm;
		contrscr.buttpay.renderer.material = initscript.buttrect_norm;
		if (init.nrwlines < 25)
		contrscr.buttlineplus.renderer.material = buttvisible;
		if (init.nrwlines > 1)
		contrscr.buttlineminus.renderer.material = buttvisible;
		if (init.bet < 50)
		contrscr.buttbetplus.renderer.material = buttvisible;
		if (init.bet > 1)
		contrscr.buttbetminus.renderer.material = buttvisible;
		// The jackpot display receives this spin's line win before lastwin is cleared below.
		init.jackpotwin = init.lastwin;
		jpscr.StartCoroutine(jpscr.postjackpot());
		// A big win above three times the total bet plays its presentation and waits 2 s before
		// the totals are shown. In both branches lastwin is cleared after display, and spinend
		// runs to completion at once because it has no waits.
		if (init.lastwin > 3*init.totbet){StartCoroutine(bigwinpres()); yield return new WaitForSeconds(2);
		initscript.Guiscore.text = init.score.ToString();
		initscript.Guinewwin.text = init.lastwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		init.lastwin = 0;
		StartCoroutine(spinend());}
		else{
		initscript.Guiscore.text = init.score.ToString();
		initscript.Guinewwin.text = init.lastwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		init.lastwin = 0;
		StartCoroutine(spinend());}
		}
else{
// On the free-game screen, after a 1.5 s pause, one game is used up, the scatter state is cleared,
// and the next game or the return to base starts without player input.
initscript.GuiInfoline.text = "Free Game run automatically!";
yield return new WaitForSeconds(1.5f);
init.freegames -=1;
initscript.GuiGamesleft.text = init.freegames.ToString();
nrscatter = 0;
scatterchecked = 0;
initscript.gamerun = 0;
initscript.creditstrg = init.credit.ToString();
initscript.lastwinstrg = init.lastwin.ToString();
init.jackpotwin = init.lastwin;
jpscr.StartCoroutine(jpscr.postjackpot());

// Same three-times-total-bet check as on the base screen; here Guinewwin shows 0 because lastwin
// is cleared first, after the jackpot display already took its value.
if (init.lastwin > 3*init.totbet){StartCoroutine(bigwinpres()); yield return new WaitForSeconds(2);
init.lastwin = 0;
		initscript.Guinewwin.text = init.lastwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
		transscript.StartCoroutine(transscript.free_to_base1());}
else
{init.lastwin = 0;
initscript.Guinewwin.text = init.lastwin.ToString();
initscript.GuiCredit.text = init.credit.ToString();
if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
	transscript.StartCoroutine(transscript.free_to_base1());}
}
		// Credit and score are saved on both screens, then checklevel runs.
		PlayerPrefs.SetInt("credit", init.credit);
		PlayerPrefs.SetInt("score", init.score);
		PlayerPrefs.Save ();
		contrscr.checklevel();
		}
}

/// <summary>
/// Blinks bigtxt with bwmat three times, 0.75 s visible and 0.25 s hidden each, 3 s in all. Alpha
/// comes from int locals of 1 or 0, which convert to full or no opacity.
/// </summary>
public IEnumerator bigwinpres(){
bigtxt.renderer.material = bwmat;
bigwin.particleEmitter.emit = true;
int a = 1;
Color cola = bigtxt.renderer.material.color;
cola.a = a;
bigtxt.renderer.material.color = cola;
yield return new WaitForSeconds (.75f);
int b = 0;
Color colb = bigtxt.renderer.material.color;
colb.a = b;
bigtxt.renderer.material.color = colb;
yield return new WaitForSeconds (.25f);
int c = 1;
Color colc = bigtxt.renderer.material.color;
colc.a = c;
bigtxt.renderer.material.color = colc;
yield return new WaitForSeconds (.75f);
// Particles stop before the second hide, so the third blink shows without them.
bigwin.particleEmitter.emit = false;
int d = 0;
Color cold = bigtxt.renderer.material.color;
cold.a = d;
bigtxt.renderer.material.color = cold;
yield return new WaitForSeconds (.25f);
int e = 1;
Color cole = bigtxt.renderer.material.color;
cole.a = e;
bigtxt.renderer.material.color = cole;
yield return new WaitForSeconds (.75f);
int f = 0;
Color colf = bigtxt.renderer.material.color;
colf.a = f;
bigtxt.renderer.material.color = colf;
yield return new WaitForSeconds (.25f);
}

/// <summary>
/// Handles five or more scatters. If lastwin is over three times the total bet, it first plays the
/// big-win blink; then it starts jpscr.getjp2credit with a jackpot blink on jpmat, and finally
/// continues the game. Both branches run the same jackpot and routing steps; only the big-win part
/// differs.
/// </summary>
public IEnumerator bigwinscatterpres(){

if (init.lastwin > 3*init.totbet){
bigtxt.renderer.material = bwmat;
bigwin.particleEmitter.emit = true;
int a = 1;
Color cola = bigtxt.renderer.material.color;
cola.a = a;
bigtxt.renderer.material.color = cola;
yield return new WaitForSeconds (.75f);
int b = 0;
Color colb = bigtxt.renderer.material.color;
colb.a = b;
bigtxt.renderer.material.color = colb;
yield return new WaitForSeconds (.25f);
int c = 1;
Color colc = bigtxt.renderer.material.color;
colc.a = c;
bigtxt.renderer.material.color = colc;
yield return new WaitForSeconds (.75f);
bigwin.particleEmitter.emit = false;
int d = 0;
Color cold = bigtxt.renderer.material.color;
cold.a = d;
bigtxt.renderer.material.color = cold;
yield return new WaitForSeconds (.25f);
int e = 1;
Color cole = bigtxt.renderer.material.color;
cole.a = e;
bigtxt.renderer.material.color = cole;
yield return new WaitForSeconds (.75f);
int f = 0;
Color colf = bigtxt.renderer.material.color;
colf.a = f;
bigtxt.renderer.material.color = colf;
// This last hide lasts 0.5 s instead of 0.25 s, which leaves a gap between the big-win and jackpot
// blinks.
yield return new WaitForSeconds (.5f);

		// The jackpot transfer coroutine starts as the jpmat blink begins; the blink does not wait
		// for it.
		jpscr.StartCoroutine(jpscr.getjp2credit());
		bigtxt.renderer.material = jpmat;
		bigwin.particleEmitter.emit = true;

int a1 = 1;
Color cola1 = bigtxt.renderer.material.color;
cola1.a = a1;
bigtxt.renderer.material.color = cola1;
yield return new WaitForSeconds (.75f);
int b1 = 0;
Color colb1 = bigtxt.renderer.material.color;
colb1.a = b1;
bigtxt.renderer.material.color = colb1;
yield return new WaitForSeconds (.25f);
int c1 = 1;
Color colc1 = bigtxt.renderer.material.color;
colc1.a = c1;
bigtxt.renderer.material.color = colc1;
yield return new WaitForSeconds (.75f);
bigwin.particleEmitter.emit = false;
int d1 = 0;
Color cold1 = bigtxt.renderer.material.color;
cold1.a = d1;
bigtxt.renderer.material.color = cold1;
yield return new WaitForSeconds (.25f);
int e1 = 1;
Color cole1 = bigtxt.renderer.material.color;
cole1.a = e1;
bigtxt.renderer.material.color = cole1;
yield return new WaitForSeconds (.75f);
int f1 = 0;
Color colf1 = bigtxt.renderer.material.color;
colf1.a = f1;
bigtxt.renderer.material.color = colf1;
yield return new WaitForSeconds (.25f);

// In free games one game is used up, and after 3 s the next game or the return to base starts. On
// the base screen the count, at least 5 here, becomes freegames; for example, 6 cells give 6 free
// games.
if (initscript.basescreen == false){
init.freegames -=1;
initscript.GuiGamesleft.text = init.freegames.ToString();

yield return new WaitForSeconds (3);
		if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
		transscript.StartCoroutine(transscript.free_to_base1());}
		else{
		init.freegames = nrscatter;
		nrscatter = 0;
		scatterchecked = 0;
		yield return new WaitForSeconds(1.5f);
		initscript.gamerun = 0;
		initscript.buffer = 0;
		init.newwin = 0;
		initscript.basescreen = false;

		transscript.StartCoroutine(transscript.base_to_feature1());}

				contrscr.checklevel();
}
else {

		// Without a big win, only the jackpot blink and the same routing run.
		jpscr.StartCoroutine(jpscr.getjp2credit());
		bigtxt.renderer.material = jpmat;
		bigwin.particleEmitter.emit = true;

int a1 = 1;
Color cola1 = bigtxt.renderer.material.color;
cola1.a = a1;
bigtxt.renderer.material.color = cola1;
yield return new WaitForSeconds (.75f);
int b1 = 0;
Color colb1 = bigtxt.renderer.material.color;
colb1.a = b1;
bigtxt.renderer.material.color = colb1;
yield return new WaitForSeconds (.25f);
int c1 = 1;
Color colc1 = bigtxt.renderer.material.color;
colc1.a = c1;
bigtxt.renderer.material.color = colc1;
yield return new WaitForSeconds (.75f);
bigwin.particleEmitter.emit = false;
int d1 = 0;
Color cold1 = bigtxt.renderer.material.color;
cold1.a = d1;
bigtxt.renderer.material.color = cold1;
yield return new WaitForSeconds (.25f);
int e1 = 1;
Color cole1 = bigtxt.renderer.material.color;
cole1.a = e1;
bigtxt.renderer.material.color = cole1;
yield return new WaitForSeconds (.75f);
int f1 = 0;
Color colf1 = bigtxt.renderer.material.color;
colf1.a = f1;
bigtxt.renderer.material.color = colf1;
yield return new WaitForSeconds (.25f);

// Same routing as in the big-win branch: consume a free game or turn the scatter count into free
// games.
if (initscript.basescreen == false){
init.freegames -=1;
initscript.GuiGamesleft.text = init.freegames.ToString();
yield return new WaitForSeconds (3);
		if(init.freegames > 0){walze1scr.StartCoroutine(walze1scr.Reel1());}else
		transscript.StartCoroutine(transscript.free_to_base1());}
		else{
		init.freegames = nrscatter;
		nrscatter = 0;
		scatterchecked = 0;
		yield return new WaitForSeconds(1.5f);
		initscript.gamerun = 0;
		initscript.buffer = 0;
		init.newwin = 0;
		initscript.basescreen = false;
		transscript.StartCoroutine(transscript.base_to_feature1());}

				contrscr.checklevel();
}

}

/// <summary>
/// Starts playscatter when helpaktiv is 0; otherwise it checks again after 0.1 s through
/// standbyhelp012, so the payout waits until help is closed.
/// </summary>
public void standbyhelp01(){
if (init.helpaktiv == 0) StartCoroutine(playscatter()); else StartCoroutine(standbyhelp012());}

/// <summary>
/// Each check is a new short coroutine that calls standbyhelp01 again, so only one check is pending
/// at a time on this chain.
/// </summary>
public IEnumerator standbyhelp012(){
yield return new WaitForSeconds(0.1f);
standbyhelp01();}
}
