/*
 * Scores payline 1 in one pass of the checkline01rtl coroutine. It compares symb4val, symb3val,
 * symb2val and symb1val, where 0 matches anything and 1 to 8 are the paying symbols, against five
 * patterns for each symbol, and the patterns are built so that at most one block fires per call. A
 * firing block starts Anidefault and blinkwl01p1, gives each matched reel its wild or symbol
 * material, colours matched line segments with linecolMat and greys the rest. It adds to
 * init.newwin a per-symbol unit times one less than the number of matched reels. After a call, the
 * shared fields init.newwin, initscript.linecheck, initscript.wline1 and initscript.lineside hold
 * the result. When nothing matched, linecheck keeps 1000 and control passes to checknextline or to
 * souls.checksouls, depending on init.nrwlines and currentline.
 */
using UnityEngine;
using System.Collections;

public partial class checklines4reels : MonoBehaviour 
{

	public virtual IEnumerator checkline01rtl () 
{
		// blinkline and sidepay are set before the help check, so they hold 0 and 2 even when help
		// is open and no scoring happens.
		blinkline = 0;
		sidepay = 2;

		// newwin is cleared on every call, the help branch included. Because at most one block
		// below adds to it, its value after the checks is exactly this line's payout, and 0 when
		// no block fires.
		init.newwin = 0;
		// lineside is also set before the help check, so it reads 2 from here on whether or not
		// the line is scored.
		initscript.lineside = 2;

		// Scoring runs only when helpaktiv is exactly 0. Any other value, not just 1, takes the
		// else branch at the bottom.
		if (init.helpaktiv==0){
		  	// Every winning block overwrites this value with 1, and the test at the end reads it
		  	// to decide whether this method moves on by itself. A value outside 0 to 8 on the
		  	// deciding reels matches no block, leaves 1000 in place and so counts as a losing
		  	// line.
		  	initscript.linecheck = 1000;//dummy control
		//gameplay//
			if (symb4val == 1 && symb3val ==1)
			{

				// Both rightmost reels hold symbol 1. The conditions split every case: reel 4
				// either names the symbol (the s,s and s,wild blocks) or is wild, then reel 3
				// names it (wild,s) or is wild too, and so on. So for any reel values at most one
				// of the forty blocks fires, and four wilds fire none. StartCoroutine runs
				// Anidefault and blinkwl01p1 up to their first yield right away, so those steps
				// come before the materials below.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());

				// Setting 1 here removes the 1000 marker, which stops the end of this method from
				// moving to the next line or the bonus check.
				initscript.linecheck = 1;
				// Both reels get the symbol 1 material; in this pattern neither is wild.
				symb4.renderer.material = initscript.symb1spriteMaterial;
				symb3.renderer.material = initscript.symb1spriteMaterial;
				// wline1 is set to 1 in every winning block and is not cleared anywhere in this
				// method, so a losing line leaves whatever value it already had.
				initscript.wline1 = 1;
				// Symbol 1 pays in units of 20. The first two matching reels together earn one
				// unit and each further matching reel adds one more, so 2, 3 or 4 in a row give
				// 20, 40 or 60.
				init.newwin +=20; 
				// Reels 4 and 3 always belong to a win, so their animations start unconditionally.
				// Aniw2p2 and Aniw1p2 start only when those reels extend the run.
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				// The segments for reels 4 and 3 are coloured at once; segments for reels 2 and 1
				// depend on the checks below.
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				// PlayClipAtPoint plays the clip once from a temporary source at a fixed world
				// position with the shared volume. Only the clip changes from symbol to symbol.
				AudioSource.PlayClipAtPoint (initscript.symb1snd,new Vector3 (250,0,220), initscript.volume);

				// Reel 2 extends the run if it is wild (0) or the same symbol. Example: reels 4 to
				// 1 reading 1,1,0,3 take this branch for +20 (40 so far), then fail on reel 1,
				// which turns grey, for a total of 40.
				if (symb2val == 0 || symb2val == 1){
					l1p2.renderer.material = linecolMat;
					init.newwin += 20;
					// A wild that extends a run keeps the wild material instead of being drawn as
					// the symbol it stands for.
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Reel 1 is examined only after reel 2 matched, because a run must be unbroken
					// from the right. With 1,1,4,1 the 1 on reel 1 never pays.
					if (symb1val == 0 || symb1val == 1){
						l1p1.renderer.material = linecolMat;
						init.newwin += 20;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					// When reel 2 breaks the run both remaining segments turn grey, whatever reel
					// 1 holds.
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Symbol 1 with a wild on reel 3. It scores the same as two natural 1s: 20 for the
			// pair, then 20 per further match, so 1,0,0,1 pays 60.
			if (symb4val == 1 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb1spriteMaterial;
				// Reel 3 is 0 here, so it is drawn with the wild material while reel 4 shows
				// symbol 1.
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=20; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 1){
					l1p2.renderer.material = linecolMat;
					// The reel 2 unit is added before reel 1 is checked, so 1,0,1,x stands at 40
					// even when reel 1 misses.
					init.newwin += 20;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// For symbol 1, reel 1 pays if it is 0 or 1; a 2 to 8 there ends the run and
					// greys its segment.
					if (symb1val == 0 || symb1val == 1){
						l1p1.renderer.material = linecolMat;
						init.newwin += 20;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Reel 4 is wild and reel 3 names symbol 1, so the whole line scores as symbol 1. A
			// wild on reel 4 next to a different symbol on reel 3 is decided by reel 3. The blocks
			// that look first at reel 2 need reel 3 to be wild as well.
			if (symb4val == 0 && symb3val == 1)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				// Only reel 4 gets the wild material in this pattern; reel 3 gets the symbol
				// material.
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=20; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 1){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 1) symb2.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Here the unit is added after the material and animation calls. The order of
					// these statements inside a block does not change the total.
					init.newwin += 20;
					if (symb1val == 0 || symb1val == 1){
						l1p1.renderer.material = linecolMat;
						init.newwin += 20;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Two leading wilds with symbol 1 on reel 2. The first three reels already form a run
			// of three, so two units are added at once and reel 1 can add the third.
			if (symb4val == 0 && symb3val == 0 && symb2val == 1)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				// 40 is two units of 20: reels 4, 3 and 2 are all settled before any further
				// check.
				init.newwin +=40; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				// Reel 1 is the only open position here, so a miss greys just its own segment.
				// Example: 0,0,1,5 pays 40 and 0,0,1,0 pays 60.
				if (symb1val == 0 || symb1val == 1){
					l1p1.renderer.material = linecolMat;
					init.newwin += 20;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 1) symb1.renderer.material = initscript.symb1spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				// In the wild-led three- and four-reel blocks the sound plays after all visual
				// changes instead of right after the first two reels. The clip is the same either
				// way.
				AudioSource.PlayClipAtPoint (initscript.symb1snd,new Vector3 (250,0,220), initscript.volume);
			}

			// Three wilds followed by symbol 1 form a full run of four, paid as three units at
			// once: 60, the same as four natural 1s. All four reels at 0 reach none of these
			// blocks, so that line pays nothing and is treated as a loss.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 1)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb1spriteMaterial;
				initscript.wline1 = 1;
				// 60 is three units of 20, one for the pair and one for each of the two further
				// reels.
				init.newwin +=60; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				// Every segment is coloured, so no block of this shape sets the grey material.
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb1snd,new Vector3 (250,0,220), initscript.volume);
			}
			// Symbol 2 uses the same five patterns with a unit of 15 and its own material and
			// sound: 15 for two in a row, 30 for three, 45 for four.
			if (symb4val == 2 && symb3val ==2)
			{

				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb2spriteMaterial;
				symb3.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				// Example: 2,2,0,7 pays 15 here plus 15 for the wild on reel 2, and stops at reel
				// 1, for a total of 30.
				init.newwin +=15; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd,new Vector3 (250,0,220), initscript.volume);
				
				// The extension test accepts only 0 or 2, so a 1 on reel 2 ends a symbol-2 run
				// even though symbol 1 pays more.
				if (symb2val == 0 || symb2val == 2){
					l1p2.renderer.material = linecolMat;
					init.newwin += 15;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 2){
						l1p1.renderer.material = linecolMat;
						init.newwin += 15;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Symbol 2 with a wild on reel 3. For 2,0,2,2 the method adds 15 + 15 + 15 = 45.
			if (symb4val == 2 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb2spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=15; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 2){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// As in the other wild-on-reel-3 blocks, the unit is added after the animation
					// call; the sum is unaffected.
					init.newwin += 15;
					if (symb1val == 0 || symb1val == 2){
						l1p1.renderer.material = linecolMat;
						init.newwin += 15;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Wild on reel 4, symbol 2 on reel 3. Reel 4 is 0, so none of the symbol-2 blocks that
			// need reel 4 equal to 2 can also fire.
			if (symb4val == 0 && symb3val == 2)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=15; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 2){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 2) symb2.renderer.material = initscript.symb2spriteMaterial;
					// With 0,2,0,3 the method adds 15 twice and then greys only the segment for
					// reel 1: 30 in total.
					init.newwin += 15;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 2){
						l1p1.renderer.material = linecolMat;
						init.newwin += 15;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Three-reel start 0,0,2 is worth two units of 15. Reel 1 adds 15 more if it is wild
			// or 2.
			if (symb4val == 0 && symb3val == 0 && symb2val == 2)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				// 30 is two units of 15 for the settled reels 4, 3 and 2.
				init.newwin +=30; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 2){
					l1p1.renderer.material = linecolMat;
					init.newwin += 15;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 2) symb1.renderer.material = initscript.symb2spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd,new Vector3 (250,0,220), initscript.volume);
			}

			// A four-reel run led by three wilds with symbol 2 on reel 1 pays 45, three units of
			// 15.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 2)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb2spriteMaterial;
				initscript.wline1 = 1;
				// 45 = 3 × 15, matching four natural 2s.
				init.newwin +=45; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb2snd,new Vector3 (250,0,220), initscript.volume);
			}
//3
			if (symb4val == 3 && symb3val ==3)
			{

				// Symbol 3 uses a unit of 10, so runs of 2, 3 and 4 pay 10, 20 and 30.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb3spriteMaterial;
				symb3.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				// The pair on reels 4 and 3 is worth one unit of 10.
				init.newwin +=10; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 3,3,3,8 passes this test for +10, then fails on reel 1 for a total of
				// 20.
				if (symb2val == 0 || symb2val == 3){
					l1p2.renderer.material = linecolMat;
					init.newwin += 10;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 3){
						l1p1.renderer.material = linecolMat;
						init.newwin += 10;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Symbol 3 with a wild on reel 3. With 3,0,4,3 the run stops at reel 2 and pays 10.
			// The 3 on reel 1 is never examined.
			if (symb4val == 3 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb3spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=10; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 3){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Adding 10 here brings 3,0,3,x to 20 before reel 1 is considered.
					init.newwin += 10;
					if (symb1val == 0 || symb1val == 3){
						l1p1.renderer.material = linecolMat;
						init.newwin += 10;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Wild, then symbol 3 on reel 3. Example: 0,3,3,0 pays 10 + 10 + 10 = 30, the full
			// four-reel amount.
			if (symb4val == 0 && symb3val == 3)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=10; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 3){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 3) symb2.renderer.material = initscript.symb3spriteMaterial;
					// Reel 2 matched, so the running total for a symbol-3 line is now 20.
					init.newwin += 10;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 3){
						l1p1.renderer.material = linecolMat;
						init.newwin += 10;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// 0,0,3 is a three-reel run worth 20, two units of 10. Reel 1 can add the last 10.
			if (symb4val == 0 && symb3val == 0 && symb2val == 3)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				// 20 is two units of 10 for reels 4, 3 and 2 together.
				init.newwin +=20; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 3){
					l1p1.renderer.material = linecolMat;
					init.newwin += 10;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 3) symb1.renderer.material = initscript.symb3spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd,new Vector3 (250,0,220), initscript.volume);
			}

			// Three wilds then symbol 3 on reel 1 pays 30, three units of 10.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 3)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb3spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=30; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb3snd,new Vector3 (250,0,220), initscript.volume);
			}
			//4
			if (symb4val == 4 && symb3val ==4)
			{

				// Symbol 4 uses a unit of 5, so runs of 2, 3 and 4 pay 5, 10 and 15.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb4spriteMaterial;
				symb3.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				// One unit of 5 for the pair on reels 4 and 3.
				init.newwin +=5; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 4,4,0,4 takes this branch and the next, ending at 15.
				if (symb2val == 0 || symb2val == 4){
					l1p2.renderer.material = linecolMat;
					init.newwin += 5;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 4){
						l1p1.renderer.material = linecolMat;
						init.newwin += 5;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Symbol 4 with a wild on reel 3. 4,0,6,4 pays 5: reel 2 breaks the run, so reels 2
			// and 1 turn grey.
			if (symb4val == 4 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb4spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=5; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 4){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;
					// Second unit of 5; the line now stands at 10.
					init.newwin += 5;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 4){
						l1p1.renderer.material = linecolMat;
						init.newwin += 5;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Wild, then symbol 4 on reel 3. 0,4,0,0 pays 15, with three of the four reels drawn
			// as wilds.
			if (symb4val == 0 && symb3val == 4)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=5; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 4){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 4) symb2.renderer.material = initscript.symb4spriteMaterial;
					// Reel 2 matched, bringing a symbol-4 line to 10.
					init.newwin += 5;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 4){
						l1p1.renderer.material = linecolMat;
						init.newwin += 5;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Two wilds then symbol 4 on reel 2: two units of 5 at once, plus 5 if reel 1 also
			// matches.
			if (symb4val == 0 && symb3val == 0 && symb2val == 4)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				// 10 is two units of 5.
				init.newwin +=10; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 4){
					l1p1.renderer.material = linecolMat;
					init.newwin += 5;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 4) symb1.renderer.material = initscript.symb4spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd,new Vector3 (250,0,220), initscript.volume);
			}
			
			// Three wilds then symbol 4 pays 15, the same as four natural 4s.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 4)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb4spriteMaterial;
				initscript.wline1 = 1;
				// 15 = 3 × 5.
				init.newwin +=15; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb4snd,new Vector3 (250,0,220), initscript.volume);
			}
			//5
			if (symb4val == 5 && symb3val ==5)
			{

				// Symbol 5 uses a unit of 4, so runs of 2, 3 and 4 pay 4, 8 and 12.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb5spriteMaterial;
				symb3.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				// One unit of 4 for the pair on reels 4 and 3.
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 5,5,5,0 passes both extension tests and ends at 12.
				if (symb2val == 0 || symb2val == 5){
					l1p2.renderer.material = linecolMat;
					init.newwin += 4;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 5){
						l1p1.renderer.material = linecolMat;
						init.newwin += 4;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Symbol 5 with a wild on reel 3. In this block the reel 2 unit is added before its
			// material is set, as in the natural-pair blocks.
			if (symb4val == 5 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb5spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 5){
					l1p2.renderer.material = linecolMat;
					// The running total for 5,0,5 or 5,0,0 is 8 at this point.
					init.newwin += 4;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 5){
						l1p1.renderer.material = linecolMat;
						init.newwin += 4;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Wild, then symbol 5 on reel 3. Example: 0,5,2,5 pays 4, and the 5 on reel 1 is
			// ignored because reel 2 broke the run.
			if (symb4val == 0 && symb3val == 5)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 5){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 5) symb2.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Second unit of 4; the line stands at 8.
					init.newwin += 4;
					if (symb1val == 0 || symb1val == 5){
						l1p1.renderer.material = linecolMat;
						init.newwin += 4;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}

			// Two wilds then symbol 5 on reel 2 start at 8, two units of 4.
			if (symb4val == 0 && symb3val == 0 && symb2val == 5)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				// 8 = 2 × 4 for the three settled reels.
				init.newwin +=8; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 5){
					l1p1.renderer.material = linecolMat;
					init.newwin += 4;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 5) symb1.renderer.material = initscript.symb5spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd,new Vector3 (250,0,220), initscript.volume);
			}

			// Three wilds then symbol 5 pays 12.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 5)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb5spriteMaterial;
				initscript.wline1 = 1;
				// 12 = 3 × 4.
				init.newwin +=12; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb5snd,new Vector3 (250,0,220), initscript.volume);
			}

			//6
			
			if (symb4val == 6 && symb3val ==6)
			{

				// Symbol 6 uses a unit of 2, so runs of 2, 3 and 4 pay 2, 4 and 6.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb6spriteMaterial;
				symb3.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				// One unit of 2 for the pair on reels 4 and 3.
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 6,6,0,1 ends at 4: +2 here, then reel 1 turns grey.
				if (symb2val == 0 || symb2val == 6){
					l1p2.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 6){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Symbol 6 with a wild on reel 3. 6,0,0,0 scores as a full run of symbol 6 worth 6,
			// with three reels drawn as wilds.
			if (symb4val == 6 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb6spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 6){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Reel 2 unit of 2; the total for a symbol-6 line is 4 here.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 6){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Wild, then symbol 6 on reel 3, scored with the same unit of 2.
			if (symb4val == 0 && symb3val == 6)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 6){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 6) symb2.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Line total is now 4; reel 1 can bring it to 6.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 6){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Two wilds then symbol 6 on reel 2 start at 4, two units of 2.
			if (symb4val == 0 && symb3val == 0 && symb2val == 6)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				// 4 = 2 × 2.
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 6){
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 6) symb1.renderer.material = initscript.symb6spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd,new Vector3 (250,0,220), initscript.volume);
			}
			
			// Three wilds then symbol 6 pays 6.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 6)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb6spriteMaterial;
				initscript.wline1 = 1;
				// 6 = 3 × 2.
				init.newwin +=6; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb6snd,new Vector3 (250,0,220), initscript.volume);
			}
