/*
 * Scores one pay line across three positions, reading the symbol values held on cxb and treating 0
 * as a wild that can stand in for any symbol from 1 to 8. The single coroutine first resets the
 * shared win counters. Unless help is open, it then tests symb3 and symb2, which must match
 * directly or through a wild; symb1 can only extend that win. A match recolours the line segments,
 * swaps in symbol or wild materials, starts animation coroutines on cxb, plays the symbol's clip
 * and adds to init.newwin. With no match it moves on to the next line or to the souls check; with
 * help open it hands off to pause_line01rtl after a short wait.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class checklines3reels : MonoBehaviour
{
    /// <summary>
    /// Coroutine that scores one line per call. It must be run through StartCoroutine, because
    /// calling it directly only builds the iterator and executes nothing. Every blink, animation
    /// and pause routine it launches is started on cxb, so those run under cxb's MonoBehaviour and
    /// stop with it, not with this component. Besides nrwlines, currentline and helpaktiv, its
    /// input is symb1val, symb2val and symb3val. There, 0 is shown with the wild material and 1 to
    /// 8 with the matching symbol materials; any other value matches no block.
    /// </summary>
    IEnumerator Checklines3reels()
    {
        // blinkline is cleared at the start of every call, help open or not, so a value left by an
        // earlier line does not carry into this one. Nothing later in this method sets it again.
        cxb.blinkline = 0;
        // sidepay and lineside are both forced to 2 on every call before the help check, so they
        // read 2 even when scoring is deferred.
        cxb.sidepay = 2;
        // newwin is zeroed here and only ever increased below, so after the blocks it holds this
        // line's payout alone. For example, symb3 = 3, symb2 = 3, symb1 = 0 adds 10 and then 10,
        // leaving 20; a line with no match leaves it at 0.
        init.newwin = 0;
        cxb.initscript.lineside = 2;
        // Any nonzero helpaktiv skips scoring entirely and takes the wait-and-hand-off branch at
        // the bottom; the resets above still take effect.
        if (init.helpaktiv == 0)
        {
            // 1000 marks "no match". Every winning block overwrites linecheck with 1, so only a
            // line that matched none of the 32 blocks still holds 1000 at the final test. Because
            // it is set inside the help check, linecheck keeps its previous value while help is
            // open.
            cxb.initscript.linecheck = 1000;
            // Symbol 1 is tested by four blocks that differ only in where the wild sits: symbol on
            // both symb3 and symb2, symbol then wild, wild then symbol, and wild on both with the
            // symbol on symb1. The same four shapes repeat for symbols 2 to 8. The conditions are
            // disjoint, because each pins symb3 and symb2 to one pair of values and the last shape
            // needs a nonzero symb1. So at most one block runs per call, even though they are
            // plain ifs rather than else-ifs.
            if ((cxb.symb3val == 1) && (cxb.symb2val == 1))
            {
                // blinkwl01p1 is started on cxb for every winning line whatever the symbol, since
                // all 32 blocks name the same routine; it starts before any material on the line
                // is changed.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                // Setting linecheck to 1 is what marks the line as won; it stops the no-win
                // hand-off at the end of the method.
                cxb.initscript.linecheck = 1;
                // Both matched positions get the symbol-1 material. In the wild variants below,
                // the wild position gets symbwildspriteMaterial instead, so each position shows
                // what it actually holds.
                cxb.symb3.renderer.material = cxb.initscript.symb1spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb1spriteMaterial;
                // wline1 is raised to 1 on any win on this line; this method only ever sets it to
                // 1, never back to 0.
                cxb.initscript.wline1 = 1;
                // The pair on symb3 and symb2 pays 20 for symbol 1, and symb1 can add a second 20
                // below. Traced: symb1 = 0 or 1 gives 20 + 20 = 40, while symb1 = 4 leaves 20 and
                // greys l1p1.
                init.newwin = init.newwin + 20;
                // Aniw3p2 and Aniw2p2 animate the two positions that every win needs; in this
                // block Aniw1p2 is started further down, and only when symb1 joins.
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                // l1p3 and l1p2 take linecolMat to highlight the matched part of the line. l1p1 is
                // settled in the branch below, coloured or greyed, so every segment ends with a
                // definite material.
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                // PlayClipAtPoint plays symb1snd once through a temporary audio source at the
                // fixed world point (250, 0, 220), using initscript.volume. Since only one block
                // can match, a line never plays two symbol sounds in one call.
                AudioSource.PlayClipAtPoint(cxb.initscript.symb1snd,new Vector3(250,0,220),cxb.initscript.volume);
                // symb1 extends the win when it is a wild (0) or the same symbol. Any other value
                // still leaves the pair paid and only greys the first segment, so the base win
                // never depends on symb1.
                if ((cxb.symb1val == 0) || (cxb.symb1val == 1))
                {
                    // l1p1 is coloured only inside this branch and greyed by the else, so after a
                    // symbol-1 pair the first segment is always either highlighted or grey.
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    // The second 20 is added only when symb1 joins, making a full line of symbol 1
                    // worth 40.
                    init.newwin = init.newwin + 20;
                    // Exactly one of these two ifs is true inside this branch, since symb1val is
                    // already known to be 0 or 1; a wild on symb1 shows the wild material rather
                    // than symbol 1.
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 1)
                        cxb.symb1.renderer.material = cxb.initscript.symb1spriteMaterial;
                    // Aniw1p2 joins the two animations already running, so all three positions
                    // animate together on a full line.
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;
               
            }
            // Symbol 1 on symb3 with a wild on symb2: the wild counts as symbol 1, so the pay
            // equals the plain pair, 20, plus 20 if symb1 joins.
            if ((cxb.symb3val == 1) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb1spriteMaterial;
                // symb2 holds the wild, so it receives symbwildspriteMaterial rather than the
                // symbol material.
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                // Same 20 as the plain pair; a wild on symb2 does not change the pay.
                init.newwin = init.newwin + 20;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb1snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 1))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 20;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 1)
                        cxb.symb1.renderer.material = cxb.initscript.symb1spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 1 on symb2. The symbol on symb2 decides what the wild
            // stands for, so symb1 must be 0 or 1 to extend.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 1))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                // symb3 is the wild here, so it shows the wild material while symb2 shows symbol
                // 1.
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb1spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 20;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb1snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 1))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 1)
                        cxb.symb1.renderer.material = cxb.initscript.symb1spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    // The extension's 20 is added after Aniw1p2 starts rather than before; the
                    // order inside the branch does not change the total.
                    init.newwin = init.newwin + 20;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // With wilds on both symb3 and symb2, the symbol on symb1 sets the win. The earlier
            // blocks cannot catch this case, because each requires symb3 or symb2 to be nonzero.
            // All three positions are lit and animated together, with no grey segment.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 1))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                // symb1 is the only position showing the symbol material; the other two show wild.
                cxb.symb1.renderer.material = cxb.initscript.symb1spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 40 is paid at once, the same as pair plus extension in the other shapes (20 +
                // 20), so wild, wild, symbol 1 pays like a full line of symbol 1.
                init.newwin = init.newwin + 40;
                // All three animations start together because every position is part of this win.
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                // No grey material is used in this shape, since the line is complete.
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                // The sound starts after all three segments are coloured; nothing here waits for
                // it to finish.
                AudioSource.PlayClipAtPoint(cxb.initscript.symb1snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols first pattern
            if ((cxb.symb3val == 2) && (cxb.symb2val == 2))
            {
                // Symbol 2 repeats the four shapes of symbol 1 with its own material, its own clip
                // and a per-step pay of 15.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb2spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb2spriteMaterial;
                cxb.initscript.wline1 = 1;
                // Pair pay for symbol 2 is 15. Traced: symb3 = 2, symb2 = 2, symb1 = 0 gives 15 +
                // 15 = 30; symb1 = 7 gives 15 with l1p1 greyed.
                init.newwin = init.newwin + 15;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                // symb2snd replaces symb1snd, so each symbol group plays its own clip.
                AudioSource.PlayClipAtPoint(cxb.initscript.symb2snd,new Vector3(250,0,220),cxb.initscript.volume);
                // Only a wild or symbol 2 on symb1 extends this line; every other value is handled
                // as a mismatch.
                if ((cxb.symb1val == 0) || (cxb.symb1val == 2))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 15;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 2)
                        cxb.symb1.renderer.material = cxb.initscript.symb2spriteMaterial;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 2 then a wild on symb2: pays 15, and symb1 equal to 0 or 2 adds another 15.
            if ((cxb.symb3val == 2) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb2spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 15;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb2snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 2))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 2)
                        cxb.symb1.renderer.material = cxb.initscript.symb2spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    // The extension's 15 is added last in this branch; it still lands only when
                    // symb1 is a wild or 2.
                    init.newwin = init.newwin + 15;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 2 on symb2. symb2 alone decides the symbol, so the wild
            // never pays for a different symbol.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 2))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb2spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 15;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb2snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 2))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 2)
                        cxb.symb1.renderer.material = cxb.initscript.symb2spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 15;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Two wilds followed by symbol 2 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 2))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb2spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 30 equals two steps of symbol 2 (15 + 15), added in one go since all three
                // positions match.
                init.newwin = init.newwin + 30;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb2snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols second pattern
            if ((cxb.symb3val == 3) && (cxb.symb2val == 3))
            {
                // Symbol 3 uses a per-step pay of 10 in all four shapes.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb3spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb3spriteMaterial;
                cxb.initscript.wline1 = 1;
                // Pair pay is 10; with symb1 = 3 or 0 the line totals 20, otherwise 10.
                init.newwin = init.newwin + 10;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb3snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 3))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 10;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 3)
                        cxb.symb1.renderer.material = cxb.initscript.symb3spriteMaterial;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 3 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 3) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb3spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;       
                // Symbol 3 with a wild pays the same 10 as a plain pair.
                init.newwin = init.newwin + 10;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb3snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 3))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 3)
                        cxb.symb1.renderer.material = cxb.initscript.symb3spriteMaterial;
                    init.newwin = init.newwin + 10;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 3 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 3))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb3spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 10;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb3snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 3))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 3)
                        cxb.symb1.renderer.material = cxb.initscript.symb3spriteMaterial;
                    init.newwin = init.newwin + 10;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild, wild, then symbol 3 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 3))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb3spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 20 here is two steps of 10, so this shape pays the same as a full line of symbol
                // 3.
                init.newwin = init.newwin + 20;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb3snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols third pattern
            if ((cxb.symb3val == 4) && (cxb.symb2val == 4))
            {
                // Symbol 4 pays 5 per step.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb4spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb4spriteMaterial;
                cxb.initscript.wline1 = 1;
                // Traced: symb3 = 4, symb2 = 4, symb1 = 2 gives 5 and a grey l1p1; symb1 = 4 gives
                // 10.
                init.newwin = init.newwin + 5;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb4snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 4))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 5;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 4)
                        cxb.symb1.renderer.material = cxb.initscript.symb4spriteMaterial;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 4 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 4) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb4spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                // As in the other groups, the wild on symb2 leaves the 5 unchanged.
                init.newwin = init.newwin + 5;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb4snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 4))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 4)
                        cxb.symb1.renderer.material = cxb.initscript.symb4spriteMaterial;
                    init.newwin = init.newwin + 5;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 4 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 4))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb4spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 5;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb4snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 4))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 4)
                        cxb.symb1.renderer.material = cxb.initscript.symb4spriteMaterial;
                    init.newwin = init.newwin + 5;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wilds on symb3 and symb2, with symbol 4 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 4))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb4spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 10 is 5 + 5, the full-line pay of symbol 4.
                init.newwin = init.newwin + 10;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb4snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols fourth pattern
            if ((cxb.symb3val == 5) && (cxb.symb2val == 5))
            {
                // Symbol 5 pays 4 per step.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb5spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb5spriteMaterial;
                cxb.initscript.wline1 = 1;
                // Pair pays 4; a wild or 5 on symb1 raises the line to 8.
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb5snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 5))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 4;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 5)
                        cxb.symb1.renderer.material = cxb.initscript.symb5spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 5 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 5) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb5spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb5snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 5))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 4;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 5)
                        cxb.symb1.renderer.material = cxb.initscript.symb5spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 5 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 5))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb5spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb5snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 5))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 5)
                        cxb.symb1.renderer.material = cxb.initscript.symb5spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 4;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wilds on symb3 and symb2, with symbol 5 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 5))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb5spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 8 is 4 + 4, the full-line pay of symbol 5.
                init.newwin = init.newwin + 8;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb5snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols fifth pattern
            if ((cxb.symb3val == 6) && (cxb.symb2val == 6))
            {
                // Symbols 6, 7 and 8 all pay 2 per step, so their groups differ only in material,
                // clip and the value they match.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb6spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb6spriteMaterial;
                cxb.initscript.wline1 = 1;
                // Traced: symb3 = 6, symb2 = 0, symb1 = 6 skips this block and goes to the
                // symbol-then-wild block below, totalling 2 + 2 = 4; this block needs 6 on both
                // symb3 and symb2.
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb6snd,new Vector3(250,0,220),cxb.initscript.volume);
                // symb1 joins only as 0 or 6; a 7 or 8 there greys l1p1 even though those symbols
                // pay the same 2.
                if ((cxb.symb1val == 0) || (cxb.symb1val == 6))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 2;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 6)
                        cxb.symb1.renderer.material = cxb.initscript.symb6spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 6 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 6) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb6spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb6snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 6))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 6)
                        cxb.symb1.renderer.material = cxb.initscript.symb6spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 6 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 6))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb6spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb6snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 6))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 6)
                        cxb.symb1.renderer.material = cxb.initscript.symb6spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wilds on symb3 and symb2, with symbol 6 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 6))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb6spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 4 is 2 + 2, the full-line pay of symbol 6.
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb6snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols sixth pattern
            if ((cxb.symb3val == 7) && (cxb.symb2val == 7))
            {
                // Symbol 7 pays 2 per step, like 6 and 8.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb7spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb7spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb7snd,new Vector3(250,0,220),cxb.initscript.volume);
                // Only 0 or 7 on symb1 extends this pair.
                if ((cxb.symb1val == 0) || (cxb.symb1val == 7))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 2;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 7)
                        cxb.symb1.renderer.material = cxb.initscript.symb7spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 7 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 7) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb7spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb7snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 7))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 7)
                        cxb.symb1.renderer.material = cxb.initscript.symb7spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 7 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 7))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb7spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb7snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 7))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 7)
                        cxb.symb1.renderer.material = cxb.initscript.symb7spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wilds on symb3 and symb2, with symbol 7 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 7))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb7spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 4 is 2 + 2, the full-line pay of symbol 7.
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb7snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            // end of symbols seventh pattern
            if ((cxb.symb3val == 8) && (cxb.symb2val == 8))
            {
                // Symbol 8 is the highest value tested; a symbol value of 9 or more matches no
                // block and leaves linecheck at 1000.
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb8spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb8spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb8snd,new Vector3(250,0,220),cxb.initscript.volume);
                // Only 0 or 8 on symb1 extends this pair.
                if ((cxb.symb1val == 0) || (cxb.symb1val == 8))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    init.newwin = init.newwin + 2;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 8)
                        cxb.symb1.renderer.material = cxb.initscript.symb8spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Symbol 8 on symb3 with a wild on symb2.
            if ((cxb.symb3val == 8) && (cxb.symb2val == 0))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symb8spriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb8snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 8))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 8)
                        cxb.symb1.renderer.material = cxb.initscript.symb8spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wild on symb3 and symbol 8 on symb2.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 8))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symb8spriteMaterial;
                cxb.initscript.wline1 = 1;
                init.newwin = init.newwin + 2;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb8snd,new Vector3(250,0,220),cxb.initscript.volume);
                if ((cxb.symb1val == 0) || (cxb.symb1val == 8))
                {
                    cxb.l1p1.renderer.material = cxb.linecolMat;
                    if (cxb.symb1val == 0)
                        cxb.symb1.renderer.material = cxb.initscript.symbwildspriteMaterial;
                    if (cxb.symb1val == 8)
                        cxb.symb1.renderer.material = cxb.initscript.symb8spriteMaterial;
                    cxb.StartCoroutine(cxb.Aniw1p2());
                    init.newwin = init.newwin + 2;
                }
                else
                    cxb.l1p1.renderer.material = cxb.linegreyMat;

            }
            // Wilds on symb3 and symb2, with symbol 8 on symb1.
            if ((cxb.symb3val == 0) && (cxb.symb2val == 0) && (cxb.symb1val == 8))
            {
                cxb.StartCoroutine(cxb.blinkwl01p1());
                cxb.initscript.linecheck = 1;
                cxb.symb3.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb2.renderer.material = cxb.initscript.symbwildspriteMaterial;
                cxb.symb1.renderer.material = cxb.initscript.symb8spriteMaterial;
                cxb.initscript.wline1 = 1;
                // 4 is 2 + 2, the full-line pay of symbol 8.
                init.newwin = init.newwin + 4;
                cxb.StartCoroutine(cxb.Aniw3p2());
                cxb.StartCoroutine(cxb.Aniw2p2());
                cxb.StartCoroutine(cxb.Aniw1p2());
                cxb.l1p3.renderer.material = cxb.linecolMat;
                cxb.l1p2.renderer.material = cxb.linecolMat;
                cxb.l1p1.renderer.material = cxb.linecolMat;
                AudioSource.PlayClipAtPoint(cxb.initscript.symb8snd,new Vector3(250,0,220),cxb.initscript.volume);
            }

            //end  of symbols eighth pattern
            if (cxb.initscript.linecheck == 1000)
            {
                // Only a line with no match moves on from here. While nrwlines is greater than
                // currentline the next line is checked; otherwise checksouls starts on cxb.souls.
                // With nrwlines = 5, currentline = 3 goes to checknextline, while currentline = 5
                // starts checksouls, because the test is strictly greater. A winning line, with
                // linecheck at 1, starts neither here.
                if (init.nrwlines > cxb.currentline)
                    cxb.checknextline();
                else
                    cxb.souls.StartCoroutine(cxb.souls.checksouls());
            }

        }
        else
        {
            // While help is open the line is not scored. After 0.1 s of scaled game time
            // (WaitForSeconds follows Time.timeScale), control passes to pause_line01rtl on cxb
            // and this coroutine ends.
            yield return new WaitForSeconds(0.1f);
            cxb.StartCoroutine(cxb.pause_line01rtl());
        }
        // The final null yield lets the coroutine finish on the next frame. On the scoring path it
        // is the only yield, so all checks, material changes and pay additions above happen within
        // one frame.
        yield return null;
    }
}
