/*
 * Scores the first pay line of a four-reel spin, reading from the left. Value 0 on a reel acts as
 * a wild and values 1 to 8 are paying symbols. The coroutine checkline01 tests symb1val to
 * symb4val against a fixed set of patterns that cannot overlap. The pattern that matches repaints
 * the matched reels and line segments, adds the payout to init.newwin, starts the win animation
 * coroutines and plays that symbol's clip. State is shared through init and initscript: linecheck
 * is a no-win sentinel, wline1 flags line one as won and newwin holds this line's total. If
 * nothing matches, control moves on to the next line, to souls.checksouls or to checkline01rtl,
 * depending on init.paysides and the number of lines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;using UnityScript.Lang;

public partial class checklines4reels : MonoBehaviour
{
    /// <summary>
    /// Runs as a coroutine. In the main branch it never yields, so the whole evaluation finishes
    /// within the frame it was started in: every material change, the payout and the choice of what
    /// runs next. Only the helpaktiv branch waits. The animation and blink coroutines each winning
    /// pattern starts run alongside on later frames; this method neither waits for them nor reads
    /// anything back from them.
    /// </summary>
    public virtual IEnumerator checkline01()
    {
        blinkline = 0;
        sidepay = 1;
        // newwin is zeroed so the additions below hold only this line's payout. Every winning
        // pattern adds at least once, so newwin stays 0 exactly when linecheck stays at 1000. For
        // example, four real symbol 1s end with 20 + 20 + 20 = 60.
        init.newwin = 0;
        // lineside is set to 1 before any pattern is tested, so it already holds that value when
        // the win coroutines below are started.
        initscript.lineside = 1;
        // Any helpaktiv value other than 0 skips every pattern and goes to the else branch at the
        // bottom, which waits and then hands over to pause_line01.
        if ((init.helpaktiv == 0))
        {
            // 1000 is a sentinel meaning no win has been found yet. Each winning pattern
            // overwrites it with 1, and the test after the last pattern reads it to decide whether
            // to move on. It must be set before the patterns run, or a 1 left from an earlier line
            // would make a losing line look like a win.
            initscript.linecheck = 1000;
            // Each symbol has five patterns, shown here for symbol 1: two real 1s on reels one and
            // two, 1 then wild, wild then 1, two wilds then 1, and three wilds then 1. Their
            // conditions cover disjoint value combinations, so at most one pattern in the whole
            // method fires for a spin. Four wilds (0,0,0,0) fit none of them and take the no-win
            // path. Symbol 1 pays 20 for each matched reel after the first: 20 for two, 40 for
            // three, 60 for four.
            if (((symb1val == 1) && (symb2val == 1)))
            {
                // Every winning pattern starts Anidefault before any other coroutine, with
                // blinkwl01p1 right after it. Both run as independent coroutines, so the material
                // and payout steps below go ahead in the same frame without waiting for them.
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                // Setting linecheck to 1 stops the final test from treating this spin as a loss
                // and starting the next line, the souls check or the right-to-left pass.
                initscript.linecheck = 1;
                // Both reels hold a real 1 in this pattern, so both show the plain symbol 1
                // material. The wild forms further down use symbwildspriteMaterial for any reel
                // whose value is 0.
                symb1.renderer.material = initscript.symb1spriteMaterial;
                symb2.renderer.material = initscript.symb1spriteMaterial;
                // wline1 is only ever set to 1 in this method, never cleared. Any reset has to
                // happen before this coroutine runs.
                initscript.wline1 = 1;
                // This first 20 pays for the two-reel match. Example: values 1,1,1,5 give 20 here
                // plus 20 for reel three, 40 in all, and segment four turns grey.
                init.newwin = (init.newwin + 20);
                // Aniw1p2 and Aniw2p2 are started for the two matched positions. Aniw3p2 and
                // Aniw4p2 start only when the run reaches reels three and four, so a reel that
                // breaks the run gets no win animation.
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                // linecolMat marks a segment as part of the winning run. linegreyMat marks the
                // segments after the point where the run broke.
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                // The clip plays as soon as the two-reel match is confirmed, before reels three
                // and four are looked at. A longer run therefore plays the same single clip once.
                // PlayClipAtPoint plays a one-shot clip at the given world position with
                // initscript.volume, so no AudioSource has to sit on this object.
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
                // The run goes on only while each next reel is a wild or the same symbol. Reel
                // four is tested only inside this branch, so a break at reel three ends the run
                // even when reel four would match. Example: 1,1,6,1 pays only 20.
                if (((symb3val == 0) || (symb3val == 1)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 20);
                    // These two separate ifs pick the material for whichever accepted value reel
                    // three holds. Exactly one of them applies, because the enclosing test lets
                    // only 0 or 1 through.
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 1))
                    {
                        symb3.renderer.material = initscript.symb1spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // Reel four gets the same wild-or-same test. A match adds the third 20 and
                    // reaches the 60 maximum for symbol 1. Example: 1,1,0,0 pays 60, with reels
                    // three and four drawn as wilds.
                    if (((symb4val == 0) || (symb4val == 1)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 20);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 1))
                        {
                            symb4.renderer.material = initscript.symb1spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        // Reel three matched but reel four did not, so only the last segment is
                        // greyed and segments one to three keep linecolMat. The material of reel
                        // four's symbol is left as it was.
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // A break at reel three greys both remaining segments, because the run must be
                    // unbroken from the left. Reels three and four keep whatever material they
                    // already had.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 1 on reel one with a wild on reel two pays the same 20 per extra reel as a
            // real pair. Example: 1,0,0,3 gives 20 + 20 = 40, with reels two and three drawn as
            // wilds and segment four grey.
            if (((symb1val == 1) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb1spriteMaterial;
                // Reel two holds the wild, so it shows the wild material rather than the symbol 1
                // material.
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 20);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 1)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 1))
                    {
                        symb3.renderer.material = initscript.symb1spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 20 is added after the material choice here, but the totals
                    // match the 1,1 pattern: 40 for three reels, 60 for four.
                    init.newwin = (init.newwin + 20);
                    if (((symb4val == 0) || (symb4val == 1)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 20);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 1))
                        {
                            symb4.renderer.material = initscript.symb1spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild on reel one, symbol 1 on reel two. Example: 0,1,2,2 pays 20. Reel three breaks
            // the run, so segments three and four turn grey, and the pair of 2s on reels three and
            // four is never counted, because only runs starting at reel one are scored.
            if (((symb1val == 0) && (symb2val == 1)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                // The leading wild takes the wild material, and the symbol 1 on reel two decides
                // which symbol this run pays as.
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 20);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 1)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 1))
                    {
                        symb3.renderer.material = initscript.symb1spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    init.newwin = (init.newwin + 20);
                    if (((symb4val == 0) || (symb4val == 1)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 20);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 1))
                        {
                            symb4.renderer.material = initscript.symb1spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two leading wilds followed by symbol 1 means three reels already match, so 40 is
            // added at once and reel four can lift it to 60. The real symbol on reel three decides
            // what the wilds stand for. For 0,0,1,x neither the 1,0 nor the 0,1 pattern above
            // fires, because each needs a real 1 on reel one or reel two.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 1)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                // 40 is two steps of 20, the same total as a three-reel run that starts with a
                // real pair, so the position of the wilds does not change the payout.
                init.newwin = (init.newwin + 40);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                // Only reel four is left to test here. A wild or a 1 adds the last 20, for a total
                // of 60; anything else greys just segment four.
                if (((symb4val == 0) || (symb4val == 1)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 20);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 1))
                    {
                        symb4.renderer.material = initscript.symb1spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                // Segments one to three are coloured after the reel-four test in this form, unlike
                // in the pair forms. Each segment is still assigned exactly one material per spin,
                // so the order has no visible effect.
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                // In the wild-led forms the clip plays last, after reel four is settled. It is the
                // same symbol 1 clip either way.
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds with symbol 1 on reel four make a full four-reel run. It pays 60 at
            // once, the same as four real 1s, and every reel, segment and animation is set without
            // any further test.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 1))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb1spriteMaterial;
                initscript.wline1 = 1;
                // 60 is three steps of 20. This is the only way a symbol 1 win can be decided by
                // reel four alone.
                init.newwin = (init.newwin + 60);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb1snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // The symbol 2 patterns follow the symbol 1 ones but pay 15 per extra reel: 15 for two
            // reels, 30 for three, 45 for four. They use the symb2 materials and symb2snd.
            // Example: 2,2,0,7 gives 15 + 15 = 30, with reel three drawn as a wild and segment
            // four grey.
            if (((symb1val == 2) && (symb2val == 2)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb2spriteMaterial;
                symb2.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                // This first 15 pays for the two-reel match of symbol 2.
                init.newwin = (init.newwin + 15);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                // Each symbol has its own clip, so the sound follows the symbol on reel one or
                // two, not the length of the run.
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
                // Only a wild or another 2 continues the run. A symbol 1 on reel three breaks it,
                // even though 1 pays more.
                if (((symb3val == 0) || (symb3val == 2)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 15);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 2))
                    {
                        symb3.renderer.material = initscript.symb2spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // A wild or 2 on reel four adds the third 15 and reaches 45. Example: 2,2,2,2
                    // gives 15 + 15 + 15.
                    if (((symb4val == 0) || (symb4val == 2)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 15);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 2))
                        {
                            symb4.renderer.material = initscript.symb2spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        // Reels one to three matched and reel four did not, so the payout stays at
                        // 30 and only segment four is greyed.
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // The run stopped at reel three, so the payout stays at 15 and both remaining
                    // segments go grey.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 2 then a wild. Example: 2,0,2,0 runs through all four reels and pays 15 + 15
            // + 15 = 45, with reels two and four drawn as wilds and reel three as symbol 2.
            if (((symb1val == 2) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb2spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 15);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 2)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 2))
                    {
                        symb3.renderer.material = initscript.symb2spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 15 is added after the reel-three material here. The total is
                    // the same as in the 2,2 form.
                    init.newwin = (init.newwin + 15);
                    if (((symb4val == 0) || (symb4val == 2)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 15);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 2))
                        {
                            symb4.renderer.material = initscript.symb2spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 2. Example: 0,2,3,2 stops at reel three and pays 15. The 2 on reel
            // four is never reached, because its test sits inside the reel-three branch.
            if (((symb1val == 0) && (symb2val == 2)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                // Reel one is the wild in this form, so it gets the wild material and reel two
                // gets symbol 2's.
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 15);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 2)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 2))
                    {
                        symb3.renderer.material = initscript.symb2spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    init.newwin = (init.newwin + 15);
                    if (((symb4val == 0) || (symb4val == 2)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 15);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 2))
                        {
                            symb4.renderer.material = initscript.symb2spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 2 pays 30 at once, and 45 when reel four is a wild or a 2.
            // Example: 0,0,2,8 pays 30 and greys segment four.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 2)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 30);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                // Segments one to three are coloured before reel four is tested in this form. In
                // the symbol 1 form they were coloured after it, with the same end result.
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 2)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 15);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 2))
                    {
                        symb4.renderer.material = initscript.symb2spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                // The clip plays only after all four reels are settled here, so its timing comes
                // after any reel-four animation has been started.
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 2 pays the full 45 in one step and colours all four
            // segments.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 2))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb2spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 45);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb2snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 3 pays 10 per extra reel: 10, 20 and 30 for two, three and four reels.
            // Example: 3,3,3,1 pays 20, with reel three drawn as symbol 3 and segment four grey.
            if (((symb1val == 3) && (symb2val == 3)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb3spriteMaterial;
                symb2.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 10);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
                // A wild or 3 on reel three adds 10. Anything else ends the run at two reels with
                // 10.
                if (((symb3val == 0) || (symb3val == 3)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 10);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 3))
                    {
                        symb3.renderer.material = initscript.symb3spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // Reel four is tested only after reel three matched. A wild or 3 here brings
                    // the total to 30.
                    if (((symb4val == 0) || (symb4val == 3)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 10);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 3))
                        {
                            symb4.renderer.material = initscript.symb3spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        // Reel four broke the run, so the payout for symbol 3 stays at 20.
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // The run stopped at reel three, so symbol 3 pays only the first 10.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 3 then a wild. Example: 3,0,0,0 matches all four reels and pays 30, with
            // reels two to four drawn as wilds. No other pattern can claim it, because the
            // wild-led patterns all need a 0 on reel one.
            if (((symb1val == 3) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb3spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 10);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 3)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 3))
                    {
                        symb3.renderer.material = initscript.symb3spriteMaterial;
                    }
                    // The third-reel 10 comes after the material choice in this form. The sum is
                    // still 20 for three reels and 30 for four.
                    init.newwin = (init.newwin + 10);
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 3)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 10);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 3))
                        {
                            symb4.renderer.material = initscript.symb3spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 3. Example: 0,3,0,4 pays 10 + 10 = 20. Reel three is a wild that
            // extends the run, and the 4 on reel four breaks it.
            if (((symb1val == 0) && (symb2val == 3)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 10);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 3)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 3))
                    {
                        symb3.renderer.material = initscript.symb3spriteMaterial;
                    }
                    // Adds the third-reel 10. It is reached only when reel three is a wild or a 3.
                    init.newwin = (init.newwin + 10);
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 3)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 10);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 3))
                        {
                            symb4.renderer.material = initscript.symb3spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 3 adds 20 at once, plus 10 more if reel four is a wild or a 3.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 3)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                // 20 is two steps of 10, the payout a three-reel symbol 3 run gets in every form.
                init.newwin = (init.newwin + 20);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 3)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 10);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 3))
                    {
                        symb4.renderer.material = initscript.symb3spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    // With a break at reel four, this form keeps its 20.
                    l1p4.renderer.material = linegreyMat;
                }
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 3 pays the full 30 and starts all four reel animations.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 3))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb3spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 30);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb3snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 4 pays 5 per extra reel: 5, 10, 15. Example: 4,4,0,4 pays 15, with reel three
            // drawn as a wild.
            if (((symb1val == 4) && (symb2val == 4)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb4spriteMaterial;
                symb2.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 5);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
                // Reel three extends the symbol 4 run only when it is a wild or a 4.
                if (((symb3val == 0) || (symb3val == 4)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 5);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 4))
                    {
                        symb3.renderer.material = initscript.symb4spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // A wild or 4 on reel four adds the last 5, giving 15.
                    if (((symb4val == 0) || (symb4val == 4)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 5);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 4))
                        {
                            symb4.renderer.material = initscript.symb4spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        // A break at reel four leaves the symbol 4 payout at 10.
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // A break at reel three leaves the symbol 4 payout at 5.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 4 then a wild. Example: 4,0,5,4 pays 5. Reel three breaks the run, so both
            // remaining segments go grey and reel four is ignored.
            if (((symb1val == 4) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb4spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 5);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 4)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 4))
                    {
                        symb3.renderer.material = initscript.symb4spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 5 is added after Aniw3p2 is started in this form. The totals
                    // are the same 10 and 15.
                    init.newwin = (init.newwin + 5);
                    if (((symb4val == 0) || (symb4val == 4)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 5);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 4))
                        {
                            symb4.renderer.material = initscript.symb4spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 4. Example: 0,4,4,0 pays 5 + 5 + 5 = 15, with reels one and four
            // drawn as wilds.
            if (((symb1val == 0) && (symb2val == 4)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 5);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 4)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 4))
                    {
                        symb3.renderer.material = initscript.symb4spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // Adds 5 for the third matched reel.
                    init.newwin = (init.newwin + 5);
                    if (((symb4val == 0) || (symb4val == 4)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 5);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 4))
                        {
                            symb4.renderer.material = initscript.symb4spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 4 adds 10 at once, and 15 if reel four is a wild or a 4.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 4)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 10);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 4)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 5);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 4))
                    {
                        symb4.renderer.material = initscript.symb4spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                // The symbol 4 clip plays once all four reels are settled.
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 4 pays the full 15 in one step.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 4))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb4spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 15);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb4snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 5 pays 4 per extra reel: 4, 8 and 12 for two, three and four reels. Example:
            // 5,5,5,6 pays 8 and greys segment four.
            if (((symb1val == 5) && (symb2val == 5)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb5spriteMaterial;
                symb2.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
                // Only a wild or 5 on reel three carries the symbol 5 run forward.
                if (((symb3val == 0) || (symb3val == 5)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 4);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 5))
                    {
                        symb3.renderer.material = initscript.symb5spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // Reel four adds the final 4 for a total of 12 when it is a wild or a 5.
                    if (((symb4val == 0) || (symb4val == 5)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 4);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 5))
                        {
                            symb4.renderer.material = initscript.symb5spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        // Reel four broke the run, so symbol 5 stays at 8.
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // The run ended at two reels, so symbol 5 pays 4.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 5 then a wild. Example: 5,0,0,7 pays 4 + 4 = 8, with reels two and three
            // drawn as wilds and segment four grey.
            if (((symb1val == 5) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb5spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 5)))
                {
                    l1p3.renderer.material = linecolMat;
                    // The third-reel 4 is added before the material choice here, as in the 5,5
                    // form.
                    init.newwin = (init.newwin + 4);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 5))
                    {
                        symb3.renderer.material = initscript.symb5spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 5)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 4);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 5))
                        {
                            symb4.renderer.material = initscript.symb5spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 5. Example: 0,5,0,5 pays 4 + 4 + 4 = 12, with reels one and three
            // drawn as wilds.
            if (((symb1val == 0) && (symb2val == 5)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 5)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 5))
                    {
                        symb3.renderer.material = initscript.symb5spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 4 is added after the material choice in this form. The totals
                    // stay the same.
                    init.newwin = (init.newwin + 4);
                    if (((symb4val == 0) || (symb4val == 5)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 4);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 5))
                        {
                            symb4.renderer.material = initscript.symb5spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 5 adds 8 at once, and 12 if reel four is a wild or a 5.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 5)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                // 8 is two steps of 4, matching a three-reel symbol 5 run that starts with a real
                // pair.
                init.newwin = (init.newwin + 8);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 5)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 4);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 5))
                    {
                        symb4.renderer.material = initscript.symb5spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 5 pays 12 at once.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 5))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb5spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 12);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb5snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 6 pays 2 per extra reel: 2, 4, 6. Symbols 7 and 8 below use the same amounts
            // and differ only in materials and clips. Example: 6,6,2,6 pays 2, because reel three
            // breaks the run before reel four is checked.
            if (((symb1val == 6) && (symb2val == 6)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb6spriteMaterial;
                symb2.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
                // A wild or 6 on reel three adds 2. Anything else greys segments three and four.
                if (((symb3val == 0) || (symb3val == 6)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 6))
                    {
                        symb3.renderer.material = initscript.symb6spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // A wild or 6 on reel four finishes the run at 6.
                    if (((symb4val == 0) || (symb4val == 6)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 6))
                        {
                            symb4.renderer.material = initscript.symb6spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // The symbol 6 run stopped after two reels and pays 2.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 6 then a wild. Example: 6,0,6,6 runs through all four reels and pays 6.
            if (((symb1val == 6) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb6spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 6)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 6))
                    {
                        symb3.renderer.material = initscript.symb6spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 2 is added after Aniw3p2 starts here. The total is the same
                    // as in the 6,6 form.
                    init.newwin = (init.newwin + 2);
                    if (((symb4val == 0) || (symb4val == 6)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 6))
                        {
                            symb4.renderer.material = initscript.symb6spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 6. Example: 0,6,6,3 pays 4, with reel one drawn as a wild and
            // segment four grey.
            if (((symb1val == 0) && (symb2val == 6)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 6)))
                {
                    l1p3.renderer.material = linecolMat;
                    // The third-reel 2 is added before the material choice in this form. It is
                    // reached only for a wild or 6 on reel three.
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 6))
                    {
                        symb3.renderer.material = initscript.symb6spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 6)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 6))
                        {
                            symb4.renderer.material = initscript.symb6spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 6 adds 4 at once, and 6 if reel four is a wild or a 6.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 6)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 6)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 6))
                    {
                        symb4.renderer.material = initscript.symb6spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                // The symbol 6 clip plays after reel four is settled.
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 6 pays 6 at once and colours all four segments.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 6))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb6spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 6);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb6snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 7 pays like symbol 6: 2, 4, 6. It uses the symb7 materials and symb7snd.
            // Example: 7,7,0,1 pays 4, with reel three drawn as a wild.
            if (((symb1val == 7) && (symb2val == 7)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb7spriteMaterial;
                symb2.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
                // Reel three continues the symbol 7 run only for a wild or a 7.
                if (((symb3val == 0) || (symb3val == 7)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 7))
                    {
                        symb3.renderer.material = initscript.symb7spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // A wild or 7 on reel four adds the last 2, for 6.
                    if (((symb4val == 0) || (symb4val == 7)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 7))
                        {
                            symb4.renderer.material = initscript.symb7spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // Only the first two reels matched, so symbol 7 pays 2.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 7 then a wild. Example: 7,0,7,0 pays 6, with reels two and four drawn as
            // wilds.
            if (((symb1val == 7) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb7spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 7)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 7))
                    {
                        symb3.renderer.material = initscript.symb7spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // The third-reel 2 is added after the reel-three animation starts. Three reels
                    // give 4.
                    init.newwin = (init.newwin + 2);
                    if (((symb4val == 0) || (symb4val == 7)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 7))
                        {
                            symb4.renderer.material = initscript.symb7spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 7. Example: 0,7,8,7 pays 2. The 8 on reel three breaks the run, so
            // the 7 on reel four is not counted.
            if (((symb1val == 0) && (symb2val == 7)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 7)))
                {
                    l1p3.renderer.material = linecolMat;
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 7))
                    {
                        symb3.renderer.material = initscript.symb7spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    init.newwin = (init.newwin + 2);
                    if (((symb4val == 0) || (symb4val == 7)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 7))
                        {
                            symb4.renderer.material = initscript.symb7spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 7 adds 4 at once, and 6 if reel four is a wild or a 7.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 7)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 7)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 7))
                    {
                        symb4.renderer.material = initscript.symb7spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    // Reel four broke the run, so segment four is greyed and the payout stays at
                    // 4.
                    l1p4.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
                // The symbol 7 clip plays after reel four is settled.
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 7 pays 6 at once.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 7))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb7spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 6);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb7snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Symbol 8 also pays 2 per extra reel: 2, 4, 6. It uses the symb8 materials and
            // symb8snd. Example: 8,8,8,8 pays 2 + 2 + 2 = 6.
            if (((symb1val == 8) && (symb2val == 8)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb8spriteMaterial;
                symb2.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
                // A wild or 8 on reel three extends the run by 2.
                if (((symb3val == 0) || (symb3val == 8)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 8))
                    {
                        symb3.renderer.material = initscript.symb8spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    // A wild or 8 on reel four completes the run at 6.
                    if (((symb4val == 0) || (symb4val == 8)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 8))
                        {
                            symb4.renderer.material = initscript.symb8spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    // The symbol 8 run stopped at two reels and pays 2.
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Symbol 8 then a wild. Example: 8,0,1,8 pays 2 and greys segments three and four.
            if (((symb1val == 8) && (symb2val == 0)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symb8spriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 8)))
                {
                    l1p3.renderer.material = linecolMat;
                    // The third-reel 2 is added before the material choice here. The totals are
                    // unchanged.
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 8))
                    {
                        symb3.renderer.material = initscript.symb8spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 8)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 8))
                        {
                            symb4.renderer.material = initscript.symb8spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Wild then symbol 8. Example: 0,8,0,0 pays 6, with reels one, three and four drawn as
            // wilds.
            if (((symb1val == 0) && (symb2val == 8)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 2);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
                if (((symb3val == 0) || (symb3val == 8)))
                {
                    l1p3.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb3val == 0))
                    {
                        symb3.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb3val == 8))
                    {
                        symb3.renderer.material = initscript.symb8spriteMaterial;
                    }
                    StartCoroutine(Aniw3p2());
                    if (((symb4val == 0) || (symb4val == 8)))
                    {
                        l1p4.renderer.material = linecolMat;
                        init.newwin = (init.newwin + 2);
                        if ((symb4val == 0))
                        {
                            symb4.renderer.material = initscript.symbwildspriteMaterial;
                        }
                        if ((symb4val == 8))
                        {
                            symb4.renderer.material = initscript.symb8spriteMaterial;
                        }
                        StartCoroutine(Aniw4p2());
                    }
                    else
                    {
                        l1p4.renderer.material = linegreyMat;
                    }
                }
                else
                {
                    l1p3.renderer.material = linegreyMat;
                    l1p4.renderer.material = linegreyMat;
                }
            }
            // Two wilds then symbol 8 adds 4 at once, and 6 if reel four is a wild or an 8.
            if ((((symb1val == 0) && (symb2val == 0)) && (symb3val == 8)))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 4);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                if (((symb4val == 0) || (symb4val == 8)))
                {
                    l1p4.renderer.material = linecolMat;
                    init.newwin = (init.newwin + 2);
                    if ((symb4val == 0))
                    {
                        symb4.renderer.material = initscript.symbwildspriteMaterial;
                    }
                    if ((symb4val == 8))
                    {
                        symb4.renderer.material = initscript.symb8spriteMaterial;
                    }
                    StartCoroutine(Aniw4p2());
                }
                else
                {
                    l1p4.renderer.material = linegreyMat;
                }
                // The symbol 8 clip plays once reel four is settled.
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Three wilds then symbol 8 pays 6. This is the last pattern, so any spin not matched
            // by now, four wilds included, reaches the test below with linecheck still 1000.
            if ((((symb1val == 0) && (symb2val == 0)) && ((symb3val == 0) && (symb4val == 8))))
            {
                StartCoroutine(Anidefault());
                StartCoroutine(blinkwl01p1());
                initscript.linecheck = 1;
                symb1.renderer.material = initscript.symbwildspriteMaterial;
                symb2.renderer.material = initscript.symbwildspriteMaterial;
                symb3.renderer.material = initscript.symbwildspriteMaterial;
                symb4.renderer.material = initscript.symb8spriteMaterial;
                initscript.wline1 = 1;
                init.newwin = (init.newwin + 6);
                StartCoroutine(Aniw1p2());
                StartCoroutine(Aniw2p2());
                StartCoroutine(Aniw3p2());
                StartCoroutine(Aniw4p2());
                l1p1.renderer.material = linecolMat;
                l1p2.renderer.material = linecolMat;
                l1p3.renderer.material = linecolMat;
                l1p4.renderer.material = linecolMat;
                AudioSource.PlayClipAtPoint(initscript.symb8snd, new Vector3(250, 0, 220), initscript.volume);
            }
            // Every pattern has been tested by this point. A linecheck still at 1000 means none
            // matched and newwin is still 0. A winning spin skips this whole block, so none of the
            // continuations below are started from here when the line wins.
            if ((initscript.linecheck == 1000))
            {
                // A paysides value of 1 means only left-to-right wins are checked, so a loss moves
                // straight on. Any other value starts checkline01rtl on this same line instead.
                if ((init.paysides == 1))
                {
                    // While nrwlines is greater than currentline, checknextline is called.
                    // Example: with 5 lines and currentline 1 it moves on. Once currentline
                    // reaches nrwlines, the line checks are over and souls.checksouls is started.
                    if ((init.nrwlines > currentline))
                    {
                        checknextline();
                    }
                    else
                    {
                        // The coroutine is started on souls itself, so it belongs to that
                        // component and runs independently of the coroutines on this object.
                        souls.StartCoroutine(souls.checksouls());
                    }
                }
                else
                {
                    // Starts the right-to-left pass for line one as a new coroutine. This method
                    // then ends in the same frame without waiting for it.
                    StartCoroutine(checkline01rtl());
                }
            }
        }
        else
        {
            // This is the only yield in the method, and it is reached only when helpaktiv is not
            // 0. The 0.1 second wait delays the hand-off to a later frame.
            yield return new WaitForSeconds(0.1f);
            // pause_line01 takes over. No pattern of this method is evaluated while helpaktiv is
            // not 0, so newwin stays at the 0 set above.
            StartCoroutine(pause_line01());
        }
        // Ends the iterator. In the main branch this is reached without any earlier yield, so the
        // coroutine completes in its first frame.
        yield break;
    }
}
