/*
 * Scores payline 1 of a three-reel machine, reading from the symb3 reel toward symb1, where value
 * 0 is a wild and values 1 to 8 are paying symbols. The coroutine first resets the line's payout
 * in init.newwin. It then tests four mutually exclusive patterns per symbol: both rightmost reels
 * match, either one of them is wild, or both are wild with a paying symbol on symb1. A matching
 * branch swaps in symbol materials, colours the line segments, plays the symbol's clip, starts the
 * per-reel animation coroutines and sets linecheck to 1. If nothing matched, control passes to
 * checknextline or souls.checksouls; while help is active, scoring is skipped and pause_line01rtl
 * retries after a short wait.
 */
using UnityEngine;
using System.Collections;

public partial class checklines3reels : MonoBehaviour {
	//checklines 1rt
	public IEnumerator checkline01rtl () {
blinkline = 0;
		// sidepay and lineside are both set to 2 on every entry, before the help test; nothing
		// further down in this method reads either of them.
		sidepay = 2;
		// newwin is zeroed so that after the branches it holds only this line's payout. Each
		// branch adds to it rather than assigning, and at most one branch can run, so the result
		// is a single pair or full-line award.
		init.newwin = 0;
		initscript.lineside = 2;
		// Scoring runs only when helpaktiv is 0; any other value takes the wait-and-retry path at
		// the end. This path has no yield, so the whole check finishes in the same frame the
		// coroutine is started.
		if (init.helpaktiv == 0) {
			// 1000 is a sentinel meaning no pattern has matched yet. Every winning branch
			// overwrites it with 1, and the test after the last branch reads it to decide whether
			// to move on.
			initscript.linecheck = 1000;
			// Symbol 1 on both rightmost reels pays 20 for the pair, plus 20 more if symb1 is 1 or
			// wild. Example, written as symb3,symb2,symb1: 1,1,0 gives 20 + 20 = 40, and symb1
			// shows the wild material. The four patterns per symbol are exclusive on symb3 and
			// symb2, so the order of these blocks does not change the result.
			if (symb3val == 1 && symb2val == 1) {
				// blinkwl01p1 is started in every winning branch and never on a loss.
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				// The two matched reels get symbol 1's material; in the wild-mixed branches below,
				// the wild reel gets symbwildspriteMaterial instead.
				symb3.renderer.material = initscript.symb1spriteMaterial;
				symb2.renderer.material = initscript.symb1spriteMaterial;
				// wline1 is set to 1 on every win and left untouched otherwise, so on a losing
				// line it keeps whatever value it already had.
				initscript.wline1 = 1;
				// The pair award is added first, and the third-position award below is added on
				// top, so a full line always pays twice the pair value.
				init.newwin += 20;
				// The animations are started, not awaited. Each StartCoroutine runs until its
				// first yield and then this method continues, so the line colours and sound below
				// are applied in the same frame.
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				// l1p3 and l1p2 take linecolMat for the two matched positions; l1p1 is coloured or
				// greyed below depending on symb1.
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				// PlayClipAtPoint creates a temporary audio source at the fixed world position
				// (250, 0, 220) and removes it when the clip ends. Volume comes from
				// initscript.volume.
				AudioSource.PlayClipAtPoint (initscript.symb1snd, new Vector3 (250, 0, 220), initscript.volume);
				// The third position extends the win when symb1 is wild (0) or the same symbol.
				// Otherwise l1p1 is greyed and only the pair pays; for example, 1,1,4 pays 20.
				if (symb1val == 0 || symb1val == 1) {	
					l1p1.renderer.material = linecolMat;
					init.newwin += 20;
					// symb1 gets the wild material when it is 0 and symbol 1's material when it is
					// 1; exactly one of these two lines applies inside this block.
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 1 on symb3 with a wild on symb2 pays the same as a real pair. Example: 1,0,1
			// pays 20 + 20 = 40, while 1,0,6 pays 20 and greys l1p1.
			if (symb3val == 1 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb1spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 20;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 1) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 20;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild on symb3 with symbol 1 on symb2 gives the same pair award, and the symb1
			// extension is tested the same way, so 0,1,0 pays 40.
			if (symb3val == 0 && symb2val == 1) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 20;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 1) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 20;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Two wilds on the rightmost reels count as symbol 1 only when symb1 is 1; then all
			// three positions light and 40 is added in one step. Three wilds (0,0,0) match none of
			// the 32 patterns, because every wild-wild pattern needs a paying symbol on symb1, so
			// linecheck stays 1000.
			if (symb3val == 0 && symb2val == 0 && symb1val == 1) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				// Here symb1 gets its material in the same step as the other reels, because a
				// wild-wild line needs symb1 to be the paying symbol.
				symb1.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				// 40 equals the pair award plus the extension in the branches above, so wild,
				// wild, 1 pays exactly what 1,1,1 pays.
				init.newwin += 40;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				// All three reel animations start together, because symb1 is part of this match by
				// definition.
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd, new Vector3 (250, 0, 220), initscript.volume);
			}
			// Symbol 2 repeats the pattern with 15 per step: the pair pays 15 and a matching or
			// wild third position adds 15. Example: 2,2,0 pays 30.
			if (symb3val == 2 && symb2val == 2) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb2spriteMaterial;
				symb2.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 2) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 15;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 2 on symb3 with a wild on symb2: 2,0,5 pays 15 with l1p1 grey, and 2,0,2 or
			// 2,0,0 pays 30.
			if (symb3val == 2 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb2spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 2) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 15;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild on symb3, then symbol 2: 0,2,2 pays 30 and 0,2,7 pays 15.
			if (symb3val == 0 && symb2val == 2) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 15;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 2) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 15;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 2 pays 30 at once, the same as 2,2,2.
			if (symb3val == 0 && symb2val == 0 && symb1val == 2) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 30;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd, new Vector3 (250, 0, 220), initscript.volume);
			}	
			// Symbol 3 pays 10 for the pair and 10 more for a matching or wild symb1, so 3,3,3
			// pays 20.
			if (symb3val == 3 && symb2val == 3) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb3spriteMaterial;
				symb2.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 3) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 10;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 3 then a wild: 3,0,8 pays 10 with l1p1 greyed, and 3,0,0 pays 20 with symb1
			// shown as the wild.
			if (symb3val == 3 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb3spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 3) {
					l1p1.renderer.material = linecolMat;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
					init.newwin += 10;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 3 gives the same awards as symbol 3 then wild: 10 for the pair, 20
			// for a full line.
			if (symb3val == 0 && symb2val == 3) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 3) {
					l1p1.renderer.material = linecolMat;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
					init.newwin += 10;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 3 pays 20 at once.
			if (symb3val == 0 && symb2val == 0 && symb1val == 3) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 20;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd, new Vector3 (250, 0, 220), initscript.volume);
			}
			// Symbol 4 pays 5 per step, so 4,4,1 pays 5 and 4,4,4 pays 10. The per-step awards in
			// this method fall 20, 15, 10, 5, 4, 2, 2, 2 from symbol 1 to symbol 8.
			if (symb3val == 4 && symb2val == 4) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb4spriteMaterial;
				symb2.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 4) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 5;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 4 then a wild: 4,0,4 pays 10 and 4,0,3 pays 5.
			if (symb3val == 4 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb4spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 4) {
					l1p1.renderer.material = linecolMat;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
					init.newwin += 5;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 4: 0,4,0 pays 10, with both wild reels shown in the wild material.
			if (symb3val == 0 && symb2val == 4) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 5;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 4) {
					l1p1.renderer.material = linecolMat;
					StartCoroutine (Aniw1p2());
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
					init.newwin += 5;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 4 pays 10 at once.
			if (symb3val == 0 && symb2val == 0 && symb1val == 4) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 10;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd, new Vector3 (250, 0, 220), initscript.volume);
			}
			// Symbol 5 pays 4 per step: 5,5,3 pays 4 and 5,5,0 pays 8.
			if (symb3val == 5 && symb2val == 5) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb5spriteMaterial;
				symb2.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 5) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 4;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 5 then a wild. A 0 on symb1 still extends the win, as in every extension
			// test, so 5,0,0 pays 8.
			if (symb3val == 5 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb5spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 5) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 4;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 5: 0,5,5 pays 8 and 0,5,1 pays 4.
			if (symb3val == 0 && symb2val == 5) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 5) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 4;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 5 pays 8 at once.
			if (symb3val == 0 && symb2val == 0 && symb1val == 5) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 8;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd, new Vector3 (250, 0, 220), initscript.volume);
			}	
			// Symbols 6, 7 and 8 all pay 2 per step, so their blocks differ only in symbol value,
			// material and clip. Example: 6,6,6 pays 4 and 6,6,2 pays 2.
			if (symb3val == 6 && symb2val == 6) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb6spriteMaterial;
				symb2.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 6) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 6 then a wild: 6,0,6 pays 4.
			if (symb3val == 6 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb6spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 6) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 6: 0,6,8 pays 2 and greys l1p1.
			if (symb3val == 0 && symb2val == 6) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 6) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 6 pays 4 at once.
			if (symb3val == 0 && symb2val == 0 && symb1val == 6) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd, new Vector3 (250, 0, 220), initscript.volume);
			}	
			// Symbol 7: the pair pays 2 and a full line pays 4.
			if (symb3val == 7 && symb2val == 7) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb7spriteMaterial;
				symb2.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 7) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 7 then a wild: 7,0,0 pays 4.
			if (symb3val == 7 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb7spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 7) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 7: 0,7,7 pays 4 and 0,7,3 pays 2.
			if (symb3val == 0 && symb2val == 7) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 7) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 7 pays 4 at once.
			if (symb3val == 0 && symb2val == 0 && symb1val == 7) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd, new Vector3 (250, 0, 220), initscript.volume);
			}
			// Symbol 8 is the last paying symbol; a value above 8 on symb3 or symb2 matches no
			// block here and leaves the line unpaid.
			if (symb3val == 8 && symb2val == 8) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb8spriteMaterial;
				symb2.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 8) {
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw1p2());
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Symbol 8 then a wild: 8,0,8 pays 4.
			if (symb3val == 8 && symb2val == 0) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symb8spriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 8) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild then symbol 8: 0,8,0 pays 4.
			if (symb3val == 0 && symb2val == 8) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 2;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd, new Vector3 (250, 0, 220), initscript.volume);
				if (symb1val == 0 || symb1val == 8) {
					l1p1.renderer.material = linecolMat;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw1p2());
					init.newwin += 2;
				} else
					l1p1.renderer.material = linegreyMat;
			}
			// Wild, wild, 8 pays 4. This is the final pattern, so at the test below linecheck
			// shows whether any of the 32 patterns matched.
			if (symb3val == 0 && symb2val == 0 && symb1val == 8) {
				StartCoroutine(blinkwl01p1 ());
				initscript.linecheck = 1;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin += 4;
				StartCoroutine(Aniw3p2());
				StartCoroutine(Aniw2p2());
				StartCoroutine(Aniw1p2());
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd, new Vector3 (250, 0, 220), initscript.volume);
			}
			// Only a line with no match moves on from here. The else belongs to the inner if, so
			// when linecheck is 1 this method calls neither checknextline nor checksouls. With no
			// win, nrwlines greater than currentline leads to checknextline; otherwise checksouls
			// starts under the souls component, so its lifetime follows that object. Example:
			// nrwlines 5 and currentline 5 start checksouls.
			if (initscript.linecheck == 1000)
				if (init.nrwlines > currentline)
					checknextline();
				else
					souls.StartCoroutine(souls.checksouls ());
		} else {
			// Help is showing: nothing is scored, the line segments and reel materials are left as
			// they are, and newwin stays 0 from the reset above. This 0.1 second wait is the
			// coroutine's only yield.
			yield return new WaitForSeconds(0.1f);
			// pause_line01rtl is started as a new coroutine, not awaited, so this coroutine ends
			// right after starting it.
			StartCoroutine(pause_line01rtl());
		}	
	}
}
