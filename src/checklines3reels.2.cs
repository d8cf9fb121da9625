/*
 * Scores payline 1 of a three-reel game from the integers symb1val, symb2val and symb3val, where 0
 * stands in for any value 1 through 8 and a win must start at the first position. The 32 condition
 * blocks are written as separate ifs, but at most one can fire: symb1val alone picks between the
 * (v,v) and (v,0) blocks, and when it is 0, symb2val picks between (0,v) and (0,0,v). A firing
 * block adds that value's per-position amount to init.newwin, recolours the matched line segments
 * and symbol renderers, starts the animation coroutines and plays the value's sound. When nothing
 * matches, the linecheck sentinel stays at 1000 and control passes to checkline01rtl,
 * checknextline or souls.checksouls, depending on init.paysides and init.nrwlines. When
 * init.helpaktiv is nonzero, no scoring runs; the coroutine waits 0.1 seconds and starts
 * pause_line01.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels : MonoBehaviour {		
	// Line 1 
	public IEnumerator checkline01 () {
		// These four resets run on every entry, including the help-active path. Readers of
		// blinkline, sidepay, init.newwin and initscript.lineside therefore see 0, 1, 0 and 1 even
		// when no scoring happens.
		blinkline = 0;
		sidepay = 1;
		init.newwin = 0;
		initscript.lineside = 1;
		// Scoring runs only while init.helpaktiv is 0; any other value goes to the deferred branch
		// at the end of the method.
		if (init.helpaktiv == 0) {
		// 1000 is the "nothing matched" sentinel, and each of the 32 blocks overwrites it with 1.
		// It must be set before the blocks run; without it, a 1 left over from an earlier call
		// would suppress the no-win hand-off at the end.
		initscript.linecheck = 1000;
		// Value 1 pays 20 per matched position. The first two positions give 20, and a matching
		// third gives another 20. So 1,1,1 gives 40, and 1,1,4 gives 20 with the third segment
		// grey.
		if (symb1val == 1 && symb2val == 1) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			// Matched positions get the sprite material of the matched value, and positions
			// holding 0 get symbwildspriteMaterial instead. Unmatched third positions are left as
			// they were.
			symb1.renderer.material = initscript.symb1spriteMaterial;
			symb2.renderer.material = initscript.symb1spriteMaterial;
			// This method sets wline1 to 1 on any win but never clears it.
			initscript.wline1 = 1;
			// The pay for the first two positions is added before the third is examined. A
			// two-position win is therefore complete even if the third check fails.
			init.newwin += 20;
			// StartCoroutine_Auto launches the animations without waiting. They run alongside this
			// coroutine, which continues through the rest of the checks in the same frame.
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			// The sound is picked per value, here symb1snd for value 1. It plays at the fixed
			// world point (250,0,220) at the shared initscript.volume through a one-shot
			// AudioSource that Unity creates for the clip.
			AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			// The third position extends the win only if it is 0 or the same value. Example: 1,1,0
			// adds a second 20 for a total of 40, and the third symbol is shown with the wild
			// material.
			if (symb3val == 0 || symb3val == 1) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 20;
				// At most one of these two material assignments applies, since symb3val cannot be
				// 0 and 1 at once.
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}
		// First position real and second 0; this pays exactly like the (1,1) block. Example: 1,0,1
		// gives 20+20=40, and 1,0,7 gives 20 with a grey third segment.
		if (symb1val == 1 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb1spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 20;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 1) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 20;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// First position 0 and second 1. Because symb2val is nonzero here, this block cannot
		// overlap the (0,0,v) blocks. Example: 0,1,0 gives 40.
		if (symb1val == 0 && symb2val == 1) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb1spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 20;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 1) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 1) symb3.renderer.material = initscript.symb1spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 20;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// When both first positions are 0, the value being paid is taken from symb3val, and all
		// three segments are lit at once. If symb3val is also 0, none of the (0,0,v) blocks match,
		// so an all-zero line scores nothing and linecheck stays 1000.
		if (symb1val == 0 && symb2val == 0 && symb3val == 1) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb1spriteMaterial;
			initscript.wline1 = 1;
			// 40 is two positions' worth of the 20 per-position amount, the same total that 1,1,1
			// or 0,1,1 reaches in two steps.
			init.newwin += 40;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb1snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 2 pays 15 per position, so 2,2,2 or 2,2,0 gives 30.
		if (symb1val == 2 && symb2val == 2) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb2spriteMaterial;
			symb2.renderer.material = initscript.symb2spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 15;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			// Each value group accepts only 0 or its own value at the third position. So 2,2,1
			// stays at 15 and does not borrow from the value 1 group.
			if (symb3val == 0 || symb3val == 2) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 15;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 2,0,2 gives 15+15=30, and 2,0,5 gives 15.
		if (symb1val == 2 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb2spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 15;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 2) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 15;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,2,2 gives 30, and 0,2,3 gives 15 with the third segment grey.
		if (symb1val == 0 && symb2val == 2) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb2spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 15;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 2) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 2) symb3.renderer.material = initscript.symb2spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 15;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 30 is two positions' worth of value 2 pay, matching the 2,2,2 total.
		if (symb1val == 0 && symb2val == 0 && symb3val == 2) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb2spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 30;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb2snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 3 pays 10 per position, so 3,3,3 gives 20 and 3,3,6 gives 10. A pair must sit at
		// the first two positions: 3,4,4 matches no block, even though positions 2 and 3 agree.
		if (symb1val == 3 && symb2val == 3) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb3spriteMaterial;
			symb2.renderer.material = initscript.symb3spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 10;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 3) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 10;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 3,0,0 gives 20, with symb2 and symb3 both shown with the wild material.
		if (symb1val == 3 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb3spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 10;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 3) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 10;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,3,3 gives 20; the third add is placed after the animation start, which does
		// not affect the total.
		if (symb1val == 0 && symb2val == 3) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb3spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 10;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 3) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 3) symb3.renderer.material = initscript.symb3spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 10;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 20 is two positions' worth of value 3 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 3) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb3spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 20;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb3snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 4 pays 5 per position, so 4,4,0 gives 10 and 4,4,8 gives 5.
		if (symb1val == 4 && symb2val == 4) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb4spriteMaterial;
			symb2.renderer.material = initscript.symb4spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 5;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 4) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 5;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 4,0,4 gives 10.
		if (symb1val == 4 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb4spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 5;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 4) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 5;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,4,1 gives 5, with the first two segments lit and the third grey.
		if (symb1val == 0 && symb2val == 4) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb4spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 5;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 4) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 4) symb3.renderer.material = initscript.symb4spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 5;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 10 is two positions' worth of value 4 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 4) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb4spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 10;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb4snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 5 pays 4 per position, so 5,5,5 gives 8 and 5,5,2 gives 4.
		if (symb1val == 5 && symb2val == 5) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb5spriteMaterial;
			symb2.renderer.material = initscript.symb5spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 5) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Here the third-position add comes before the material writes. Nothing yields inside the
		// blocks, so this order has no visible effect.
		if (symb1val == 5 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb5spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 5) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 4;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,5,0 gives 8.
		if (symb1val == 0 && symb2val == 5) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb5spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 5) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 5) symb3.renderer.material = initscript.symb5spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 4;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 8 is two positions' worth of value 5 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 5) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb5spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 8;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb5snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 6 pays 2 per position, so 6,6,6 gives 4. Values 7 and 8 use the same amount and
		// differ from 6 only in sprite material and sound.
		if (symb1val == 6 && symb2val == 6) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb6spriteMaterial;
			symb2.renderer.material = initscript.symb6spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 6) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 6,0,6 gives 4, and 6,0,7 gives 2.
		if (symb1val == 6 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb6spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 6) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 2;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,6,0 gives 4, with the first and third symbols both shown with the wild
		// material.
		if (symb1val == 0 && symb2val == 6) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb6spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 6) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 6) symb3.renderer.material = initscript.symb6spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 4 is two positions' worth of value 6 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 6) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb6spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb6snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 7 pays 2 per position, so 7,7,0 gives 4.
		if (symb1val == 7 && symb2val == 7) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb7spriteMaterial;
			symb2.renderer.material = initscript.symb7spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 7) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 7,0,7 gives 4.
		if (symb1val == 7 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb7spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 7) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 2;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,7,8 gives 2, because 8 is neither 0 nor 7.
		if (symb1val == 0 && symb2val == 7) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb7spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 7) {
				l1p3.renderer.material = linecolMat;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 7) symb3.renderer.material = initscript.symb7spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
				init.newwin += 2;
			}else l1p3.renderer.material = linegreyMat;
		}		
		// 4 is two positions' worth of value 7 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 7) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb7spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb7snd,new Vector3(250,0,220),initscript.volume);
		}
		// Value 8 pays 2 per position, so 8,8,8 gives 4. It is the highest value with blocks here:
		// a symb1val outside 0 through 8 matches nothing and falls through to the no-win hand-off.
		if (symb1val == 8 && symb2val == 8) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb8spriteMaterial;
			symb2.renderer.material = initscript.symb8spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 8) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 8,0,0 gives 4.
		if (symb1val == 8 && symb2val == 0) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symb8spriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 8) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// Example: 0,8,8 gives 4.
		if (symb1val == 0 && symb2val == 8) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symb8spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 2;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
			if (symb3val == 0 || symb3val == 8) {
				l1p3.renderer.material = linecolMat;
				init.newwin += 2;
				if (symb3val == 0) symb3.renderer.material = initscript.symbwildspriteMaterial;
				if (symb3val == 8) symb3.renderer.material = initscript.symb8spriteMaterial;
				StartCoroutine_Auto(Aniw3p2());
			}else l1p3.renderer.material = linegreyMat;
		}		
		// This is the last block; 4 is two positions' worth of value 8 pay.
		if (symb1val == 0 && symb2val == 0 && symb3val == 8) {
			StartCoroutine_Auto(blinkwl01p1());
			initscript.linecheck = 1;
			symb1.renderer.material = initscript.symbwildspriteMaterial;
			symb2.renderer.material = initscript.symbwildspriteMaterial;
			symb3.renderer.material = initscript.symb8spriteMaterial;
			initscript.wline1 = 1;
			init.newwin += 4;
			StartCoroutine_Auto(Aniw1p2());
			StartCoroutine_Auto(Aniw2p2());
			StartCoroutine_Auto(Aniw3p2());
			l1p1.renderer.material = linecolMat;
			l1p2.renderer.material = linecolMat;
			l1p3.renderer.material = linecolMat;
			AudioSource.PlayClipAtPoint(initscript.symb8snd,new Vector3(250,0,220),initscript.volume);
		}
		// The sentinel is still 1000 only when no block fired. After any win, linecheck is 1, and
		// this method starts none of the hand-off calls below.
		if (initscript.linecheck == 1000) {
			// With paysides equal to 1, only this direction is checked before moving on. Any other
			// value starts checkline01rtl instead of advancing.
			if (init.paysides == 1) {
				// checknextline is called directly, not as a coroutine, while currentline is below
				// nrwlines. Otherwise checksouls is started on the souls component, so it runs
				// under that object. Example: with nrwlines 5, currentline 2 goes to checknextline
				// and currentline 5 goes to souls.checksouls.
				if (init.nrwlines > currentline)checknextline();
				else souls.StartCoroutine_Auto(souls.checksouls());
			}else StartCoroutine_Auto(checkline01rtl());		
		}}
		else{ yield return new WaitForSeconds (0.1f);
			// This is the method's only yield. When helpaktiv is 0, the whole evaluation finishes
			// in the coroutine's first step; otherwise it waits 0.1 seconds and starts
			// pause_line01 without touching the symbol values.
			StartCoroutine_Auto(pause_line01());
		}
	}
}