//7
			if (symb4val == 7 && symb3val ==7)
			{

				// Symbol 7 has the same unit of 2 as symbol 6, so 2, 4 and 6 for runs of 2, 3 and
				// 4. Symbols 6, 7 and 8 pay the same amounts and differ only in material and
				// sound.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());

				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb7spriteMaterial;
				symb3.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				// One unit of 2 for the pair on reels 4 and 3.
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 7,7,7,7 passes both tests and ends at 6.
				if (symb2val == 0 || symb2val == 7){
					l1p2.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 7){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Symbol 7 with a wild on reel 3. 7,0,8,7 pays 2: the 8 on reel 2 stops the run.
			if (symb4val == 7 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb7spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 7){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Second unit of 2; the line stands at 4.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 7){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Wild, then symbol 7 on reel 3. 0,7,0,7 pays 6.
			if (symb4val == 0 && symb3val == 7)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 7){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 7) symb2.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Reel 2 matched, bringing the line to 4.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 7){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Two wilds then symbol 7 on reel 2 start at 4, two units of 2.
			if (symb4val == 0 && symb3val == 0 && symb2val == 7)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				// 4 = 2 × 2 for reels 4, 3 and 2.
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 7){
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 7) symb1.renderer.material = initscript.symb7spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd,new Vector3 (250,0,220), initscript.volume);
			}
			
			// Three wilds then symbol 7 pays 6.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 7)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb7spriteMaterial;
				initscript.wline1 = 1;
				// 6 = 3 × 2.
				init.newwin +=6; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb7snd,new Vector3 (250,0,220), initscript.volume);
			}
