/*
 * Checks the three reels' pay lines one at a time, animates and pays a winning line, and then
 * hands control on. checknextline advances currentline and copies that line's reel values, symbol
 * objects, line segments and materials into shared fields. It then starts checkline01.
 * checksymb0l1 reads those same fields to score two or three leading 0 symbols, starting the
 * win-light blink and the symbol animations. Aniw2p2 drives what follows: it pays through winpres
 * partway through and clears the segments at the end. It then loads the next line, runs a
 * right-to-left check or starts the souls check. Every check and animation works on whichever line
 * checknextline last loaded.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public partial class checklines3reels : MonoBehaviour  {
	/// <summary>
	/// Instance holding the GUI texts, symbol and segment objects and check flags; credit, bet, win
	/// totals and the help flag are read as static members of init instead.
	/// </summary>
	public init initscript;
	/// <summary>
	/// Reel scripts whose valwXpY fields give the symbol value on reel X in row pY.
	/// </summary>
	public walze1_3reels walze1scr;
	public walze2_3reels walze2scr; 
	public walze3_3reels walze3scr;
	/// <summary>
	/// Its checksouls coroutine is started once the last win line has been handled.
	/// </summary>
	public savedsouls3reels souls;
	public checkscatter3reel scatter;

	/// <summary>
	/// Colour of the current line's segments, copied from ind_lineN_colMat by checknextline; the
	/// grey material marks a reel outside a two-symbol win and the transparent one hides a segment.
	/// </summary>
	public Material linecolMat;
	public Material linegreyMat;
	public Material linetransMat;

	/// <summary>
	/// Line segment objects on reels 1–3 for the line currently being checked, reassigned by
	/// checknextline.
	/// </summary>
	public GameObject l1p1;
	public GameObject l1p2;
	public GameObject l1p3;

	/// <summary>
	/// Symbol objects on reels 1–3 for the current line; their materials are swapped and animated
	/// on a win.
	/// </summary>
	public GameObject symb1;
	public GameObject symb2;
	public GameObject symb3;

	/// <summary>
	/// Each of the 15 lines has a win-light object, a lit and a normal material for blinking, and a
	/// segment colour; checknextline copies one set into winlight, wl_lightMat, wl_normMat and
	/// linecolMat.
	/// </summary>
	public GameObject wl_line1;
	public Material wl_line1_lightMat;
	public Material wl_line1_normMaterial;
	public Material ind_line1_colMat;

	public GameObject wl_line2;
	public Material wl_line2_lightMat;
	public Material wl_line2_normMaterial;
	public Material ind_line2_colMat;

	public GameObject wl_line3;
	public Material wl_line3_lightMat;
	public Material wl_line3_normMaterial;
	public Material ind_line3_colMat;

	public GameObject wl_line4;
	public Material wl_line4_lightMat;
	public Material wl_line4_normMaterial;
	public Material ind_line4_colMat;

	public GameObject wl_line5;
	public Material wl_line5_lightMat;
	public Material wl_line5_normMaterial;
	public Material ind_line5_colMat;

	public GameObject wl_line6;
	public Material wl_line6_lightMat;
	public Material wl_line6_normMaterial;
	public Material ind_line6_colMat;

	public GameObject wl_line7;
	public Material wl_line7_lightMat;
	public Material wl_line7_normMaterial;
	public Material ind_line7_colMat;

	public GameObject wl_line8;
	public Material wl_line8_lightMat;
	public Material wl_line8_normMaterial;
	public Material ind_line8_colMat;

	public GameObject wl_line9;
	public Material wl_line9_lightMat;
	public Material wl_line9_normMaterial;
	public Material ind_line9_colMat;

	public GameObject wl_line10;
	public Material wl_line10_lightMat;
	public Material wl_line10_normMaterial;
	public Material ind_line10_colMat;

	public GameObject wl_line11;
	public Material wl_line11_lightMat;
	public Material wl_line11_normMaterial;
	public Material ind_line11_colMat;

	public GameObject wl_line12;
	public Material wl_line12_lightMat;
	public Material wl_line12_normMaterial;
	public Material ind_line12_colMat;

	public GameObject wl_line13;
	public Material wl_line13_lightMat;
	public Material wl_line13_normMaterial;
	public Material ind_line13_colMat;

	public GameObject wl_line14;
	public Material wl_line14_lightMat;
	public Material wl_line14_normMaterial;
	public Material ind_line14_colMat;

	public GameObject wl_line15;
	public Material wl_line15_lightMat;
	public Material wl_line15_normMaterial;
	public Material ind_line15_colMat;

	public GameObject winlight;
	public Material wl_lightMat;
	public Material wl_normMat;

	/// <summary>
	/// symb1val to symb3val hold the reel 1–3 values of the current line.
	/// </summary>
	public int symb1val;
	public int symb2val;
	public int symb3val;
	public int symb4val;
	public int symb5val;

	/// <summary>
	/// Line number as text, used in the info line built by winpres.
	/// </summary>
	public string winstr="";
	public int currentline;
	/// <summary>
	/// 1 selects the left-to-right message in winpres, 2 the right-to-left one.
	/// </summary>
	public int sidepay = 1;

	/// <summary>
	/// 1 while Aniw2p2 is running, set back to 0 on its last step.
	/// </summary>
	public int aniline;	
	/// <summary>
	/// Counts blink phases so blinkwl01p1 stops after the third one.
	/// </summary>
	public int blinkline;

	/// <summary>
	/// Converts the line's base win into credits and shows it; called once per win from Aniw2p2.
	/// </summary>
	public void winpres(){
		// newwin is scaled in place, so with bet 2 a two-symbol win of 50 becomes 100 and a
		// three-symbol win of 100 becomes 200 before it is added to credit, score and lastwin.
		init.newwin*= init.bet;
		init.credit+= init.newwin;
		init.score+= init.newwin;
		initscript.Guiscore.text = init.score.ToString();
		// Only values 1 and 2 of sidepay write an info text; any other value leaves the previous
		// text.
		if(sidepay == 2) initscript.GuiInfoline.text = "Line " + winstr+ " wins from right\n to left "+init.newwin.ToString();
		if(sidepay == 1) initscript.GuiInfoline.text = "Line " + winstr + " wins from left\n to right " + init.newwin.ToString();
		initscript.GuiCredit.text = init.credit.ToString();
		init.lastwin += init.newwin;
		initscript.Guinewwin.text = init.lastwin.ToString();
	}



	/// <summary>
	/// Hides all nine line segments (three rows on three reels) at startup.
	/// </summary>
	void  Start (){
		initscript.liw1p1.renderer.material = linetransMat;
		initscript.liw1p2.renderer.material = linetransMat;
		initscript.liw1p3.renderer.material = linetransMat;
		initscript.liw2p1.renderer.material = linetransMat;
		initscript.liw2p2.renderer.material = linetransMat;
		initscript.liw2p3.renderer.material = linetransMat;
		initscript.liw3p1.renderer.material = linetransMat;
		initscript.liw3p2.renderer.material = linetransMat;
		initscript.liw3p3.renderer.material = linetransMat;
	}


	/// <summary>
	/// Loads the next pay line into the shared fields and starts its check with checkline01.
	/// </summary>
	public void checknextline(){
		currentline++;
		if((currentline==1)) {
			winstr="1";
			winlight = wl_line1;
			wl_lightMat = wl_line1_lightMat;
			wl_normMat = wl_line1_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line1_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==2)) {
			winstr="2";
			winlight = wl_line2;
			wl_lightMat = wl_line2_lightMat;
			wl_normMat = wl_line2_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line2_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==3)) {
			winstr="3";
			winlight = wl_line3;
			wl_lightMat = wl_line3_lightMat;
			wl_normMat = wl_line3_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line3_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==4)) {
			winstr="4";
			winlight = wl_line4;
			wl_lightMat = wl_line4_lightMat;
			wl_normMat = wl_line4_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line4_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==5)) {
			winstr="5";
			winlight = wl_line5;
			wl_lightMat = wl_line5_lightMat;
			wl_normMat = wl_line5_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line5_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==6)) {
			winstr="6";
			winlight = wl_line6;
			wl_lightMat = wl_line6_lightMat;
			wl_normMat = wl_line6_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line6_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==7)) {
			winstr="7";
			winlight = wl_line7;
			wl_lightMat = wl_line7_lightMat;
			wl_normMat = wl_line7_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line7_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==8)) {
			winstr="8";
			winlight = wl_line8;
			wl_lightMat = wl_line8_lightMat;
			wl_normMat = wl_line8_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line8_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==9)) {
			winstr="9";
			winlight = wl_line9;
			wl_lightMat = wl_line9_lightMat;
			wl_normMat = wl_line9_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line9_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==10)) {
			winstr="10";
			winlight = wl_line10;
			wl_lightMat = wl_line10_lightMat;
			wl_normMat = wl_line10_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p3;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p3;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p3;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line10_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==11)) {
			winstr="11";
			winlight = wl_line11;
			wl_lightMat = wl_line11_lightMat;
			wl_normMat = wl_line11_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p1;
			symb3val = walze3scr.valw3p2;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p1;
			symb3 = initscript.w3p2;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p1;
			l1p3 = initscript.liw3p2;
			linecolMat = ind_line11_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==12)) {
			winstr="12";
			winlight = wl_line12;
			wl_lightMat = wl_line12_lightMat;
			wl_normMat = wl_line12_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line12_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==13)) {
			winstr="13";
			winlight = wl_line13;
			wl_lightMat = wl_line13_lightMat;
			wl_normMat = wl_line13_normMaterial;
			symb1val = walze1scr.valw1p2;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p2;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p2;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line13_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==14)) {
			winstr="14";
			winlight = wl_line14;
			wl_lightMat = wl_line14_lightMat;
			wl_normMat = wl_line14_normMaterial;
			symb1val = walze1scr.valw1p1;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p1;
			symb1 = initscript.w1p1;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p1;
			l1p1 = initscript.liw1p1;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p1;
			linecolMat = ind_line14_colMat;
			StartCoroutine(checkline01());
		} else if((currentline==15)) {
			winstr="15";
			winlight = wl_line15;
			wl_lightMat = wl_line15_lightMat;
			wl_normMat = wl_line15_normMaterial;
			symb1val = walze1scr.valw1p3;
			symb2val = walze2scr.valw2p2;
			symb3val = walze3scr.valw3p3;
			symb1 = initscript.w1p3;
			symb2 = initscript.w2p2;
			symb3 = initscript.w3p3;
			l1p1 = initscript.liw1p3;
			l1p2 = initscript.liw2p2;
			l1p3 = initscript.liw3p3;
			linecolMat = ind_line15_colMat;
			StartCoroutine(checkline01());
		}
	} 

	/// <summary>
	/// Plays a 5 by 5 tile sprite sheet on symbol 1 over 25 steps of 0.04 seconds, about one
	/// second.
	/// </summary>
	public IEnumerator Aniw1p2 () {

		int uvAnimationTileX =5;
		int uvAnimationTileY = 5;
		int steps = 0;
		float posx=0f;
		float posy=0.8f;
		Vector2 offset  = new Vector2(posx, posy);
		// Each tile covers 0.2 of the texture in both directions.
		Vector2 size =new Vector2(1f/uvAnimationTileX,1f/uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		// Renderer.material gives this renderer its own material instance, so offsets set here do
		// not move the other symbols.
		symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
		symb1.renderer.material.SetTextureScale ("_MainTex", size);


		while(steps<25){
			// While help is open, no step is taken but the wait still runs, so the animation
			// pauses instead of ending.
			if(init.helpaktiv == 0){
				posx += movex; 
                
				// After the column offset goes past 0.8 it returns to 0 and the row offset drops
				// by 0.2, so each fifth step starts a new row.
				if(posx>0.8f){
					posx=0;
					posy-=0.2f;
				}
				offset = new Vector2 (posx, posy);
				symb1.renderer.material.SetTextureOffset ("_MainTex", offset);
				symb1.renderer.material.SetTextureScale ("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Same sprite animation as Aniw1p2, applied to symbol 3.
	/// </summary>
	public IEnumerator Aniw3p2 () {
		// Waits one frame before setting the first tile.
		yield return 0; 
		int uvAnimationTileX =5;
		int uvAnimationTileY = 5;
		int steps = 0;
		float posx=0f;
		float posy=0.8f;
		Vector2 offset  = new Vector2(posx, posy);
		Vector2 size =new Vector2(1f/uvAnimationTileX,1f/uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		symb3.renderer.material.SetTextureOffset ("_MainTex", offset);
		symb3.renderer.material.SetTextureScale ("_MainTex", size);


		while(steps<25){
			if(init.helpaktiv == 0){
				posx += movex;
                 
				if(posx>0.8f){
					posx=0;
					posy-=0.2f;
				}
				offset = new Vector2 (posx, posy);
				symb3.renderer.material.SetTextureOffset ("_MainTex", offset);
				symb3.renderer.material.SetTextureScale ("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	/// <summary>
	/// Animates symbol 2 like the other two symbols, and also pays the win and decides what runs
	/// after the line.
	/// </summary>
	public IEnumerator Aniw2p2 () {
		aniline=1;
		int uvAnimationTileX =5;
		int uvAnimationTileY = 5;
		int steps = 0;
		float posx=0f;
		float posy=0.8f;
		Vector2 offset  = new Vector2(posx, posy);
		Vector2 size =new Vector2(1f/uvAnimationTileX,1f/uvAnimationTileY);
		float movex = 0.2f;
		float movey = 0.2f;
		symb2.renderer.material.SetTextureOffset ("_MainTex", offset);
		symb2.renderer.material.SetTextureScale ("_MainTex", size);	

		while(steps<25){
			if(init.helpaktiv == 0){
				posx += movex;
				// Checked before steps is incremented, so the payout happens on the sixth active
				// step.
				if(steps==5) winpres();
				if(posx>0.8f){
					posx=0;
					posy-=0.2f;
				}
				offset = new Vector2 (posx, posy);
				symb2.renderer.material.SetTextureOffset ("_MainTex", offset);
				symb2.renderer.material.SetTextureScale ("_MainTex", size);
				steps++;
				// Last step: hide the line's segments, then move on.
				if(steps ==25){					
					aniline =0;
					l1p3.renderer.material = linetransMat;
					l1p2.renderer.material = linetransMat;
					l1p1.renderer.material = linetransMat;

					// checksymb0l1 sets linecheck to 1 before starting this coroutine on a win.
					if(initscript.linecheck==1){
						// With paysides 1 only left-to-right wins are checked, so the next line
						// follows directly, or the souls check after the last line.
						if( init.paysides == 1){
							if(init.nrwlines>currentline){
								yield return new WaitForSeconds(0.1f);
								checknextline();
							} else{
								souls.StartCoroutine(souls.checksouls());
							}
						} else if(initscript.lineside == 1){
							// Checks the same line again from right to left before advancing.
							yield return new WaitForSeconds(0.1f);
							StartCoroutine(checkline01rtl());
						}else if(init.nrwlines>currentline){
							yield return new WaitForSeconds(0.1f);
							checknextline();
						} else{
							souls.StartCoroutine(souls.checksouls());
						}
					} else {
						// lineside picks which symbol-0 check runs next: 1 for left to right, 2
						// for right to left.
						if (initscript.lineside == 1) {
							yield return new WaitForSeconds(0.1f);
							checksymb0l1 ();
						}
						if (initscript.lineside == 2) {
							yield return new WaitForSeconds(0.1f);
							checksymb0l1rtl();
						}

					}
				}

			}
			yield return new WaitForSeconds(0.04f);
		}

	}	

	/// <summary>
	/// Blinks the win light in 0.2-second phases: normal, lit, normal, lit, normal, then stops.
	/// </summary>
	public IEnumerator blinkwl01p1(){
		winlight.renderer.material = wl_normMat;

		yield return new WaitForSeconds(0.2f);
		// Starting from 0, the third normal phase raises blinkline to 3 and ends the chain with
		// the normal material.
		blinkline++;
		if( blinkline<3) StartCoroutine(blinkwl01p2());
	}
	
	public IEnumerator blinkwl01p2(){
		winlight.renderer.material = wl_lightMat;

		yield return new WaitForSeconds(0.2f);
		StartCoroutine(blinkwl01p1());
	}

	/// <summary>
	/// Waits 0.1 seconds and retries pause_line01.
	/// </summary>
	public IEnumerator pause_line012 (){
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01());
	}

	/// <summary>
	/// Starts checkline01 once help is closed, otherwise polls again every 0.1 seconds through
	/// pause_line012.
	/// </summary>
	public IEnumerator pause_line01 (){
		if(init.helpaktiv == 0)
			StartCoroutine(checkline01());
		else
			StartCoroutine(pause_line012());
		yield break;
	}

	public IEnumerator pause_line01rtl2 (){
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01rtl());
	}
	
	/// <summary>
	/// Right-to-left counterpart of pause_line01, polling every 0.1 seconds until help is closed.
	/// </summary>
	public IEnumerator pause_line01rtl (){
		if(init.helpaktiv == 0)
			StartCoroutine(checkline01rtl());
		else
			StartCoroutine(pause_line01rtl2());
		yield break;
	}

	/// <summary>
	/// Scores the current line from the left for symbol value 0: reels 1 and 2 both showing 0 pay
	/// 50, and a 0 on reel 3 as well pays 100 in total.
	/// </summary>
	public void checksymb0l1(){
		// Resets the blink counter, direction and base win before scoring.
		blinkline=0;
		sidepay = 1;
		init.newwin =0;
		// If reels 1 and 2 are not both 0, nothing more is done here and no coroutine is started.
		if(symb1val==0&&symb2val==0) {
			StartCoroutine(blinkwl01p1());
			initscript.linecheck=1;
			// Switches the symbols to the sprite sheet material that Aniw1p2 and Aniw2p2 animate.
			symb1.renderer.material = initscript.symb0spriteMaterial;
			symb2.renderer.material = initscript.symb0spriteMaterial;
			initscript.wline1=1;
			init.newwin+= 50;
			StartCoroutine(Aniw1p2());
			// Aniw2p2 carries the sequence on, calling winpres and then the next check.
			StartCoroutine(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250,0,220), initscript.volume);
			// The third reel only extends the win; otherwise its segment is greyed to show it is
			// not part of the win.
			if(symb3val==0){
				symb3.renderer.material = initscript.symb0spriteMaterial;
				initscript.wline1=1;
				init.newwin+= 50;
				StartCoroutine(Aniw3p2());
				l1p3.renderer.material = linecolMat;
			} else l1p3.renderer.material = linegreyMat;
		}
	}
}
