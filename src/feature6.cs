/*
 * Runs a pick bonus in which five bobbing items each hide a random value from 1 to 10, and the
 * player clicks items until the picks run out. Start records the resting heights of the value
 * objects and silences the particle emitters. initfeature6 turns the free-game count in the static
 * init.freegames into the number of picks, sets that count to zero, rolls the values and starts
 * the click loop along with the bob coroutines. Each pick adds its value back to init.freegames.
 * Once no picks remain, checkpicks greys out and reveals the unpicked values, then hands control
 * to the transition script. featurecheat skips the picking and jumps straight to the same
 * transition.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class feature6 : MonoBehaviour 
{
	//var script - proper variables
	public init	initscript;

	/// <summary>
	/// Camera used to turn the mouse position into a ray for picking items, and the point where the
	/// pick sound plays.
	/// </summary>
	public Camera 		featurecam;
	/// <summary>
	/// Sound played once for each successful pick, at the volume read from initscript.
	/// </summary>
	public AudioClip 	itemsnd;
	
	/// <summary>
	/// Shows how many picks remain and is rewritten each time picksleft changes.
	/// </summary>
	public TextMesh 	Guipicksleft;
	/// <summary>
	/// Shows the running free-game total that the picks build up in init.freegames.
	/// </summary>
	public TextMesh 	Guifreegames;
	
	/// <summary>
	/// Holds the feature_to_free1 coroutine that checkpicks and featurecheat start once the feature
	/// ends. The coroutine runs on this object rather than on feature6.
	/// </summary>
	public transition transscript;

	/// <summary>
	/// Coloured value materials, chosen by item value: 1 to 9 map to the plus materials of the same
	/// number, and 10 maps to multimatcol.
	/// </summary>
	public Material 	plus1matcol;
	public Material 	plus2matcol;
	public Material 	plus3matcol;
	public Material 	plus4matcol;
	public Material 	plus5matcol;
	public Material 	plus6matcol;
	public Material 	plus7matcol;
	public Material 	plus8matcol;
	public Material 	plus9matcol;
	public Material 	multimatcol;

	/// <summary>
	/// Grey versions of the value materials, with the same 1 to 10 mapping. checkpicks applies them
	/// only to items left unpicked when the picks run out.
	/// </summary>
	public Material 	plus1matgrey;
	public Material 	plus2matgrey;
	public Material 	plus3matgrey;
	public Material 	plus4matgrey;
	public Material 	plus5matgrey;
	public Material 	plus6matgrey;
	public Material 	plus7matgrey;
	public Material 	plus8matgrey;
	public Material 	plus9matgrey;
	public Material 	multimatgrey;

	/// <summary>
	/// Rolled value of each item, 1 to 10 inclusive. A pick adds this number to init.freegames, so
	/// a 10 adds ten games.
	/// </summary>
	public int itemval01;
	public int itemval02;
	public int itemval03;
	public int itemval04;
	public int itemval05;

	/// <summary>
	/// The clickable, bobbing items. Their colliders are what the ray has to hit, and their
	/// materials carry the 4x4 tile sheet that the aniitem coroutines step through.
	/// </summary>
	public GameObject itemobj01;
	public GameObject itemobj02;
	public GameObject itemobj03;
	public GameObject itemobj04;
	public GameObject itemobj05;

	/// <summary>
	/// Objects that display each item's value material and are moved by the moveval coroutines.
	/// </summary>
	public GameObject itemobj01val;
	public GameObject itemobj02val;
	public GameObject itemobj03val;
	public GameObject itemobj04val;
	public GameObject itemobj05val;

	/// <summary>
	/// Heights of the value objects as captured in Start. initfeature6 puts the objects back to
	/// these heights each round.
	/// </summary>
	public float itemobj01valy;
	public float itemobj02valy;
	public float itemobj03valy;
	public float itemobj04valy;
	public float itemobj05valy;
	
	public GameObject movedummy;

	//item picked?
	public bool item01picked;
	/// <summary>
	/// Each flag blocks a second pick of the same item and stops that item's bobbing at the end of
	/// its next down phase. checkpicks reads them to find the items left unpicked.
	/// </summary>
	public bool item02picked;
	public bool item03picked;
	public bool item04picked;
	public bool item05picked;

	//particles for animation acquired items ##
	public GameObject soulitem1;
	/// <summary>
	/// Particle objects, one per item. Their emitters are switched on by a pick and switched off by
	/// the matching aniitem coroutine on its last frame.
	/// </summary>
	public GameObject soulitem2;
	public GameObject soulitem3;
	public GameObject soulitem4;
	public GameObject soulitem5;

	/// <summary>
	/// Picks still available this round. It starts at the incoming init.freegames, drops by one per
	/// pick, and ends the click loop once it reaches 0.
	/// </summary>
	public int picksleft;

//METHODS====================================
//===========================================

	void setposy (GameObject obj, float y) {
		// Changes only the world y of the object and keeps x and z. A Vector3 is a copy, so it has
		// to be assigned back to the transform.
		Vector3 pos = obj.transform.position;
		pos.y = y;
		obj.transform.position = pos;
	}

	//RUN on Start - disable particle emitter
	public void Start () {
		//####################################################
	
		//INSTANTIATE OBJECT POS Y VALUES
		itemobj01valy = itemobj01val.transform.position.y;
		// These heights must be captured before any moveval coroutine has raised the value
		// objects, so initfeature6 has to run after Start to restore the right positions.
		itemobj02valy = itemobj02val.transform.position.y;
		itemobj03valy = itemobj03val.transform.position.y;
		itemobj04valy = itemobj04val.transform.position.y;
		itemobj05valy = itemobj05val.transform.position.y;
		
		//####################################################
		soulitem1.particleEmitter.emit = false;
		// Emitters start silent so particles appear only after a pick sets emit to true.
		soulitem2.particleEmitter.emit = false;
		soulitem3.particleEmitter.emit = false;
		soulitem4.particleEmitter.emit = false;
		soulitem5.particleEmitter.emit = false;
		//####################################################	
	}

	//######################
	public void Update () {
	}

//CREATE: FEATURE6=================================================
	
	public void initfeature6(){
		//####################################################
		//RESET VAL POS
		setposy(itemobj01val, itemobj01valy);
		// Only the value objects are reset. The bobbing item objects keep whatever height and
		// rotation they had when the last round ended.
		setposy(itemobj02val, itemobj02valy);
		setposy(itemobj03val, itemobj03valy);
		setposy(itemobj04val, itemobj04valy);
		setposy(itemobj05val, itemobj05valy);
		//####################################################
		
		picksleft = init.freegames;
		// The free games won before the feature become the number of picks. For example, 3 free
		// games give 3 picks.
		Guipicksleft.text = picksleft.ToString();
		
		int resetgui = 0;
		// The total is then cleared so that it holds only what the picks add up. With 3 picks
		// landing on values 4, 10 and 2, it ends at 16.
		Guifreegames.text = resetgui.ToString();
		init.freegames = 0;
		
		//####################################################
		//ITEM PICKED?
		item01picked = false;
		// Clearing the flags makes all five items pickable again and lets their bob loops keep
		// cycling.
		item02picked = false;
		item03picked = false;
		item04picked = false;
		item05picked = false;
		
		//UV ANIMATION - column, row
		int uvAnimationTileX = 4; 
		// A 4x4 tile sheet, so each tile covers 1/4 of the texture in u and in v.
		int uvAnimationTileY = 4;
		
		float posx = 0;
		// An offset of (0, 0.75) selects the top-left tile of the sheet, which is the first frame
		// that the aniitem coroutines play from.
		float posy = 0.75f;
		Vector2 feature6vec = new Vector2(posx, posy);
		// Evaluates to (0.25, 0.25), which scales the texture so that a single tile fills the
		// surface.
		Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
		
		// Reading renderer.material gives each item its own material instance, so the offsets set
		// here and in aniitem do not bleed into the other items.
		itemobj01.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj01.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		itemobj02.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj02.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		itemobj03.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj03.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		itemobj04.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj04.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		itemobj05.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj05.renderer.material.SetTextureScale ("_MainTex", feature6square);

		//####################################################
		//ITEM VALUES
		itemval01 = Random.Range(1, 11);
		// Random.Range with integer bounds excludes the upper bound, so 1 to 10 are equally
		// likely. Exactly one of the ten checks matches and sets the coloured material.
		if(itemval01==1) itemobj01val.renderer.material = plus1matcol;
		if(itemval01==2) itemobj01val.renderer.material = plus2matcol;
		if(itemval01==3) itemobj01val.renderer.material = plus3matcol;
		if(itemval01==4) itemobj01val.renderer.material = plus4matcol;
		if(itemval01==5) itemobj01val.renderer.material = plus5matcol;
		if(itemval01==6) itemobj01val.renderer.material = plus6matcol;
		if(itemval01==7) itemobj01val.renderer.material = plus7matcol;
		if(itemval01==8) itemobj01val.renderer.material = plus8matcol;
		if(itemval01==9) itemobj01val.renderer.material = plus9matcol;
		if(itemval01==10) itemobj01val.renderer.material = multimatcol;
		
		// Each item is rolled on its own, so two items can show the same value.
		itemval02 = Random.Range(1, 11);
		if(itemval02==1) itemobj02val.renderer.material = plus1matcol;
		if(itemval02==2) itemobj02val.renderer.material = plus2matcol;
		if(itemval02==3) itemobj02val.renderer.material = plus3matcol;
		if(itemval02==4) itemobj02val.renderer.material = plus4matcol;
		if(itemval02==5) itemobj02val.renderer.material = plus5matcol;
		if(itemval02==6) itemobj02val.renderer.material = plus6matcol;
		if(itemval02==7) itemobj02val.renderer.material = plus7matcol;
		if(itemval02==8) itemobj02val.renderer.material = plus8matcol;
		if(itemval02==9) itemobj02val.renderer.material = plus9matcol;
		if(itemval02==10) itemobj02val.renderer.material = multimatcol;
		
		itemval03 = Random.Range(1, 11);
		if(itemval03==1) itemobj03val.renderer.material = plus1matcol;
		if(itemval03==2) itemobj03val.renderer.material = plus2matcol;
		if(itemval03==3) itemobj03val.renderer.material = plus3matcol;
		if(itemval03==4) itemobj03val.renderer.material = plus4matcol;
		if(itemval03==5) itemobj03val.renderer.material = plus5matcol;
		if(itemval03==6) itemobj03val.renderer.material = plus6matcol;
		if(itemval03==7) itemobj03val.renderer.material = plus7matcol;
		if(itemval03==8) itemobj03val.renderer.material = plus8matcol;
		if(itemval03==9) itemobj03val.renderer.material = plus9matcol;
		if(itemval03==10) itemobj03val.renderer.material = multimatcol;
		
		itemval04 = Random.Range(1, 11);
		if(itemval04==1) itemobj04val.renderer.material = plus1matcol;
		if(itemval04==2) itemobj04val.renderer.material = plus2matcol;
		if(itemval04==3) itemobj04val.renderer.material = plus3matcol;
		if(itemval04==4) itemobj04val.renderer.material = plus4matcol;
		if(itemval04==5) itemobj04val.renderer.material = plus5matcol;
		if(itemval04==6) itemobj04val.renderer.material = plus6matcol;
		if(itemval04==7) itemobj04val.renderer.material = plus7matcol;
		if(itemval04==8) itemobj04val.renderer.material = plus8matcol;
		if(itemval04==9) itemobj04val.renderer.material = plus9matcol;
		if(itemval04==10) itemobj04val.renderer.material = multimatcol;
		
		itemval05 = Random.Range(1, 11);
		if(itemval05==1) itemobj05val.renderer.material = plus1matcol;
		if(itemval05==2) itemobj05val.renderer.material = plus2matcol;
		if(itemval05==3) itemobj05val.renderer.material = plus3matcol;
		if(itemval05==4) itemobj05val.renderer.material = plus4matcol;
		if(itemval05==5) itemobj05val.renderer.material = plus5matcol;
		if(itemval05==6) itemobj05val.renderer.material = plus6matcol;
		if(itemval05==7) itemobj05val.renderer.material = plus7matcol;
		if(itemval05==8) itemobj05val.renderer.material = plus8matcol;
		if(itemval05==9) itemobj05val.renderer.material = plus9matcol;
		if(itemval05==10) itemobj05val.renderer.material = multimatcol;
		
		//####################################################
		//MOVE ITEMS
		StartCoroutine(featurebuttons());
		// The click loop and the five bob loops run side by side as coroutines on this object.
		// Items 2 and 4 start moving up while items 1, 3 and 5 start moving down, which sets them
		// out of phase.
		StartCoroutine(moveitem1down());
		StartCoroutine(moveitem2up());
		StartCoroutine(moveitem3down());
		StartCoroutine(moveitem4up());
		StartCoroutine(moveitem5down());
	}
//================================================================
//##### FEATURECHEAT #################	
	public int nrfeature;
/// <summary>
/// Ends the feature with a random award, without any picking: it sets init.freegames to a value
/// from 8 to 14, shows it, and moves to the transition 1.5 seconds later. picksleft is left as it
/// is, so a click loop started by initfeature6 would keep running.
/// </summary>
public IEnumerator featurecheat () {
	// Counts how many times this shortcut has run on this component and prints the count to the
	// console.
	nrfeature++;
	print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);
	
	// The integer range excludes 15, so the award is 8 to 14 games.
	init.freegames = Random.Range(8, 15);
	Guifreegames.text = init.freegames.ToString();
	
	// The 1.5-second delay matches the one checkpicks uses before it starts the same transition.
	yield return new WaitForSeconds(1.5f);
	// The transition coroutine is started on transscript, so it belongs to that object and keeps
	// running even if this one stops its own coroutines.
	transscript.StartCoroutine(transscript.feature_to_free1());
}

//##### MOVE ITEM 1 ##################
public IEnumerator moveitem1down () {
	// Each step reads the current height and moves from there, so the steps add up: down by 0.5,
	// 0.75, 1, 0.75 and 0.5, for 3.5 units over five 0.05-second waits.
	var y = itemobj01.transform.position.y - 0.5f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y - 0.75f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	// The middle step is the largest, so the motion speeds up and then eases off.
	y = itemobj01.transform.position.y - 1;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y - 0.75f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y - 0.5f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	
	// The picked flag is checked only here, at the bottom of a cycle. A picked item 1 therefore
	// stops 3.5 units below the height where it started moving.
	if(!item01picked) StartCoroutine(moveitem1up());
}

public IEnumerator moveitem1up () {
	// These are the same five steps upward, adding back 3.5 units, so a full cycle leaves the
	// height unchanged.
	var y = itemobj01.transform.position.y + 0.5f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y + 0.75f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y + 1;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y + 0.75f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj01.transform.position.y + 0.5f;
	setposy(itemobj01, y);
	yield return new WaitForSeconds(0.05f);
	
	// The up phase does not check the flag, so each up phase always runs on into another down
	// phase.
	StartCoroutine(moveitem1down());
}
//##### MOVE ITEM 2 ##################
public IEnumerator moveitem2down () {
	// Items 2 to 5 move in seven steps of 0.1, 0.2, 0.4, 0.6, 0.4, 0.2 and 0.1, which is 2 units
	// each way over 0.35 seconds.
	var y = itemobj02.transform.position.y - 0.1f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.2f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, -0.2f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.4f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, -0.4f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.6f;
	setposy(itemobj02, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.4f;
	setposy(itemobj02, y);
	// The yaw changes of -0.1, -0.2 and -0.4 are undone by 0.4, 0.2 and 0.1, so each half cycle
	// ends at the rotation it started with.
	itemobj02.transform.Rotate(0, 0.4f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.2f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, 0.2f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y - 0.1f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Item 2 begins with its up phase, so once it is picked it comes to rest at its starting
	// height after the next down phase.
	if(!item02picked) StartCoroutine(moveitem2up());
}

public IEnumerator moveitem2up () {
	// The first rotation comes after the first wait here, unlike in the down phase, but the turns
	// still add up to zero.
	var y = itemobj02.transform.position.y + 0.1f;
	setposy(itemobj02, y);
	yield return new WaitForSeconds(0.05f);
	itemobj02.transform.Rotate(0, -0.1f, 0);
	y = itemobj02.transform.position.y + 0.2f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, -0.2f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y + 0.4f;
	setposy(itemobj02, y);
	// The up phase turns -0.1, -0.2 and -0.3 and then returns 0.3, 0.2 and 0.1, which cancels out
	// as well.
	itemobj02.transform.Rotate(0, -0.3f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y + 0.6f;
	setposy(itemobj02, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y + 0.4f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, 0.3f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y + 0.2f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, 0.2f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj02.transform.position.y + 0.1f;
	setposy(itemobj02, y);
	itemobj02.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// This hands back to the down phase, where item 2's picked flag is checked.
	StartCoroutine(moveitem2down());
}
//##### MOVE ITEM 3 ##################
public IEnumerator moveitem3down () {
	// Item 3 moves like item 2, but its turns are smaller: 0.05, 0.1 and 0.15 degrees out and the
	// same amounts back.
	var y = itemobj03.transform.position.y - 0.1f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, -0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.2f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.4f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.6f;
	setposy(itemobj03, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.4f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.2f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y - 0.1f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Item 3 starts with a down phase, so once picked it stops 2 units below its starting height.
	if(!item03picked) StartCoroutine(moveitem3up());
}

/// <summary>
/// This half rises 2 units and its turns cancel out. The picked flag is not checked until the
/// following down phase.
/// </summary>
public IEnumerator moveitem3up () {
	var y = itemobj03.transform.position.y + 0.1f;
	setposy(itemobj03, y);
	yield return new WaitForSeconds(0.05f);
	itemobj03.transform.Rotate(0, -0.05f, 0);
	y = itemobj03.transform.position.y + 0.2f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y + 0.4f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y + 0.6f;
	setposy(itemobj03, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y + 0.4f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y + 0.2f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj03.transform.position.y + 0.1f;
	setposy(itemobj03, y);
	itemobj03.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Always hands back to the down phase, which decides whether the cycle goes on.
	StartCoroutine(moveitem3down());
}
//##### MOVE ITEM 4 ##################
public IEnumerator moveitem4down () {
	// Item 4 uses the same steps and turns as item 3. It is started with its up phase, so it stays
	// out of phase with items 3 and 5.
	var y = itemobj04.transform.position.y - 0.1f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, -0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.2f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.4f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.6f;
	setposy(itemobj04, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.4f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.2f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y - 0.1f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Item 4 began going up, so once picked it stops at its starting height.
	if(!item04picked) StartCoroutine(moveitem4up());
}

/// <summary>
/// The upward half for item 4 adds back the 2 units lost in the down phase.
/// </summary>
public IEnumerator moveitem4up () {
	var y = itemobj04.transform.position.y + 0.1f;
	setposy(itemobj04, y);
	yield return new WaitForSeconds(0.05f);
	itemobj04.transform.Rotate(0, -0.05f, 0);
	y = itemobj04.transform.position.y + 0.2f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y + 0.4f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y + 0.6f;
	setposy(itemobj04, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y + 0.4f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y + 0.2f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj04.transform.position.y + 0.1f;
	setposy(itemobj04, y);
	itemobj04.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// The cycle goes on until the down phase finds item04picked set.
	StartCoroutine(moveitem4down());
}
//##### MOVE ITEM 5 ##################
public IEnumerator moveitem5down () {
	// Item 5 matches item 3 in its steps, turns and starting direction.
	var y = itemobj05.transform.position.y - 0.1f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, -0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.2f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.4f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.6f;
	setposy(itemobj05, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.4f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.2f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y - 0.1f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Once picked, item 5 stops 2 units below its starting height, as item 3 does.
	if(!item05picked) StartCoroutine(moveitem5up());
}

/// <summary>
/// The upward half for item 5, with net rotation zero.
/// </summary>
public IEnumerator moveitem5up () {
	var y = itemobj05.transform.position.y + 0.1f;
	setposy(itemobj05, y);
	yield return new WaitForSeconds(0.05f);
	itemobj05.transform.Rotate(0, -0.05f, 0);
	y = itemobj05.transform.position.y + 0.2f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, -0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y + 0.4f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, -0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y + 0.6f;
	setposy(itemobj05, y);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y + 0.4f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.15f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y + 0.2f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.1f, 0);
	yield return new WaitForSeconds(0.05f);
	y = itemobj05.transform.position.y + 0.1f;
	setposy(itemobj05, y);
	itemobj05.transform.Rotate(0, 0.05f, 0);
	yield return new WaitForSeconds(0.05f);
	
	// Hands back to the down phase, where item05picked is checked.
	StartCoroutine(moveitem5down());
}

//BUTTONS CONTROL
public IEnumerator featurebuttons () {
	// Polls once per frame. The loop exits as soon as picksleft reaches 0, so if the round begins
	// with 0 free games it never runs and checkpicks is never started.
	while (picksleft > 0) {
		RaycastHit hitInfo;
		// Builds a ray through the current mouse position from the feature camera.
		Ray r = featurecam.ScreenPointToRay (Input.mousePosition);

		// A pick needs both a raycast hit on this frame and a left-button press that starts on
		// this same frame. Holding the button down does not repeat the pick.
		if (Physics.Raycast (r, out hitInfo) && Input.GetMouseButtonDown(0)) {
			// The ray reports only the first collider it hits, so at most one of the five branches
			// can match a click. The picked flag keeps the same item from scoring twice.
			if (hitInfo.collider == itemobj01.collider && !item01picked) {
				AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
			
				// The item's value is added to the total that initfeature6 cleared, so a value of
				// 10 adds ten games.
				init.freegames += itemval01;
				Guifreegames.text = init.freegames.ToString();
				// picksleft is updated before checkpicks runs, so that check sees the count after
				// this pick.
				picksleft--;
				Guipicksleft.text = picksleft.ToString();
				
				// Setting the flag here stops further picks of this item and ends its bobbing
				// after its current down phase.
				item01picked = true;
				
				// Turns on this item's particles. aniitem01 turns them off again on its last
				// frame, about 0.6 seconds later.
				soulitem1.particleEmitter.emit = true;
				StartCoroutine(aniitem01());
				
				// checkpicks is started after every pick but does something only once no picks
				// remain.
				StartCoroutine(checkpicks());
			}
				
			// Item 2 follows the same steps: sound, score, count, flag, particles, tile animation
			// and the end check.
			if (hitInfo.collider == itemobj02.collider && !item02picked) {
				AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
			
				init.freegames += itemval02;
				Guifreegames.text = init.freegames.ToString();
				picksleft--;
				Guipicksleft.text = picksleft.ToString();
				
				item02picked = true;
				
				soulitem2.particleEmitter.emit = true;
				StartCoroutine(aniitem02());
				
				StartCoroutine(checkpicks());
			}
				
			// Item 3 is handled the same way, using its own value, flag and particle object.
			if (hitInfo.collider == itemobj03.collider && !item03picked) {
				AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
			
				init.freegames += itemval03;
				Guifreegames.text = init.freegames.ToString();
				picksleft--;
				Guipicksleft.text = picksleft.ToString();
				
				item03picked = true;
				
				soulitem3.particleEmitter.emit = true;
				StartCoroutine(aniitem03());
				
				StartCoroutine(checkpicks());
			}
				
			// Item 4 is handled the same way.
			if (hitInfo.collider == itemobj04.collider && !item04picked) {
				AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
			
				init.freegames += itemval04;
				Guifreegames.text = init.freegames.ToString();
				picksleft--;
				Guipicksleft.text = picksleft.ToString();
				
				item04picked = true;
				
				soulitem4.particleEmitter.emit = true;
				StartCoroutine(aniitem04());
				
				StartCoroutine(checkpicks());
			}
				
			// Item 5 is handled the same way.
			if (hitInfo.collider == itemobj05.collider && !item05picked) {
				AudioSource.PlayClipAtPoint(itemsnd, featurecam.transform.position, initscript.volume);
			
				init.freegames += itemval05;
				Guifreegames.text = init.freegames.ToString();
				picksleft--;
				Guipicksleft.text = picksleft.ToString();
				
				item05picked = true;
				
				soulitem5.particleEmitter.emit = true;
				StartCoroutine(aniitem05());
				
				StartCoroutine(checkpicks());
			}
		}
		
		// Waits one frame, so the ray and the mouse button are checked once per rendered frame.
		yield return null;
	}
}

//##### CHECKPICKS ######
public IEnumerator checkpicks () {
	// On a pick that leaves picks remaining this does nothing. On the last pick it runs once: it
	// reveals the items that were not picked and then moves on.
	if(picksleft < 1) {
			if(!item01picked) {
				// Unpicked items show their value in the grey material, so the player can see what
				// was missed. The value-to-material mapping is the same as in initfeature6.
				if(itemval01==1) itemobj01val.renderer.material = plus1matgrey;
				if(itemval01==2) itemobj01val.renderer.material = plus2matgrey;
				if(itemval01==3) itemobj01val.renderer.material = plus3matgrey;
				if(itemval01==4) itemobj01val.renderer.material = plus4matgrey;
				if(itemval01==5) itemobj01val.renderer.material = plus5matgrey;
				if(itemval01==6) itemobj01val.renderer.material = plus6matgrey;
				if(itemval01==7) itemobj01val.renderer.material = plus7matgrey;
				if(itemval01==8) itemobj01val.renderer.material = plus8matgrey;
				if(itemval01==9) itemobj01val.renderer.material = plus9matgrey;
				if(itemval01==10) itemobj01val.renderer.material = multimatgrey;
				
				// The tile animation plays for unpicked items too. Their emitters were never
				// switched on, so no particles appear.
				StartCoroutine(aniitem01());
			}
			
			if(!item02picked) {
				
				if(itemval02==1) itemobj02val.renderer.material = plus1matgrey;
				if(itemval02==2) itemobj02val.renderer.material = plus2matgrey;
				if(itemval02==3) itemobj02val.renderer.material = plus3matgrey;
				if(itemval02==4) itemobj02val.renderer.material = plus4matgrey;
				if(itemval02==5) itemobj02val.renderer.material = plus5matgrey;
				if(itemval02==6) itemobj02val.renderer.material = plus6matgrey;
				if(itemval02==7) itemobj02val.renderer.material = plus7matgrey;
				if(itemval02==8) itemobj02val.renderer.material = plus8matgrey;
				if(itemval02==9) itemobj02val.renderer.material = plus9matgrey;
				if(itemval02==10) itemobj02val.renderer.material = multimatgrey;
				
				StartCoroutine(aniitem02());
			}
			
			if(!item03picked) {
				
				if(itemval03==1) itemobj03val.renderer.material = plus1matgrey;
				if(itemval03==2) itemobj03val.renderer.material = plus2matgrey;
				if(itemval03==3) itemobj03val.renderer.material = plus3matgrey;
				if(itemval03==4) itemobj03val.renderer.material = plus4matgrey;
				if(itemval03==5) itemobj03val.renderer.material = plus5matgrey;
				if(itemval03==6) itemobj03val.renderer.material = plus6matgrey;
				if(itemval03==7) itemobj03val.renderer.material = plus7matgrey;
				if(itemval03==8) itemobj03val.renderer.material = plus8matgrey;
				if(itemval03==9) itemobj03val.renderer.material = plus9matgrey;
				if(itemval03==10) itemobj03val.renderer.material = multimatgrey;
				
				StartCoroutine(aniitem03());
			}
			
			if(!item04picked) {
				
				if(itemval04==1) itemobj04val.renderer.material = plus1matgrey;
				if(itemval04==2) itemobj04val.renderer.material = plus2matgrey;
				if(itemval04==3) itemobj04val.renderer.material = plus3matgrey;
				if(itemval04==4) itemobj04val.renderer.material = plus4matgrey;
				if(itemval04==5) itemobj04val.renderer.material = plus5matgrey;
				if(itemval04==6) itemobj04val.renderer.material = plus6matgrey;
				if(itemval04==7) itemobj04val.renderer.material = plus7matgrey;
				if(itemval04==8) itemobj04val.renderer.material = plus8matgrey;
				if(itemval04==9) itemobj04val.renderer.material = plus9matgrey;
				if(itemval04==10) itemobj04val.renderer.material = multimatgrey;
				
				StartCoroutine(aniitem04());
			}
			
			if(!item05picked) {
				
				if(itemval05==1) itemobj05val.renderer.material = plus1matgrey;
				if(itemval05==2) itemobj05val.renderer.material = plus2matgrey;
				if(itemval05==3) itemobj05val.renderer.material = plus3matgrey;
				if(itemval05==4) itemobj05val.renderer.material = plus4matgrey;
				if(itemval05==5) itemobj05val.renderer.material = plus5matgrey;
				if(itemval05==6) itemobj05val.renderer.material = plus6matgrey;
				if(itemval05==7) itemobj05val.renderer.material = plus7matgrey;
				if(itemval05==8) itemobj05val.renderer.material = plus8matgrey;
				if(itemval05==9) itemobj05val.renderer.material = plus9matgrey;
				if(itemval05==10) itemobj05val.renderer.material = multimatgrey;
				
				StartCoroutine(aniitem05());
			}
			
		// This 1.5-second pause lets the last pick's animation (about 0.6 seconds) and the greyed
		// reveal show before the transition starts.
		yield return new WaitForSeconds(1.5f);
		// Control passes to the transition script, which is also run on transscript and not on
		// this object.
		transscript.StartCoroutine(transscript.feature_to_free1());
	}
}

//##### ANIMATION emit lightball #######

public IEnumerator aniitem01 () {
	// Plays the 4x4 tile sheet on item 1 from the top-left tile to the bottom-right tile, one tile
	// every 0.04 seconds.
	int uvAnimationTileX = 4; 
	int uvAnimationTileY = 4;
	
	var steps = 0;
	
	//varisbales
	float posx = 0;
	// The first tile, at offset (0, 0.75), is shown before the loop, and the 15 steps then cover
	// the other 15 tiles.
	float posy = 0.75f;
	Vector2 feature6vec = new Vector2(posx, posy);
	// (0.25, 0.25) makes a single tile fill the surface.
	Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	
	float movex = 0.25f;
	
	itemobj01.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
	itemobj01.renderer.material.SetTextureScale ("_MainTex", feature6square);
	
	// Fifteen steps at 0.04 seconds each take about 0.6 seconds in all.
	while( steps<15 ) {
		posx += movex;
		
		// Steps of 0.25 are exact in binary, so after x = 0.75 the next value is exactly 1.0,
		// which is greater than 0.75. x then wraps to 0 and the row moves down one tile. For
		// example, step 3 goes from (0.75, 0.75) to (0, 0.5), and step 15 ends on (0.75, 0).
		if(posx > 0.75f) {
		 posy -= 0.25f;
		 posx = 0;
		}
		
		//steps counter
		if(steps > 13) soulitem1.particleEmitter.emit = false;
		
		// Only the offset changes from frame to frame. The scale is set again with the same value.
		feature6vec = new Vector2(posx, posy);
		itemobj01.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj01.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		steps++;
		// The wait sets the frame rate at roughly 25 tiles per second. On the step with steps
		// equal to 14, which is the last, the emitter was switched off just before.
		yield return new WaitForSeconds(0.04f);
	}
}

/// <summary>
/// Same tile animation for item 2. It stops soulitem2's particles on its last step.
/// </summary>
public IEnumerator aniitem02 () {
	int uvAnimationTileX = 4; 
	int uvAnimationTileY = 4;
	
	var steps = 0;
	
	//varisbales
	float posx = 0;
	float posy = 0.75f;
	Vector2 feature6vec = new Vector2(posx, posy);
	Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	
	float movex = 0.25f;
	
	itemobj02.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
	itemobj02.renderer.material.SetTextureScale ("_MainTex", feature6square);
	
	while( steps<15 ) {
		posx += movex;
		
		if(posx > 0.75f) {
		 posy -= 0.25f;
		 posx = 0;
		}
		
		//steps counter
		if(steps > 13) soulitem2.particleEmitter.emit = false;
		
		feature6vec = new Vector2(posx, posy);
		itemobj02.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj02.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		steps++;
		yield return new WaitForSeconds(0.04f);
	}
}

/// <summary>
/// Same tile animation for item 3, with soulitem3's particles.
/// </summary>
public IEnumerator aniitem03 () {
	int uvAnimationTileX = 4; 
	int uvAnimationTileY = 4;
	
	var steps = 0;
	
	//varisbales
	float posx = 0;
	float posy = 0.75f;
	Vector2 feature6vec = new Vector2(posx, posy);
	Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	
	float movex = 0.25f;
	
	itemobj03.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
	itemobj03.renderer.material.SetTextureScale ("_MainTex", feature6square);
	
	while( steps<15 ) {
		posx += movex;
		
		if(posx > 0.75f) {
		 posy -= 0.25f;
		 posx = 0;
		}
		
		//steps counter
		if(steps > 13) soulitem3.particleEmitter.emit = false;
		
		feature6vec = new Vector2(posx, posy);
		itemobj03.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj03.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		steps++;
		yield return new WaitForSeconds(0.04f);
	}
}

/// <summary>
/// Same tile animation for item 4, with soulitem4's particles.
/// </summary>
public IEnumerator aniitem04 () {
	int uvAnimationTileX = 4; 
	int uvAnimationTileY = 4;
	
	var steps = 0;
	
	//varisbales
	float posx = 0;
	float posy = 0.75f;
	Vector2 feature6vec = new Vector2(posx, posy);
	Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	
	float movex = 0.25f;
	
	itemobj04.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
	itemobj04.renderer.material.SetTextureScale ("_MainTex", feature6square);
	
	while( steps<15 ) {
		posx += movex;
		
		if(posx > 0.75f) {
		 posy -= 0.25f;
		 posx = 0;
		}
		
		//steps counter
		if(steps > 13) soulitem4.particleEmitter.emit = false;
		
		feature6vec = new Vector2(posx, posy);
		itemobj04.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj04.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		steps++;
		yield return new WaitForSeconds(0.04f);
	}
}

/// <summary>
/// Same tile animation for item 5, with soulitem5's particles.
/// </summary>
public IEnumerator aniitem05 () {
	int uvAnimationTileX = 4; 
	int uvAnimationTileY = 4;
	
	var steps = 0;
	
	//varisbales
	float posx = 0;
	float posy = 0.75f;
	Vector2 feature6vec = new Vector2(posx, posy);
	Vector2 feature6square = new Vector2 (1f / uvAnimationTileX, 1f / uvAnimationTileY);
	
	float movex = 0.25f;
	
	itemobj05.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
	itemobj05.renderer.material.SetTextureScale ("_MainTex", feature6square);
	
	while( steps<15 ) {
		posx += movex;
		
		if(posx > 0.75f) {
		 posy -= 0.25f;
		 posx = 0;
		}
		
		//steps counter
		if(steps > 13) soulitem5.particleEmitter.emit = false;
		
		feature6vec = new Vector2(posx, posy);
		itemobj05.renderer.material.SetTextureOffset ("_MainTex", feature6vec);
		itemobj05.renderer.material.SetTextureScale ("_MainTex", feature6square);
		
		steps++;
		yield return new WaitForSeconds(0.04f);
	}
}

//emit val #######
	
public IEnumerator moveval5 () {
	// Raises value object 5 by 3 units a frame for 15 frames, 45 units in total, with a one-frame
	// wait between steps. initfeature6 puts it back to the height recorded in Start.
	var steps = 0;
	while( steps<15 ) {
		steps++;
		// Each step builds on the current height, so the movement adds up and does not depend on
		// frame time.
		var y = itemobj05val.transform.position.y + 3;
		setposy(itemobj05val, y);
		yield return null;
	}
}

public IEnumerator moveval4 () {
	var steps = 0;
	while( steps<15 ) {
		steps++;
		var y = itemobj04val.transform.position.y + 3;
		setposy(itemobj04val, y);
		yield return null;
	}
}

public IEnumerator moveval3 () {
	var steps = 0;
	while( steps<15 ) {
		steps++;
		var y = itemobj03val.transform.position.y + 3;
		setposy(itemobj03val, y);
		yield return null;
	}
}

public IEnumerator moveval2 () {
	var steps = 0;
	while( steps<15 ) {
		steps++;
		var y = itemobj02val.transform.position.y + 3;
		setposy(itemobj02val, y);
		yield return null;
	}
}

/// <summary>
/// Same 45-unit rise for value object 1. The other moveval coroutines each move their own value
/// object in the same way.
/// </summary>
public IEnumerator moveval1 () {
	var steps = 0;
	while( steps<15 ) {
		steps++;
		var y = itemobj01val.transform.position.y + 3;
		setposy(itemobj01val, y);
		yield return null;
	}
}
}