//8
			
			if (symb4val == 8 && symb3val ==8)
			{

				// Symbol 8 is the highest value tested. A deciding reel holding 9 or more falls
				// through every block and leaves linecheck at 1000. Runs of 2, 3 and 4 pay 2, 4
				// and 6.
				StartCoroutine (Anidefault ());
				StartCoroutine (blinkwl01p1 ());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb8spriteMaterial;
				symb3.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				// One unit of 2 for the pair on reels 4 and 3.
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd,new Vector3 (250,0,220), initscript.volume);
				
				// Example: 8,8,0,3 ends at 4 with the segment for reel 1 greyed.
				if (symb2val == 0 || symb2val == 8){
					l1p2.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					if (symb1val == 0 || symb1val == 8){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Symbol 8 with a wild on reel 3, scored exactly like the symbol 7 case but with the
			// symbol 8 material and sound.
			if (symb4val == 8 && symb3val == 0)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symb8spriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 8){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Second unit of 2; the line stands at 4.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 8){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Wild, then symbol 8 on reel 3. 0,8,8,8 pays 6.
			if (symb4val == 0 && symb3val == 8)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				init.newwin +=2; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd,new Vector3 (250,0,220), initscript.volume);
				
				if (symb2val == 0 || symb2val == 8){
					l1p2.renderer.material = linecolMat;
					if (symb2val == 0) symb2.renderer.material = initscript.symbwildspriteMaterial;
					if (symb2val == 8) symb2.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw2p2 ());
					// Reel 2 matched, bringing the line to 4.
					init.newwin += 2;
					if (symb1val == 0 || symb1val == 8){
						l1p1.renderer.material = linecolMat;
						init.newwin += 2;
						if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
						if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
						StartCoroutine (Aniw1p2 ());
					} else l1p1.renderer.material = linegreyMat;
				} else {
					l1p1.renderer.material = linegreyMat;
					l1p2.renderer.material = linegreyMat;
				}
			}
			
			// Two wilds then symbol 8 on reel 2 start at 4, two units of 2.
			if (symb4val == 0 && symb3val == 0 && symb2val == 8)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				// 4 = 2 × 2.
				init.newwin +=4; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				
				if (symb1val == 0 || symb1val == 8){
					l1p1.renderer.material = linecolMat;
					init.newwin += 2;
					if (symb1val == 0) symb1.renderer.material = initscript.symbwildspriteMaterial;
					if (symb1val == 8) symb1.renderer.material = initscript.symb8spriteMaterial;
					StartCoroutine (Aniw1p2 ());
				} else l1p1.renderer.material = linegreyMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd,new Vector3 (250,0,220), initscript.volume);
			}
			
			// Three wilds then symbol 8 pays 6. This is the last pattern, so a line that reaches
			// the test below without a match is a loss.
			if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 8)
			{
				
				StartCoroutine (Anidefault());
				StartCoroutine (blinkwl01p1());
				
				initscript.linecheck = 1;
				symb4.renderer.material = initscript.symbwildspriteMaterial;
				symb3.renderer.material = initscript.symbwildspriteMaterial;
				symb2.renderer.material = initscript.symbwildspriteMaterial;
				symb1.renderer.material = initscript.symb8spriteMaterial;
				initscript.wline1 = 1;
				// 6 = 3 × 2.
				init.newwin +=6; 
				StartCoroutine (Aniw4p2 ());
				StartCoroutine (Aniw3p2 ());
				StartCoroutine (Aniw2p2 ());
				StartCoroutine (Aniw1p2 ());
				l1p4.renderer.material = linecolMat;
				l1p3.renderer.material = linecolMat;
				l1p2.renderer.material = linecolMat;
				l1p1.renderer.material = linecolMat;
				AudioSource.PlayClipAtPoint (initscript.symb8snd,new Vector3 (250,0,220), initscript.volume);
			}
			
			// Only a losing line gets past this test, because every winning block replaced the
			// 1000; after a win this method starts neither follow-up. The else pairs with the
			// inner if, so it means no further line remains, not that linecheck differs from 1000.
			// With nrwlines = 5 and currentline = 5 the inner test fails, and checksouls is
			// started through the souls component, so that coroutine runs on souls rather than on
			// this one.
			if (initscript.linecheck == 1000)
				if (init.nrwlines > currentline)
					checknextline ();
				else
					souls.StartCoroutine(souls.checksouls());
		}else{
			// This is the only place the coroutine yields. WaitForSeconds counts scaled game time,
			// so the 0.1 s wait stretches if the time scale is lowered.
			yield return new WaitForSeconds (0.1f);
			// After the wait, pause_line01rtl is started on this component and this coroutine
			// ends. helpaktiv is not read again here, and newwin stays at the 0 set above.
			StartCoroutine (pause_line01rtl ());
		}
	}
}
