using UnityEngine;
using System.Collections; 

[System.Serializable]
public class checkscatter4reel : MonoBehaviour {

public init initscript;
public jackpot jpscr;
public transition transscript;

public walze1_4reels walze1scr;
public walze2_4reels walze2scr;
public walze3_4reels walze3scr;
public walze4_4reels walze4scr;
public int scatter;
public static int nrscatter;
public int scatterchecked;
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
public Material scatterMaterial;
public Material linedefMaterial;
public int currentstatus;
public gamecontrol contrscr;
public Material buttvisible;
public Material buttnotvisible;
public Material bwmat;
public Material jpmat;
public GameObject bigwin;
public GameObject bigtxt;



public void Start(){
 	bigwin.particleEmitter.emit = false;
	float newalpha = 0;
	Color txtcolor = bigtxt.renderer.material.color;
	txtcolor.a = newalpha;
	bigtxt.renderer.material.color = txtcolor;
}

public IEnumerator Aniw1p1(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w1p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p1.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw1p1.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw1p2(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w1p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p2.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw1p2.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw1p3(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w1p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w1p3.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw1p3.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw2p1(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w2p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p1.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw2p1.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw2p2(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w2p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p2.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw2p2.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw2p3(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w2p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w2p3.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw2p3.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw3p1(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w3p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p1.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw3p1.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw3p2(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w3p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p2.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw3p2.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw3p3(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w3p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w3p3.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw3p3.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw4p1(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p1.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w4p1.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p1.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw4p1.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw4p2(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p2.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w4p2.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p2.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw4p2.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator Aniw4p3(){
    int uvAnimationTileX = 5;//Here you can place the number of columns of your sheet.
    int uvAnimationTileY = 5;//Here you can place the number of rows of your sheet.
    int steps = 0; //Total steps on your UV animation
    float posx = 0;//DEFAULT 0 - ROW START POINT (1 means 100%, 0.5 means 50% etc)
    float posy = 0.8f;//DEFAULT 0.8 - COLUMN START POINT . THAT VALUE MAKES THE ANIMATION START FROM UPPER LEFT CORNER.
    Vector2 offset = new Vector2 (posx, posy);
    Vector2 size = new Vector2(1.0f / uvAnimationTileX,1.0f / uvAnimationTileY );
    float movex = 0.2f;
    float movey = 0.2f;
    w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p3.renderer.material.SetTextureScale ("_MainTex", size);
    while (steps < 25) {
    posx = posx + movex;
    if(posx > 0.8f)
    {
    posx = 0;
    posy = posy - 0.2f;}
    offset = new Vector2 (posx, posy);
    w4p3.renderer.material.SetTextureOffset ("_MainTex", offset);
    w4p3.renderer.material.SetTextureScale ("_MainTex", size);
    steps = steps + 1;
    if (steps == 25)
    {
    scattdumw4p3.renderer.material = linedefMaterial;  
    scatterchecked = 0;
    }
    yield return new WaitForSeconds (0.04f);}}

public IEnumerator spinend(){
    nrscatter = 0;
    scatterchecked = 0;
    initscript.gamerun = 0;
    initscript.buffer = 0;
    init.newwin = 0;

    if(init.credit <= 0)
    {
    AudioSource.PlayClipAtPoint(initscript.errorsnd, new Vector3(250, 0, 220),initscript.volume);
    transscript.StartCoroutine(transscript.base_to_pay());
    initscript.GuiInfoline.text ="No more Credits!";
    }else initscript.GuiInfoline.text ="Push Button Spin!";
    yield break;}

public IEnumerator playscatter(){
if (scatterchecked == 1)
    {
    scatterchecked = 2;
    AudioSource.PlayClipAtPoint(initscript.symbscattsnd, new Vector3(250, 0, 220),initscript.volume);
    init.newwin = 0;
    if (nrscatter == 3){init.newwin = 25;initscript.GuiInfoline.text = "3 x Scatter = 25";}
    if (nrscatter == 4){init.newwin = 50;initscript.GuiInfoline.text = "4 x Scatter = 50";}
    if (nrscatter >= 5){init.newwin = 200;initscript.GuiInfoline.text = "5 x Scatter = 200";}
	if (initscript.basescreen == false)
	{
	init.lastwin = init.lastwin + init.newwin;
	init.jackpotwin = init.lastwin;
	jpscr.StartCoroutine(jpscr.postjackpot());    
	init.credit = init.credit + init.newwin;
	init.score = init.score + init.newwin;
	initscript.Guiscore.text=init.score.ToString();
	initscript.Guinewwin.text = init.lastwin.ToString();
	initscript.GuiCredit.text = init.credit.ToString();
	PlayerPrefs.SetInt("credit", init.credit);     
	PlayerPrefs.SetInt("score", init.score);
	PlayerPrefs.Save();
	}else {
	init.credit = init.credit + init.newwin;
	init.score = init.score + init.newwin;
    init.jackpotwin = init.lastwin + init.newwin;
    jpscr.StartCoroutine(jpscr.postjackpot()); 
	initscript.Guiscore.text=init.score.ToString();
	initscript.Guinewwin.text = init.lastwin.ToString();
	initscript.GuiCredit.text = init.credit.ToString();
	PlayerPrefs.SetInt("credit", init.credit);     
	PlayerPrefs.SetInt("score", init.score);
	PlayerPrefs.Save();}

	if(walze1scr.valw1p1==0)
	{
	scattdumw1p1.renderer.material = scatterMaterial;
	w1p1.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw1p1());
	}
	if(walze1scr.valw1p2==0)
	{
	scattdumw1p2.renderer.material = scatterMaterial;
	w1p2.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw1p2());
	}
	if(walze1scr.valw1p3==0)
	{
	scattdumw1p3.renderer.material = scatterMaterial;
	w1p3.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw1p3());
	}
	if(walze2scr.valw2p1==0)
	{
	scattdumw2p1.renderer.material = scatterMaterial;
	w2p1.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw2p1());
	}
	if(walze2scr.valw2p2==0)
	{
	scattdumw2p2.renderer.material = scatterMaterial;
	w2p2.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw2p2());
	}
	if(walze2scr.valw2p3==0)
	{
	scattdumw2p3.renderer.material = scatterMaterial;
	w2p3.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw2p3());
	}
	if(walze3scr.valw3p1==0)
	{
	scattdumw3p1.renderer.material = scatterMaterial;
	w3p1.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw3p1());
	}
	if(walze3scr.valw3p2==0)
	{
	scattdumw3p2.renderer.material = scatterMaterial;
	w3p2.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw3p2());
	}
	if(walze3scr.valw3p3==0)
	{
	scattdumw3p3.renderer.material = scatterMaterial;
	w3p3.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw3p3());
	}
	if(walze4scr.valw4p1==0)
	{
	scattdumw4p1.renderer.material = scatterMaterial;
	w4p1.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw4p1());
	}
	if(walze4scr.valw4p2==0)
	{
	scattdumw4p2.renderer.material = scatterMaterial;
	w4p2.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw4p2());
	}
	if(walze4scr.valw4p3==0)
	{
	scattdumw4p3.renderer.material = scatterMaterial;
	w4p3.renderer.material = initscript.symbscatterspriteMaterial;
	StartCoroutine(Aniw4p3());
	}
	}
if (nrscatter < 5)
    {
	if (initscript.basescreen == false)
	{
     init.freegames--;
     initscript.GuiGamesleft.text = init.freegames.ToString();
	if(init.lastwin > 3*init.totbet)
	{
	StartCoroutine(bigwinpres());
	yield return new WaitForSeconds(2);
    if (init.freegames>0) walze1scr.StartCoroutine(walze1scr.Reel1()); else transscript.StartCoroutine(transscript.free_to_base1());
	}else{
    if (init.freegames>0) walze1scr.StartCoroutine(walze1scr.Reel1()); else transscript.StartCoroutine(transscript.free_to_base1());}
	}else{
	if(init.lastwin > 3*init.totbet)
	{
	StartCoroutine(bigwinpres());
	yield return new WaitForSeconds(2);
	init.freegames = nrscatter;
	nrscatter = 0;
	scatterchecked = 0;
	yield return new WaitForSeconds (1.5f);
    initscript.gamerun = 0; initscript.buffer = 0;  init.newwin=0;
	initscript.basescreen = false;
	transscript.StartCoroutine(transscript.base_to_feature1());
	}else{
	init.freegames = nrscatter;
	nrscatter = 0;
	scatterchecked = 0;
	yield return new WaitForSeconds (1.5f);
    initscript.gamerun = 0; initscript.buffer = 0;  init.newwin=0;
	initscript.basescreen = false;
	transscript.StartCoroutine(transscript.base_to_feature1());}
	}
	contrscr.checklevel(); 
	}else StartCoroutine(bigwinscatterpres());}

public IEnumerator checkscatter(){
	bool x = true;
	contrscr.audio.volume = audio.volume*3;
	initscript.linecheck = 0;
    if(scatterchecked == 0)
	    {
	    if(walze1scr.valw1p1==0)nrscatter = nrscatter + 1;
	    if(walze1scr.valw1p2==0)nrscatter = nrscatter + 1;
		if(walze1scr.valw1p3==0)nrscatter = nrscatter + 1;
	    if(walze2scr.valw2p1==0)nrscatter = nrscatter + 1;
	    if(walze2scr.valw2p2==0)nrscatter = nrscatter + 1;
		if(walze2scr.valw2p3==0)nrscatter = nrscatter + 1;
	    if(walze3scr.valw3p1==0)nrscatter = nrscatter + 1;
	    if(walze3scr.valw3p2==0)nrscatter = nrscatter + 1;
		if(walze3scr.valw3p3==0)nrscatter = nrscatter + 1;
	    if(walze4scr.valw4p1==0)nrscatter = nrscatter + 1;
	    if(walze4scr.valw4p2==0)nrscatter = nrscatter + 1;
		if(walze4scr.valw4p3==0)nrscatter = nrscatter + 1;
		scatterchecked = 1;
    	initscript.linecheck = 0;
		}
	if (nrscatter >= 2)
	{
    initscript.basegame = 1; initscript.gamerun = 1;
	if (init.helpaktiv == 0){
	yield return new WaitForSeconds(0.05f);
    StartCoroutine(playscatter());
	}else{
	yield return new WaitForSeconds(0.05f);
	standbyhelp01();
	}
	}else{
	
	if(initscript.basescreen==x)
	{
	nrscatter = 0;
	scatterchecked = 0;
    initscript.gamerun = 0;
	contrscr.buttspin.renderer.material=initscript.buttcirc_norm; 
	contrscr.buttpay.renderer.material=initscript.buttrect_norm; 
	 if(init.nrwlines<15)contrscr.buttlineplus.renderer.material=buttvisible;
	 if(init.nrwlines>1)contrscr.buttlineminus.renderer.material=buttvisible;
	 if(init.bet<50)contrscr.buttbetplus.renderer.material=buttvisible;
	 if(init.bet>1)contrscr.buttbetminus.renderer.material=buttvisible;
	init.jackpotwin = init.lastwin;
	jpscr.StartCoroutine(jpscr.postjackpot());    
	if(init.lastwin > 3*init.totbet)
	{
	StartCoroutine(bigwinpres());
	yield return new WaitForSeconds(2);
	initscript.Guinewwin.text = init.lastwin.ToString();
	init.lastwin = 0;
	StartCoroutine(spinend());
	}else{
	initscript.Guinewwin.text = init.lastwin.ToString();
	init.lastwin = 0;
    StartCoroutine(spinend());}
	}else{
	initscript.GuiInfoline.text="Free Game run\n automatically!";
	yield return new WaitForSeconds(1.5f);
     init.freegames--;
     initscript.GuiGamesleft.text = init.freegames.ToString();
    nrscatter = 0;
	scatterchecked = 0;
    initscript.gamerun = 0;
    initscript.lastwinstrg = init.lastwin.ToString();
	init.jackpotwin = init.lastwin;
	jpscr.StartCoroutine(jpscr.postjackpot());    
    if(init.lastwin > 3*init.totbet)
	{
	StartCoroutine(bigwinpres());
	yield return new WaitForSeconds(2);
	init.lastwin = 0;
	initscript.Guinewwin.text = init.lastwin.ToString();
    if (init.freegames>0) walze1scr.StartCoroutine(walze1scr.Reel1()); else transscript.StartCoroutine(transscript.free_to_base1());
	}else{ 
	init.lastwin = 0;
	initscript.Guinewwin.text = init.lastwin.ToString();
    if (init.freegames>0) walze1scr.StartCoroutine(walze1scr.Reel1()); else transscript.StartCoroutine(transscript.free_to_base1());}
	}
	
	PlayerPrefs.SetInt("credit", init.credit);     
	PlayerPrefs.SetInt("score", init.score);
	PlayerPrefs.Save();
	contrscr.checklevel();  
    }}
    
public IEnumerator bigwinpres(){
    bigtxt.renderer.material= bwmat;
    bigwin.particleEmitter.emit = true;
    float newalpha = 1;
    Color txtcolor = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    bigwin.particleEmitter.emit = false;
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);   
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
  }
      
