/*
 * Scores the first payline from left to right after a spin by reading symb1val, symb2val and
 * symb3val, where 0 acts as a wild for any symbol from 1 to 8. A chain of mutually exclusive
 * if-blocks finds the single pattern that matches. The matching block adds its pay to init.newwin,
 * marks the win in initscript.linecheck and initscript.wline1, repaints the symbols and the l1p
 * segments, starts the highlight coroutines and plays that symbol's sound. When nothing matches,
 * linecheck keeps its sentinel 1000 and control passes on, chosen by init.paysides and
 * init.nrwlines, to the next payline, the right-to-left check of this line, or souls.checksouls.
 * Every run ends by starting pause_line01 after a short wait.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class checklines3reels : MonoBehaviour {
	/// <summary>
	/// Runs as a coroutine, so it must be started with StartCoroutine. It spans at least two waits
	/// of 0.1 seconds, and it reports its result through shared fields (init.newwin,
	/// initscript.linecheck, initscript.wline1) rather than a return value.
	/// </summary>
	public IEnumerator checkline01ltr () {

		// Switches off wl01ltrglow and sets wl01p3ltr back to the first texture in wlspritestbl,
		// so the line starts this check without the look left over from an earlier one.
		wl01ltrglow.active = false;
		wl01p3ltr.guiTexture.texture = wlspritestbl[0];
		// The short pause comes before any field is read, so the symbol values are taken one tenth
		// of a second after the coroutine starts, not at the moment it was started.
		yield return new WaitForSeconds(.1f);
		blinkline = 0;
			
		// sidepay and initscript.lineside are both set to 1 for this left-to-right pass.
		// init.newwin is zeroed so that it holds only this line's pay, because every win block
		// below adds to it instead of assigning it.
		sidepay=1;
		init.newwin=0;
	initscript.lineside = 1;
		
						// Scoring happens only while init.helpaktiv is 0. With any other value the
						// whole block is skipped: nothing is paid, linecheck is left as it was, no
						// following check is chained, and execution goes straight to the closing
						// wait and pause_line01.
						if (init.helpaktiv == 0) {
						
		
		// 1000 is a sentinel for "no win on this line". Every matching block overwrites it with 1,
		// and the test after the last block uses it to decide whether to hand control to the next
		// check.
		initscript.linecheck = 1000;
		// Symbol 1 pair on reels one and two pays 20, and a third reel showing 1 or a wild adds
		// another 20. For example 1,1,1 gives init.newwin 40, while 1,1,4 gives 20 and greys the
		// third segment. At most one block in the chain can match, because each block needs a
		// different (symb1val, symb2val) pair or, for the two-wild blocks, a different symb3val.
		if (symb1val==1 && symb2val==1) {
		// blinkwl01p1 is started on every winning pattern, whichever symbol or combination
		// produced the win.
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		// Each matched position is repainted with the material of the symbol it shows. A real
		// symbol gets its own sprite material and a wild position gets symbwildspriteMaterial, so
		// a wild standing in for a symbol keeps its wild look.
		symb1.renderer.material = initscript.symb1spriteMaterial;
		symb2.renderer.material = initscript.symb1spriteMaterial;
		// wline1 is set to 1 only by a winning block and is never reset in this method, so a 0
		// here must come from elsewhere.
		initscript.wline1 = 1;
		init.newwin = init.newwin + 20;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		// linecolMat marks the first two segments as part of the win. The third segment is
		// coloured only if the line reaches reel three; otherwise it is set to linegreyMat further
		// down.
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		// PlayClipAtPoint plays a one-shot sound at a fixed world position with initscript.volume
		// and does not block, so the coroutine goes on at once. The clip belongs to the paying
		// symbol, so 0,1,0 still plays symb1snd.
		AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
		// The line reaches reel three only when that reel shows the same symbol or a wild. Any
		// other value, including a different paying symbol, ends the win at two.
		if (symb3val==0 || symb3val==1) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 20;
		// Only one of these two assignments can fire, because symb3val cannot be both 0 and 1. The
		// third position then shows either the wild or the symbol 1 material.
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==1) symb3.renderer.material = initscript.symb1spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		// A grey third segment marks that the winning run stops after two reels.
		l1p3.renderer.material = linegreyMat;
		}
		}
		
		// Symbol 1 followed by a wild on reel two counts as a pair of 1s. Example: 1,0,0 pays 20 +
		// 20 = 40, and the third position is painted with the wild material.
		if (symb1val==1 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb1spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 20;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==1) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==1) symb3.renderer.material = initscript.symb1spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 20;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		
		
		
		// A wild on reel one followed by 1 also counts as a pair of 1s. Example: 0,1,6 pays 20 and
		// greys the third segment, because 6 does not continue a run of 1s.
		if(symb1val==0 && symb2val==1) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb1spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 20;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
			if (symb3val==0 || symb3val==1) {
			l1p3.renderer.material = linecolMat;
			if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
			if (symb3val==1) symb3.renderer.material = initscript.symb1spriteMaterial;
			StartCoroutine(Aniw3p2());
			init.newwin = init.newwin + 20;
			} else {
			l1p3.renderer.material = linegreyMat;
			}
		}
		
		// Two leading wilds pay only when reel three names the symbol. Here 0,0,1 pays 40 in one
		// addition, the same as a full line of 1s. A 0,0 start with any symb3val outside 1 to 8,
		// three wilds included, matches no block, so linecheck stays 1000.
		if(symb1val==0 && symb2val==0 && symb3val==1) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb1spriteMaterial;
		initscript.wline1 = 1;
		// Unlike the pair blocks, all three segments and all three highlight coroutines are set at
		// once here, because the run always covers the whole line.
		init.newwin = init.newwin + 40;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0,220),initscript.volume);
		}
		
		// Symbol 2 pays 15 for two and 30 for three. Example: 2,2,0 gives 15 + 15 = 30, and the
		// third position shows the wild material.
		if (symb1val==2 && symb2val==2) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb2spriteMaterial;
		symb2.renderer.material = initscript.symb2spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 15;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==2) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 15;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==2) symb3.renderer.material = initscript.symb2spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}
		
		// Symbol 2 then a wild. Example: 2,0,3 pays 15; the third reel shows 3, which does not
		// continue the run, so l1p3 turns grey.
		if (symb1val==2 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb2spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 15;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==2) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==2) symb3.renderer.material = initscript.symb2spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 15;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		
		// A wild then symbol 2. Example: 0,2,2 pays 30, and Aniw3p2 is started along with the
		// other two.
		if (symb1val==0 && symb2val==2) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb2spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 15;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==2) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==2) symb3.renderer.material = initscript.symb2spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 15;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		
		// Two wilds then symbol 2 pay 30 in one addition, matching 2,2,2.
		if(symb1val==0 && symb2val==0 && symb3val==2) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb2spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 30;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0,220),initscript.volume);
		}
		
		// Symbol 3 pays 10 for two and 20 for three. Example: 3,3,7 pays 10 and plays symb3snd
		// once.
		if (symb1val==3 && symb2val==3) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb3spriteMaterial;
		symb2.renderer.material = initscript.symb3spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 10;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==3) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 10;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==3) symb3.renderer.material = initscript.symb3spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}
		
		// Symbol 3 then a wild. Example: 3,0,3 pays 20, and both outer positions use
		// symb3spriteMaterial.
		if (symb1val==3 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb3spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 10;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==3) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==3) symb3.renderer.material = initscript.symb3spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 10;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		
		// A wild then symbol 3. Example: 0,3,0 pays 20, and both wild positions keep the wild
		// material.
		if (symb1val==0 && symb2val==3) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb3spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 10;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==3) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==3) symb3.renderer.material = initscript.symb3spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 10;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		
		// Two wilds then symbol 3 pay 20 in one addition.
		if(symb1val==0 && symb2val==0 && symb3val==3) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb3spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 20;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0,220),initscript.volume);
		}
		
		// Symbol 4 pays 5 for two and 10 for three. Example: 4,4,1 pays only 5, even though 1 is
		// the highest-paying symbol, because the run is judged by the symbol on reel one.
		if (symb1val==4 && symb2val==4) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb4spriteMaterial;
		symb2.renderer.material = initscript.symb4spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 5;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==4) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 5;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==4) symb3.renderer.material = initscript.symb4spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}

		// Symbol 4 then a wild. Example: 4,0,4 pays 10.
		if (symb1val==4 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb4spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 5;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
			if (symb3val==0 || symb3val==4) {
			l1p3.renderer.material = linecolMat;
			if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
			if (symb3val==4) symb3.renderer.material = initscript.symb4spriteMaterial;
			StartCoroutine(Aniw3p2());
			init.newwin = init.newwin + 5;
			} else {
			l1p3.renderer.material = linegreyMat;
			}
		}

		// A wild then symbol 4. Example: 0,4,8 pays 5 and greys the third segment.
		if (symb1val==0 && symb2val==4) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb4spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 5;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
			if (symb3val==0 || symb3val==4) {
			l1p3.renderer.material = linecolMat;
			if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
			if (symb3val==4) symb3.renderer.material = initscript.symb4spriteMaterial;
			StartCoroutine(Aniw3p2());
			init.newwin = init.newwin + 5;
			} else {
			l1p3.renderer.material = linegreyMat;
			}
		}

		// Two wilds then symbol 4 pay 10 in one addition.
		if(symb1val==0 && symb2val==0 && symb3val==4) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb4spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 10;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0,220),initscript.volume);
		}

		// Symbol 5 pays 4 for two and 8 for three. Example: 5,5,5 pays 4 + 4 = 8.
		if (symb1val==5 && symb2val==5) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb5spriteMaterial;
		symb2.renderer.material = initscript.symb5spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==5) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 4;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==5) symb3.renderer.material = initscript.symb5spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}	
		
		// Symbol 5 then a wild. Example: 5,0,2 pays 4. The 2 on reel three is not scored as its
		// own run, because only pairs starting at reel one are tested.
		if (symb1val==5 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb5spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==5) {
				l1p3.renderer.material = linecolMat;
				init.newwin = init.newwin + 4;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==5) symb3.renderer.material = initscript.symb5spriteMaterial;
				StartCoroutine(Aniw3p2());
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// A wild then symbol 5. Example: 0,5,0 pays 8.
		if (symb1val==0 && symb2val==5) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb5spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==5) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==5) symb3.renderer.material = initscript.symb5spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 4;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// Two wilds then symbol 5 pay 8 in one addition.
		if(symb1val==0 && symb2val==0 && symb3val==5) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;

		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb5spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 8;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0,220),initscript.volume);
		}
		
		// Symbol 6 pays 2 for two and 4 for three, the same as symbols 7 and 8.
		if (symb1val==6 && symb2val==6) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb6spriteMaterial;
		symb2.renderer.material = initscript.symb6spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==6) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 2;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==6) symb3.renderer.material = initscript.symb6spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}	
		
		// Symbol 6 then a wild. Example: 6,0,0 pays 4, and the third position shows the wild
		// material.
		if (symb1val==6 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb6spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==6) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==6) symb3.renderer.material = initscript.symb6spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 2;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// A wild then symbol 6. Example: 0,6,6 pays 4, and all three segments use linecolMat.
		if (symb1val==0 && symb2val==6) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb6spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==6) {
				l1p3.renderer.material = linecolMat;
				init.newwin = init.newwin + 2;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==6) symb3.renderer.material = initscript.symb6spriteMaterial;
				StartCoroutine(Aniw3p2());
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// Two wilds then symbol 6 pay 4 in one addition.
		if (symb1val==0 && symb2val==0 && symb3val==6) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb6spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0,220),initscript.volume);
		}	

		// Symbol 7 pays 2 for two and 4 for three. Example: 7,7,3 pays 2.
		if (symb1val==7 && symb2val==7) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb7spriteMaterial;
		symb2.renderer.material = initscript.symb7spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==7) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 2;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==7) symb3.renderer.material = initscript.symb7spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}	
		
		// Symbol 7 then a wild. Example: 7,0,7 pays 4.
		if (symb1val==7 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb7spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==7) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==7) symb3.renderer.material = initscript.symb7spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 2;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}
		// A wild then symbol 7. Example: 0,7,1 pays 2, and the third segment turns grey.
		if (symb1val==0 && symb2val==7) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb7spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==7) {
				l1p3.renderer.material = linecolMat;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==7) symb3.renderer.material = initscript.symb7spriteMaterial;
				StartCoroutine(Aniw3p2());
				init.newwin = init.newwin + 2;
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// Two wilds then symbol 7 pay 4 in one addition.
		if (symb1val==0 && symb2val==0 && symb3val==7) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb7spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0,220),initscript.volume);
		}	
		// Symbol 8

		if (symb1val==8 && symb2val==8) {
		// Reached when reels one and two both show 8, which pays 2, or 4 with a third 8 or wild.
		// This is the last symbol tested, so values above 8 never score.
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb8spriteMaterial;
		symb2.renderer.material = initscript.symb8spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
		if (symb3val==0 || symb3val==8) {
		l1p3.renderer.material = linecolMat;
		init.newwin = init.newwin + 2;
		if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
		if (symb3val==8) symb3.renderer.material = initscript.symb8spriteMaterial;
		StartCoroutine(Aniw3p2());
		} else {
		l1p3.renderer.material = linegreyMat;
		}
		}	
		
		// Symbol 8 then a wild. Example: 8,0,0 pays 4.
		if (symb1val==8 && symb2val==0) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symb8spriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==8) {
				l1p3.renderer.material = linecolMat;
				init.newwin = init.newwin + 2;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==8) symb3.renderer.material = initscript.symb8spriteMaterial;
				StartCoroutine(Aniw3p2());
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// A wild then symbol 8. Example: 0,8,5 pays 2 and greys the third segment.
		if (symb1val==0 && symb2val==8) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symb8spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 2;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
				if (symb3val==0 || symb3val==8) {
				l1p3.renderer.material = linecolMat;
				init.newwin = init.newwin + 2;
				if (symb3val==0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val==8) symb3.renderer.material = initscript.symb8spriteMaterial;
				StartCoroutine(Aniw3p2());
				} else {
				l1p3.renderer.material = linegreyMat;
				}
		}	
		
		// Two wilds then symbol 8 pay 4 in one addition.
		if (symb1val==0 && symb2val==0 && symb3val==8) {
		StartCoroutine(blinkwl01p1());
		
		initscript.linecheck = 1;
		
		symb1.renderer.material = initscript.symbwildspriteMaterial;
		symb2.renderer.material = initscript.symbwildspriteMaterial;
		symb3.renderer.material = initscript.symb8spriteMaterial;
		initscript.wline1 = 1;
		init.newwin = init.newwin + 4;
		StartCoroutine(Aniw1p2());
		StartCoroutine(Aniw2p2());
		StartCoroutine(Aniw3p2());
		l1p1.renderer.material = linecolMat;
		l1p2.renderer.material = linecolMat;
		l1p3.renderer.material = linecolMat;
		AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0,220),initscript.volume);
		}

		// Only a line with no win chains another check from here. After a win, this method starts
		// nothing beyond pause_line01.
		if (initscript.linecheck==1000) {
						// With init.paysides at 1, lines pay left to right only. The next line is
						// checked while currentline is below init.nrwlines; for example, with
						// nrwlines 5 and currentline 1, checknextline runs. Once the last line is
						// reached, souls.checksouls is started through souls' own StartCoroutine,
						// so it runs on that component.
						if (init.paysides == 1) {
							if (init.nrwlines > currentline) { checknextline(); } else { souls.StartCoroutine(souls.checksouls());}
						} else {
							// With paysides other than 1, a line with no left-to-right win is
							// checked again in the reverse direction by checkline01rtl.
							StartCoroutine(checkline01rtl());
						}
		}
		
		}
		// This step runs on every path, whether there was a win, no win, or help mode. On the
		// no-win path, pause_line01 starts after 0.1 seconds in addition to the check chained
		// above.
		yield return new WaitForSeconds(.1f);
		StartCoroutine(pause_line01());
}
}
