/*
 * Scores one payline of four reels from the values in symb4val to symb1val. A value of 0 is a wild
 * and 1 to 8 are paying symbols. CheckW runs as a coroutine: it clears the line's win and then
 * tests a fixed set of patterns that start at reel 4 and extend toward reel 1. The one pattern
 * that matches swaps the reel materials, colours or greys the segments l1p4 to l1p1, starts the
 * highlight coroutines and plays that symbol's clip. initscript.linecheck is set to 1000 before
 * the checks and to 1 by any match, so the end of the method can tell whether the line paid. If it
 * did not, the method hands on to checknextline or to souls.checksouls, and a non-zero
 * init.helpaktiv skips scoring altogether.
 */
using UnityEngine;
using System.Collections;

public partial class checklines4reels : MonoBehaviour {
	
    /// <summary>
    /// Must be started through StartCoroutine. The pay for a run grows by one fixed unit for each
    /// reel beyond the first, so a run of n reels pays unit × (n − 1). Symbol 1 uses a unit of 20,
    /// 2 uses 15, 3 uses 10, 4 uses 5, 5 uses 4, and 6, 7 and 8 use 2. A run needs at least two
    /// reels; a lone symbol on reel 4 pays nothing.
    /// </summary>
    private IEnumerator CheckW()
    {
        // These four assignments come before the helpaktiv test, so they are reset on every call,
        // on both the scoring path and the skipped path.
        blinkline = 0;
      	sidepay = 2;
     	// Zeroed here and only ever increased below, so once the checks finish init.newwin holds
     	// the payout of this one line, not a total carried over from earlier calls.
     	init.newwin = 0;
     	initscript.lineside = 2;
     	
     	// Only a zero helpaktiv lets the line be scored. Any other value skips every pattern block
     	// and goes to the 0.1 second wait at the end, leaving newwin at 0 and linecheck untouched.
     	if (init.helpaktiv == 0)
     	{
        // 1000 marks that no pattern matched. Every winning block overwrites it with 1, and the
        // test after the last block relies on this to decide whether to hand the line on.
        initscript.linecheck= 1000;
    	// This is the block for symbol 1 on both reel 4 and reel 3. The top-level conditions of
    	// all the blocks exclude each other: each fixes how many leading reels are wild (none,
    	// reel 4 alone, reels 4 and 3, or reels 4 to 2) and which non-wild value comes first. So
    	// at most one block runs per call. Example: 1,2,1,1 matches none, because the first two
    	// reels differ and neither is a wild.
    	if (symb4val == 1 && symb3val == 1)
    	{
    	// StartCoroutine runs a coroutine at once up to its first yield, so the first step of
    	// Anidefault takes effect before blinkwl01p1 and the Aniw coroutines begin. Every winning
    	// block keeps this same order.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	// Once this is no longer 1000, the hand-off at the end of the method is skipped. A winning
     	// line therefore ends this coroutine without calling checknextline or souls.checksouls.
     	initscript.linecheck= 1;
     	// Reels 4 and 3 both show symbol 1 here, so both take symbol 1's material from initscript.
     	symb4.renderer.material = initscript.symb1spriteMaterial;
     	symb3.renderer.material = initscript.symb1spriteMaterial;
     	// Every winning block sets wline1 to 1, and nothing in this method clears it.
     	initscript.wline1 = 1;
     	// First step of the run: two matching reels pay one unit, 20 for symbol 1. Each further
     	// matching reel toward reel 1 adds another 20.
     	init.newwin = init.newwin + 20;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	// Segments l1p4 and l1p3 are coloured for any run of at least two reels. The nested checks
     	// below decide l1p2 and l1p1.
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	// PlayClipAtPoint plays the clip once at the fixed world position (250, 0, 220) at
     	// initscript.volume. Each winning block plays the clip of the symbol it pays for and never
     	// a wild clip.
     	AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0, 220), initscript.volume);
    	// The run reaches reel 2 when that reel is a wild or the same symbol. Example 1,1,0,3: the
    	// run enters here and adds 20 for a total of 40. Reel 2 gets the wild material and l1p1 is
    	// greyed, because the 3 on reel 1 breaks the run.
    	if (symb2val == 0 || symb2val == 1)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 20;
     	// Reel 2 keeps the look of the value it actually shows: the wild material for 0 and symbol
     	// 1's material for 1.
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 1)symb2.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	// Reel 1 is tested only inside the reel 2 branch, so a run must be unbroken from reel 4.
    	// Example 1,1,5,1 pays only 20, even though reel 1 matches.
    	if (symb1val == 0 || symb1val == 1)
    	{
    	l1p1.renderer.material = linecolMat;
     	// A full run of four pays 20 + 20 + 20 = 60 for symbol 1.
     	init.newwin = init.newwin + 20;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 1)symb1.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// The run stopped at reel 2, so the last segment is greyed rather than coloured.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// The run stopped at reel 3, so both remaining segments are greyed.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w2
    	if (symb4val == 1 && symb3val == 0)
    	{
    	// Symbol 1 on reel 4 with a wild on reel 3. The wild counts as symbol 1, so this block
    	// pays exactly like the first one; only the material of reel 3 differs. Example 1,0,1,7
    	// pays 20 + 20 = 40, and l1p1 is greyed.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb1spriteMaterial;
     	// Reel 3 holds value 0, so it shows the wild material while the run is scored as symbol 1.
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 20;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	// The clip is symbol 1's, since the wild on reel 3 stands in for symbol 1.
     	AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 1)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 1)symb2.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	// Here the payout is added after the material swap and the animation start, unlike the
     	// first block. Nothing in between reads newwin, so the total is the same.
     	init.newwin = init.newwin + 20;
    	// Reel 1 must also be a wild or a 1. Example 1,0,0,0 reaches this point and pays 60, with
    	// reels 3 to 1 drawn as wilds.
    	if (symb1val == 0 || symb1val == 1)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 20;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 1)symb1.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// A run of three: 40 paid in total, last segment grey.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// A run of two: 20 paid, and l1p2 and l1p1 are greyed.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w2
    	
    	
    	//w3
    	if (symb4val == 0 && symb3val == 1)
    	{
    	// Wild on reel 4 with symbol 1 on reel 3. A wild on the first reel takes the value of the
    	// next non-wild reel, here 1, and the run is scored in the same way. Example 0,1,1,1 pays
    	// 60.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	// Reel 4 holds value 0, so it gets the wild material, and reel 3 gets symbol 1's.
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb1spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 20;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 1)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 1)symb2.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	// Example 0,1,0,4: the wild on reel 2 extends the run to three reels for 40, and the 4 on
    	// reel 1 ends it.
    	init.newwin = init.newwin + 20;
    	if (symb1val == 0 || symb1val == 1)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 20;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 1)symb1.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Run of three ends at reel 2; l1p1 stays grey.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Only reels 4 and 3 form the run here: 20 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w3
    	
    	
    	//w4
    	if (symb4val == 0 && symb3val == 0 && symb2val == 1)
    	{
    	// Reels 4 and 3 are both wild and symbol 1 is on reel 2. The first real symbol decides
    	// what the wilds stand for, and the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb1spriteMaterial;
     	initscript.wline1 = 1;
     	// The three-reel run is paid in one step: 2 × 20 = 40. This equals the pay for 1,1,1 or
     	// 1,0,1 reaching reel 2 in the blocks above.
     	init.newwin = init.newwin + 40;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	// All three upper segments are coloured without further tests, because the condition of
     	// this block already covers reels 4 to 2.
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	// Only reel 1 is still open. Example 0,0,1,0 or 0,0,1,1 adds 20, for 60 in total.
    	if (symb1val == 0 || symb1val == 1)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 20;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 1)symb1.renderer.material = initscript.symb1spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Reel 1 breaks the run: 40 paid, l1p1 grey.
    	l1p1.renderer.material = linegreyMat;
    	}
     	// In this block the clip plays after the reel 1 check instead of before it. The totals and
     	// materials are the same either way.
     	AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0, 220), initscript.volume);
     	}//w4
     	
     	
     	//w5
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 1)
    	{
    	// Three wilds and then symbol 1 on reel 1 make a full four-reel run, with every segment
    	// coloured. If reel 1 is also wild (0,0,0,0), no block in the method matches, so four
    	// wilds pay nothing and linecheck stays 1000.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb1spriteMaterial;
     	initscript.wline1 = 1;
     	// 3 × 20 = 60, the same as four real symbol 1s; wilds neither raise nor lower the pay.
     	init.newwin = init.newwin + 60;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w5
    	
    	
    	//w01
    	if (symb4val == 2 && symb3val == 2)
    	{
    	// Symbol 2 follows the same five patterns with a unit of 15, so runs of two, three and
    	// four pay 15, 30 and 45.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb2spriteMaterial;
     	symb3.renderer.material = initscript.symb2spriteMaterial;
     	initscript.wline1 = 1;
     	// First unit of 15 for the two-reel run. Example 2,2,2,6 pays 15 + 15 = 30, with l1p1
     	// grey.
     	init.newwin = init.newwin + 15;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0, 220), initscript.volume);
    	// Reel 2 extends the run only if it is a wild or symbol 2. Any other value ends the run,
    	// including a higher-paying symbol such as 1.
    	if (symb2val == 0 || symb2val == 2)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 15;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 2)symb2.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 2)
    	{
    	l1p1.renderer.material = linecolMat;
     	// A full run: 15 + 15 + 15 = 45.
     	init.newwin = init.newwin + 15;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 2)symb1.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Run of three ends here: 30 in total.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Run of two ends here: 15 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w02
    	if (symb4val == 2 && symb3val == 0)
    	{
    	// Symbol 2 with a wild on reel 3. Example 2,0,2,2 pays 15 + 15 + 15 = 45.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb2spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 15;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 2)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 2)symb2.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	// As in the other wild-on-reel-3 blocks, the reel 2 payout comes after its animation
     	// starts; the sum is unaffected.
     	init.newwin = init.newwin + 15;
    	if (symb1val == 0 || symb1val == 2)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 15;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 2)symb1.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Run of three: 30 paid, last segment grey.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Run ended at reel 3: 15 paid, both lower segments grey.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w02
    	
    	
    	//w03
    	if (symb4val == 0 && symb3val == 2)
    	{
    	// Wild on reel 4 and then symbol 2, so the wild takes the value 2. Example 0,2,8,2: reel 2
    	// breaks the run, so 15 is paid and reel 1 is never looked at, though it shows 2.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb2spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 15;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 2)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 2)symb2.renderer.material = initscript.symb2spriteMaterial;
     	// Here the payout is added before the reel 2 animation starts; the sum is the same.
     	init.newwin = init.newwin + 15;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 2)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 15;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 2)symb1.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Run of three ends at reel 2: 30 paid.
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w03
    	
    	
    	//w04
    	if (symb4val == 0 && symb3val == 0 && symb2val == 2)
    	{
    	// Two wilds and then symbol 2 on reel 2, so the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb2spriteMaterial;
     	initscript.wline1 = 1;
     	// 2 × 15 = 30 for reels 4 to 2 in one step.
     	init.newwin = init.newwin + 30;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 2)
    	{
    	l1p1.renderer.material = linecolMat;
     	// Example 0,0,2,0 pays 30 + 15 = 45, with reel 1 drawn as a wild.
     	init.newwin = init.newwin + 15;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 2)symb1.renderer.material = initscript.symb2spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Reel 1 is neither 0 nor 2: 30 paid.
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0, 220), initscript.volume);
     	}//w04
     	
     	
     	//w05
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 2)
    	{
    	// Three wilds and symbol 2 on reel 1 pay 3 × 15 = 45 at once, the same as four real symbol
    	// 2s.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb2spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 45;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w05
    	
    	
    	//w11
    	if (symb4val == 3 && symb3val == 3)
    	{
    	// Symbol 3 uses a unit of 10, so runs of two, three and four pay 10, 20 and 30.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb3spriteMaterial;
     	symb3.renderer.material = initscript.symb3spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 3,3,4,3: reel 2 breaks the run, so only this 10 is paid and l1p2 and l1p1 are
     	// greyed.
     	init.newwin = init.newwin + 10;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0, 220), initscript.volume);
    	// Reel 2 is a wild or symbol 3: another 10, for 20.
    	if (symb2val == 0 || symb2val == 3)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 10;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 3)symb2.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 3)
    	{
    	l1p1.renderer.material = linecolMat;
     	// A full run of symbol 3: 30.
     	init.newwin = init.newwin + 10;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 3)symb1.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w12
    	if (symb4val == 3 && symb3val == 0)
    	{
    	// Symbol 3 with a wild on reel 3. Example 3,0,3,3 pays 10 + 10 + 10 = 30.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb3spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 10;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 3)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 3)symb2.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 10;
    	if (symb1val == 0 || symb1val == 3)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 10;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 3)symb1.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Only reels 4 and 3 match: 10 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w12
    	
    	
    	//w23
    	if (symb4val == 0 && symb3val == 3)
    	{
    	// Wild on reel 4 and then symbol 3. Example 0,3,0,1 pays 10 + 10 = 20, and l1p1 is greyed.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb3spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 10;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 3)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 3)symb2.renderer.material = initscript.symb3spriteMaterial;
     	// Added before the reel 2 animation starts in this block; the order does not change the
     	// total.
     	init.newwin = init.newwin + 10;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 3)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 10;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 3)symb1.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w23
    	
    	
    	//w24
    	if (symb4val == 0 && symb3val == 0 && symb2val == 3)
    	{
    	// Two wilds and then symbol 3 on reel 2, so the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb3spriteMaterial;
     	initscript.wline1 = 1;
     	// 2 × 10 = 20 in one step.
     	init.newwin = init.newwin + 20;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 3)
    	{
    	l1p1.renderer.material = linecolMat;
     	// Example 0,0,3,3 pays 20 + 10 = 30.
     	init.newwin = init.newwin + 10;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 3)symb1.renderer.material = initscript.symb3spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	// Reel 1 breaks the run: 20 paid.
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0, 220), initscript.volume);
     	}///w24
     	
     	
     	//w25
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 3)
    	{
    	// Three wilds and symbol 3 on reel 1: 3 × 10 = 30 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb3spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 30;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w25
    	
    	
    	
    	
    	
    	
    	//w31
    	if (symb4val == 4 && symb3val == 4)
    	{
    	// Symbol 4 uses a unit of 5, so runs of two, three and four pay 5, 10 and 15.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb4spriteMaterial;
     	symb3.renderer.material = initscript.symb4spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 4,4,0,6 pays 5 + 5 = 10, with only l1p1 greyed.
     	init.newwin = init.newwin + 5;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 4)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 5;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 4)symb2.renderer.material = initscript.symb4spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 4)
    	{
    	l1p1.renderer.material = linecolMat;
     	// A full run of symbol 4: 15.
     	init.newwin = init.newwin + 5;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 4)symb1.renderer.material = initscript.symb4spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w32
    	if (symb4val == 4 && symb3val == 0)
    	{
    	// Symbol 4 with a wild on reel 3. Example 4,0,4,2 pays 5 + 5 = 10.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb4spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 5;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 4)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 4)symb2.renderer.material = initscript.symb4spriteMaterial;
     	init.newwin = init.newwin + 5;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 4)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 5;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 4)symb1.renderer.material = initscript.symb4spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Run of two ends at reel 3: 5 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w32
    	
    	
    	//w33
    	if (symb4val == 0 && symb3val == 4)
    	{
    	// Wild on reel 4 and then symbol 4. Example 0,4,4,4 pays 15.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb4spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 5;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 4)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 4)symb2.renderer.material = initscript.symb4spriteMaterial;
     	init.newwin = init.newwin + 5;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 4)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 5;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 4)symb1.renderer.material = initscript.symb4spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Only reels 4 and 3 match: 5 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w33
    	
    	
    	//w34
    	if (symb4val == 0 && symb3val == 0 && symb2val == 4)
    	{
    	// Two wilds and then symbol 4 on reel 2, so the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb4spriteMaterial;
     	initscript.wline1 = 1;
     	// 2 × 5 = 10 in one step.
     	init.newwin = init.newwin + 10;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 4)
    	{
    	l1p1.renderer.material = linecolMat;
     	// Example 0,0,4,0 pays 10 + 5 = 15.
     	init.newwin = init.newwin + 5;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 4)symb1.renderer.material = initscript.symb4spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0, 220), initscript.volume);
     	}//w34
     	
     	
     	//w35
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 4)
    	{
    	// Three wilds and symbol 4 on reel 1: 3 × 5 = 15 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb4spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 15;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w35
    	
    	
    	
    	//w41
    	if (symb4val == 5 && symb3val == 5)
    	{
    	// Symbol 5 uses a unit of 4, so runs of two, three and four pay 4, 8 and 12.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb5spriteMaterial;
     	symb3.renderer.material = initscript.symb5spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 5,5,5,1 pays 4 + 4 = 8, with l1p1 grey.
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 5)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 4;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 5)symb2.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 5)
    	{
    	l1p1.renderer.material = linecolMat;
     	// A full run of symbol 5: 12.
     	init.newwin = init.newwin + 4;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 5)symb1.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w42
    	if (symb4val == 5 && symb3val == 0)
    	{
    	// Symbol 5 with a wild on reel 3. Example 5,0,0,5 pays 12.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb5spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 5)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 5)symb2.renderer.material = initscript.symb5spriteMaterial;
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 5)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 4;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 5)symb1.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Run of two: 4 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w42
    	
    	
    	//w43
    	if (symb4val == 0 && symb3val == 5)
    	{
    	// Wild on reel 4 and then symbol 5. Example 0,5,2,5 pays 4, because reel 2 breaks the run
    	// before reel 1 is checked.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb5spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 5)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 5)symb2.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 4;
    	if (symb1val == 0 || symb1val == 5)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 4;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 5)symb1.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w43
    	
    	
    	//w44
    	if (symb4val == 0 && symb3val == 0 && symb2val == 5)
    	{
    	// Two wilds and then symbol 5 on reel 2, so the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb5spriteMaterial;
     	initscript.wline1 = 1;
     	// 2 × 4 = 8 in one step.
     	init.newwin = init.newwin + 8;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 5)
    	{
    	l1p1.renderer.material = linecolMat;
     	// Example 0,0,5,5 pays 8 + 4 = 12.
     	init.newwin = init.newwin + 4;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 5)symb1.renderer.material = initscript.symb5spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0, 220), initscript.volume);
     	}//w44
     	
     	
     	//w45
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 5)
    	{
    	// Three wilds and symbol 5 on reel 1: 3 × 4 = 12 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb5spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 12;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w45
    	
    	
    	
    	//w51
    	if (symb4val == 6 && symb3val == 6)
    	{
    	// Symbols 6, 7 and 8 all use a unit of 2, so runs of two, three and four pay 2, 4 and 6.
    	// Their blocks differ only in the value tested, the material and the clip.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb6spriteMaterial;
     	symb3.renderer.material = initscript.symb6spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 6,6,6,6 pays 2 + 2 + 2 = 6.
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 6)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 6)symb2.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 6)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 6)symb1.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	// Run of two: 2 paid.
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w52
    	if (symb4val == 6 && symb3val == 0)
    	{
    	// Symbol 6 with a wild on reel 3. Example 6,0,6,3 pays 4.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb6spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 6)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 6)symb2.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 6)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 6)symb1.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w52
    	
    	
    	//w53
    	if (symb4val == 0 && symb3val == 6)
    	{
    	// Wild on reel 4 and then symbol 6. Example 0,6,6,0 pays 6.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb6spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 6)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 6)symb2.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 6)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 6)symb1.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w53
    	
    	
    	//w55
    	if (symb4val == 0 && symb3val == 0 && symb2val == 6)
    	{
    	// Two wilds and then symbol 6 on reel 2, so the run starts at three reels.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb6spriteMaterial;
     	initscript.wline1 = 1;
     	// 2 × 2 = 4 in one step.
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 6)
    	{
    	l1p1.renderer.material = linecolMat;
     	// Example 0,0,6,0 pays 4 + 2 = 6.
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 6)symb1.renderer.material = initscript.symb6spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0, 220), initscript.volume);
     	}//w55
     	
     	
     	//w56
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 6)
    	{
    	// Three wilds and symbol 6 on reel 1: 3 × 2 = 6 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb6spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 6;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w56
    	
    	
    	
    	//w61
    	if (symb4val == 7 && symb3val == 7)
    	{
    	// Symbol 7 uses the same unit of 2 as symbol 6.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb7spriteMaterial;
     	symb3.renderer.material = initscript.symb7spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 7,7,3,7 pays only 2, because reel 2 ends the run.
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 7)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 7)symb2.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 7)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 7)symb1.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w62
    	if (symb4val == 7 && symb3val == 0)
    	{
    	// Symbol 7 with a wild on reel 3. Example 7,0,7,0 pays 6.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb7spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 7)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 7)symb2.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 7)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 7)symb1.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w62
    	
    	
    	//w63
    	if (symb4val == 0 && symb3val == 7)
    	{
    	// Wild on reel 4 and then symbol 7. Example 0,7,7,8 pays 4.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb7spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 7)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 7)symb2.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 7)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 7)symb1.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w63
    	
    	
    	//w64
    	if (symb4val == 0 && symb3val == 0 && symb2val == 7)
    	{
    	// Two wilds and then symbol 7 on reel 2: 2 × 2 = 4 to start, plus 2 if reel 1 is 0 or 7.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb7spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 7)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 7)symb1.renderer.material = initscript.symb7spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0, 220), initscript.volume);
     	}///w64
     	
     	
     	//w65
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 7)
    	{
    	// Three wilds and symbol 7 on reel 1: 3 × 2 = 6 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb7spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 6;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w65
    	
    	
    	
    	
    	//w71
    	if (symb4val == 8 && symb3val == 8)
    	{
    	// Symbol 8, the last value tested, also uses a unit of 2. Any value above 8 on a leading
    	// reel matches no block and pays nothing.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb8spriteMaterial;
     	symb3.renderer.material = initscript.symb8spriteMaterial;
     	initscript.wline1 = 1;
     	// Example 8,8,0,8 pays 2 + 2 + 2 = 6.
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 8)
    	{
    	l1p2.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 8)symb2.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw2p2());
    	if (symb1val == 0 || symb1val == 8)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 8)symb1.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}
    	
    	
    	
  		//w72
    	if (symb4val == 8 && symb3val == 0)
    	{
    	// Symbol 8 with a wild on reel 3. Example 8,0,1,8 pays 2.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symb8spriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 8)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 8)symb2.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 8)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 8)symb1.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w72
    	
    	
    	//w73
    	if (symb4val == 0 && symb3val == 8)
    	{
    	// Wild on reel 4 and then symbol 8. Example 0,8,8,5 pays 4.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symb8spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 2;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0, 220), initscript.volume);
    	if (symb2val == 0 || symb2val == 8)
    	{
    	l1p2.renderer.material = linecolMat;
    	if (symb2val == 0)symb2.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb2val == 8)symb2.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw2p2());
     	init.newwin = init.newwin + 2;
    	if (symb1val == 0 || symb1val == 8)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 8)symb1.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	l1p2.renderer.material = linegreyMat;
    	}
    	}//w73
    	
    	
    	//w74
    	if (symb4val == 0 && symb3val == 0 && symb2val == 8)
    	{
    	// Two wilds and then symbol 8 on reel 2: 2 × 2 = 4 to start, plus 2 if reel 1 is 0 or 8.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symb8spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 4;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
    	if (symb1val == 0 || symb1val == 8)
    	{
    	l1p1.renderer.material = linecolMat;
     	init.newwin = init.newwin + 2;
     	if (symb1val == 0)symb1.renderer.material = initscript.symbwildspriteMaterial;
     	if (symb1val == 8)symb1.renderer.material = initscript.symb8spriteMaterial;
     	StartCoroutine(Aniw1p2());
    	}
    	
    	else
    	{
    	l1p1.renderer.material = linegreyMat;
    	}
     	AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0, 220), initscript.volume);
     	}//w74
     	
     	
     	//w75
    	if (symb4val == 0 && symb3val == 0 && symb2val == 0 && symb1val == 8)
    	{
    	// Three wilds and symbol 8 on reel 1: 3 × 2 = 6 at once.
    	StartCoroutine(Anidefault());
    	StartCoroutine(blinkwl01p1());
     	initscript.linecheck= 1;
     	symb4.renderer.material = initscript.symbwildspriteMaterial;
     	symb3.renderer.material = initscript.symbwildspriteMaterial;
     	symb2.renderer.material = initscript.symbwildspriteMaterial;
     	symb1.renderer.material = initscript.symb8spriteMaterial;
     	initscript.wline1 = 1;
     	init.newwin = init.newwin + 6;
     	StartCoroutine(Aniw4p2());
     	StartCoroutine(Aniw3p2());
     	StartCoroutine(Aniw2p2());
     	StartCoroutine(Aniw1p2());
     	l1p4.renderer.material = linecolMat;
     	l1p3.renderer.material = linecolMat;
     	l1p2.renderer.material = linecolMat;
     	l1p1.renderer.material = linecolMat;
     	AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250,0, 220), initscript.volume);
    	}
    	//w75
    	
        if (initscript.linecheck == 1000)
        {
        // Reached only when no block matched. If init.nrwlines is greater than currentline,
        // checknextline is called. Otherwise checksouls is started on the souls object. Example:
        // with nrwlines 5 and currentline 2 the next line is checked; with both at 5 checksouls
        // starts.
        if (init.nrwlines > currentline)
        {
        checknextline();
        }
        else
        souls.StartCoroutine(souls.checksouls());
        }
        // Ends the coroutine on the scoring path whether or not the line paid. As a result, the
        // wait and pause_line01rtl below run only when helpaktiv is non-zero.
        yield break;
    	}//helpaktiv
    	
    	// Help path only: WaitForSeconds waits 0.1 seconds of scaled game time before the next
    	// step.
    	yield return new WaitForSeconds(0.1f);
        // Starts pause_line01rtl as a separate coroutine, and CheckW finishes right after this
        // call.
        StartCoroutine(pause_line01rtl());
    }
}