public IEnumerator bigwinscatterpres(){
    if(init.lastwin > 3*init.totbet)
    {
    bigtxt.renderer.material= bwmat;
    bigwin.particleEmitter.emit = true;
    float newalpha = 1;
    Color txtcolor = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    bigwin.particleEmitter.emit = false;
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);   
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.5f);
    jpscr.StartCoroutine(jpscr.getjp2credit());
    bigtxt.renderer.material= jpmat;
    bigwin.particleEmitter.emit = true;
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    bigwin.particleEmitter.emit = false;
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    newalpha  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);   
    newalpha  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = newalpha;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    if(initscript.basescreen==false)
	{
     init.freegames--;
     initscript.GuiGamesleft.text = init.freegames.ToString();
	yield return new WaitForSeconds(3);
	if(init.freegames>0)walze1scr.StartCoroutine(walze1scr.Reel1());else transscript.StartCoroutine(transscript.free_to_base1());
	}else{
	init.freegames = nrscatter;
	nrscatter = 0;
	scatterchecked = 0;
	yield return new WaitForSeconds (1.5f);
    initscript.gamerun = 0; initscript.buffer = 0;  init.newwin=0;
	initscript.basescreen = false;
	transscript.StartCoroutine(transscript.base_to_feature1());
	}
	contrscr.checklevel();
	}else
	{
    jpscr.StartCoroutine(jpscr.getjp2credit());
    bigtxt.renderer.material= jpmat;
    bigwin.particleEmitter.emit = true;
    float oldalphacsbp = 1;
    Color txtcolor = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    oldalphacsbp  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    oldalphacsbp  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);
    bigwin.particleEmitter.emit = false;
    oldalphacsbp  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    oldalphacsbp  = 1;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.75f);   
    oldalphacsbp  = 0;
    txtcolor  = bigtxt.renderer.material.color;
    txtcolor.a = oldalphacsbp;
    bigtxt.renderer.material.color = txtcolor;
    yield return new WaitForSeconds(0.25f);
    if(initscript.basescreen==false)
	{
     init.freegames--;
     initscript.GuiGamesleft.text = init.freegames.ToString();
	yield return new WaitForSeconds(3);
	if(init.freegames>0)walze1scr.StartCoroutine(walze1scr.Reel1());else transscript.StartCoroutine(transscript.free_to_base1());
	}else{
	init.freegames = nrscatter;
	nrscatter = 0;
	scatterchecked = 0;
	yield return new WaitForSeconds (1.5f);
    initscript.gamerun = 0; initscript.buffer = 0;  init.newwin=0;
	initscript.basescreen = false;
	transscript.StartCoroutine(transscript.base_to_feature1());
	}
	contrscr.checklevel();
	}
}
      
public void standbyhelp01() {
	if (init.helpaktiv == 0) StartCoroutine(playscatter()); else StartCoroutine(standbyhelp012());}

public IEnumerator standbyhelp012() {
	yield return new WaitForSeconds(0.1f);
	standbyhelp01();}
}
