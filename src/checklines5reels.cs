/*
 * Checks payline 1 of a five-reel layout for a run of symbol value 0 counted from the first reel,
 * then plays the win effects: line segments are coloured or greyed, the winning symbols get a
 * sprite-sheet animation, the win light blinks and a sound plays. The third reel's animation
 * drives the flow onward. When it finishes it clears the line colours and, depending on
 * initscript.linecheck, init.paysides, initscript.lineside and whether init.nrwlines exceeds
 * currentline, it checks the next line, checks this line right to left, or hands over to
 * souls.checksouls. Every timed step waits while init.helpaktiv is nonzero, and the pause
 * coroutines retry a line check every 0.1 seconds until it is zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;




public partial class checklines5reels : MonoBehaviour
{
	//-> line 1 1/2
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator Aniw1p2()
	{
		// Plays the 5 by 5 sheet on the first reel's symbol: size makes the texture show one 0.2
		// by 0.2 cell, and offset picks the cell, starting at the top-left (0, 0.8).
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2 (1.0F / uvAnimationTileX, 1.0F / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.2f;
		
		symb1.renderer.material.SetTextureOffset("_MainTex", offset); //For the fist animation from left to right
		symb1.renderer.material.SetTextureScale("_MainTex", size);
		
		// Each step moves one cell right; when posx passes 0.8 it wraps to 0 and moves down one
		// row, so steps 1 to 4 walk the top row and step 5 starts the second row. At 0.04 seconds
		// per step, 25 steps take about one second.
		while(steps<25)
		{
			// While init.helpaktiv is nonzero the step is skipped but the wait still happens, so
			// the animation freezes rather than ends.
			if(init.helpaktiv == 0)
			{
				posx += movex;
				if(posx>0.8f) {posx = 0; posy -= 0.2f;}
				offset = new Vector2(posx,posy);
				symb1.renderer.material.SetTextureOffset("_MainTex", offset);
				symb1.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds (0.04f);
		}
	}
	//-> line 1 2/2
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator Aniw2p2()
	{
		// Starts one frame after the other symbol animations and otherwise does the same as
		// Aniw1p2, for the second reel.
		yield return null;
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2 (1.0F / uvAnimationTileX, 1.0F / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.2f;
		
		symb2.renderer.material.SetTextureOffset("_MainTex", offset); //For the fist animation from left to right
		symb2.renderer.material.SetTextureScale("_MainTex", size);
		
		while(steps<25)
		{
			if(init.helpaktiv == 0)
			{
				posx += movex;
				if(posx>0.8f) {posx = 0; posy -= 0.2f;}
				offset = new Vector2(posx,posy);
				symb2.renderer.material.SetTextureOffset("_MainTex", offset);
				symb2.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds (0.04f);
		}
	}
	//-> line 1 3/3
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator Aniw3p2()
	{
		// aniline stays 1 for the whole animation of the third symbol and is cleared on its last
		// step.
		aniline = 1;
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2 (1.0F / uvAnimationTileX, 1.0F / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.2f;
		
		symb3.renderer.material.SetTextureOffset("_MainTex", offset); //For the fist animation from left to right
		symb3.renderer.material.SetTextureScale("_MainTex", size);
		
		while(steps<25)
		{
			if(init.helpaktiv == 0)
			{
				// winpres runs once, about 0.2 seconds into the animation, on the fifth counted
				// step.
				if(steps == 5) winpres();
				posx += movex;
				if(posx>0.8f) {posx = 0; posy -= 0.2f;}
				offset = new Vector2(posx,posy);
				symb3.renderer.material.SetTextureOffset("_MainTex", offset);
				symb3.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
				// Every win on this line includes the third symbol, so its last frame is where the
				// line check continues; the other reels' animations end without side effects.
				if(steps == 25)
				{
					aniline = 0;
					l1p5.renderer.material = linetransMat;
					l1p4.renderer.material = linetransMat;
					l1p3.renderer.material = linetransMat;
					l1p2.renderer.material = linetransMat;
					l1p1.renderer.material = linetransMat;
					if(initscript.linecheck == 1)
					if(init.paysides == 1) 
					{
						if(init.nrwlines > currentline) 
						{
							yield return new WaitForSeconds (0.1f);
							checknextline();
						}
						else souls.StartCoroutine(souls.checksouls());
					}
					else if(initscript.lineside == 1) 
					{
						yield return new WaitForSeconds (0.1f);
						StartCoroutine(checkline01rtl());
					}
					else if(init.nrwlines > currentline) 
					{
						yield return new WaitForSeconds (0.1f);
						checknextline();
					}
					else souls.StartCoroutine(souls.checksouls());
					else
					{
						if(initscript.lineside == 1)
						{
							yield return new WaitForSeconds (0.1f);
							checksymb0l1();
						}
						if(initscript.lineside == 2)
						{
							yield return new WaitForSeconds (0.1f);
							checksymb0l1rtl();
						}
					}
				}
			}
			yield return new WaitForSeconds (0.04f);
		}
	}
	//-> line 1 4/4
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator Aniw4p2()
	{
		// Same as Aniw1p2 for the fourth reel, started only when the run reaches it.
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2 (1.0F / uvAnimationTileX, 1.0F / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.2f;
		
		symb4.renderer.material.SetTextureOffset("_MainTex", offset); //For the fist animation from left to right
		symb4.renderer.material.SetTextureScale("_MainTex", size);
		
		while(steps<25)
		{
			if(init.helpaktiv == 0)
			{
				posx += movex;
				if(posx>0.8f) {posx = 0; posy -= 0.2f;}
				offset = new Vector2(posx,posy);
				symb4.renderer.material.SetTextureOffset("_MainTex", offset);
				symb4.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds (0.04f);
		}
	}
	//-> line 1 5/5
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator Aniw5p2()
	{
		// Same as Aniw1p2 for the fifth reel, started only for a five-symbol run.
		int uvAnimationTileX = 5; //Here you can place the number of columns of your sheet.
		int uvAnimationTileY = 5; //Here you can place the number of rows of your sheet.
		int steps = 0;
		
		float posx = 0;
		float posy = 0.8f;
		Vector2 offset = new Vector2(posx,posy);
		Vector2 size = new Vector2 (1.0F / uvAnimationTileX, 1.0F / uvAnimationTileY);
		
		float movex = 0.2f;
		float movey = 0.2f;
		
		symb5.renderer.material.SetTextureOffset("_MainTex", offset); //For the fist animation from left to right
		symb5.renderer.material.SetTextureScale("_MainTex", size);
		
		while(steps<25)
		{
			if(init.helpaktiv == 0)
			{
				posx += movex;
				if(posx>0.8f) {posx = 0; posy -= 0.2f;}
				offset = new Vector2(posx,posy);
				symb5.renderer.material.SetTextureOffset("_MainTex", offset);
				symb5.renderer.material.SetTextureScale("_MainTex", size);
				steps++;
			}
			yield return new WaitForSeconds (0.04f);
		}
	}
	//-> winlight 1 norm
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator blinkwl01p1()
	{
		// blinkwl01p1 and blinkwl01p2 start each other in turn, 0.2 seconds apart, and blinkline
		// counts the normal phases. With blinkline reset to 0 by checksymb0l1, the light shows
		// twice and the chain stops on the normal material after the third normal phase, about one
		// second in all.
		winlight.renderer.material = wl_normMat;
		yield return new WaitForSeconds (0.2f);
		blinkline ++;
		if(blinkline<3) StartCoroutine(blinkwl01p2());
	}
	
	//-> winlight 1 light
	///////////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator blinkwl01p2()
	{
		winlight.renderer.material = wl_lightMat;
		yield return new WaitForSeconds (0.2f);
		StartCoroutine(blinkwl01p1());
	}
	//-> pause full line 012
	///////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator pause_line012()
	{
		// Waits 0.1 seconds and retries pause_line01, which makes a polling loop that runs until
		// help is inactive.
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01());
	}
	//-> pause full line 01
	///////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator pause_line01()
	{
		// pause_line01 contains no yield, so it runs at once and returns an empty enumerator; its
		// only work is to start either the real check or the delayed retry.
		if(init.helpaktiv == 0)
		{
			StartCoroutine(checkline01());
		}
		else{StartCoroutine(pause_line012());}
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	//-> pause full line 01 rtl
	///////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator pause_line01rtl2()
	{
		// Right-to-left counterpart of pause_line012.
		yield return new WaitForSeconds(0.1f);
		StartCoroutine(pause_line01rtl());
	}
	//-> pause full line 01 rtl
	///////////////////////////////////////////////////////////////////////////////////
	public virtual IEnumerator pause_line01rtl()
	{
		// Same structure as pause_line01, for the right-to-left check.
		if(init.helpaktiv == 0)
		{
			StartCoroutine(checkline01rtl());
		}
		else{StartCoroutine(pause_line01rtl2());}
		return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
	}
	//-> payline - 01
	///////////////////////////////////////////////////////////////////////
	public virtual void checksymb0l1()
	{
		// blinkline must be reset before the blink chain starts, or the light would stop after
		// fewer flashes.
		blinkline = 0;
		sidepay = 1;
		init.newwin = 0;
		// A win needs value 0 on reels 1 to 3; otherwise the method only resets these three values
		// and shows nothing.
		if (symb1val == 0 && symb2val == 0 && symb3val == 0)
		{
			
			{StartCoroutine(blinkwl01p1());}
			
			// Setting linecheck to 1 here decides which branch Aniw3p2 takes when it finishes.
			initscript.linecheck = 1;
			
			symb1.renderer.material = initscript.symb0spriteMaterial;
			symb2.renderer.material = initscript.symb0spriteMaterial;
			symb3.renderer.material = initscript.symb0spriteMaterial;
			
			initscript.wline1 = 1;
			// The payout grows with the reel count: three symbols give 100, four give 150 and five
			// give 200.
			init.newwin += 100;
			
			
			StartCoroutine(Aniw1p2());
			StartCoroutine(Aniw2p2());
			StartCoroutine(Aniw3p2());
			
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			
			// Played at a fixed world point at the configured volume, once per win whatever its
			// length.
			AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250,0,220), initscript.volume);
			
			// Reel 4 counts only if the run is unbroken; a mismatch there greys both remaining
			// segments even if reel 5 matches.
			if(symb4val == 0)
			{
				symb4.renderer.material = initscript.symb0spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 50;
				StartCoroutine(Aniw4p2());
				
				l1p4.renderer.material = linecolMat;
				
				if(symb5val == 0)
				{
					symb5.renderer.material = initscript.symb0spriteMaterial;
					initscript.wline1 = 1;
					init.newwin += 50;
					StartCoroutine(Aniw5p2());
					
					l1p5.renderer.material = linecolMat;
				}
				else 
				{
					l1p5.renderer.material = linegreyMat;
				}
			}
			else
			{
				l1p4.renderer.material = linegreyMat;
				l1p5.renderer.material = linegreyMat;
			}
		}
	}
}
