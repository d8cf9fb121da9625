using System.Collections;
using UnityEngine;

// The inverse game's line check: checklines5reels' lines and scoring, ending in checkscatterinv's scatter check
// instead of the souls check.
public partial class checklines5reelsinv : checklines5reels {
    /// <summary>
    /// Must be assigned before any line finishes, since lastline and Aniw3p2 start checkscatter on
    /// this object.
    /// </summary>
    public checkscatterinv scatter;

    public override void lastline() {
        // The coroutine is started on the scatter component, so it belongs to that object rather
        // than to this one.
        scatter.StartCoroutine_Auto(scatter.checkscatter());
    }

    // ---- UV flipbook coroutines ----
    public override IEnumerator Aniw1p2() {
        // The sprite sheet is 5 x 5, so each tile is 0.2 of the texture each way. The offset
        // starts at (0, 0.8), the top-left tile in Unity's bottom-up UV space, then moves right
        // 0.2 per step and down a row after the last column. 25 steps at 0.04 s last about one
        // second.
        int uvAnimationTileX = 5, uvAnimationTileY = 5;
        int steps = 0;
        float posx = 0f, posy = 0.8f;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size   = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = 0.2f;

        symb1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        symb1.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

        while (steps < 25) {
            // Frames only advance while init.helpaktiv is 0. Otherwise the wait below still runs,
            // so the animation freezes in place and resumes where it stopped.
            if (init.helpaktiv == 0) {
                posx += movex;
                if (posx > 0.8f) { posx = 0f; posy -= 0.2f; }
                offset = new Vector2(posx, posy);
                symb1.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
                symb1.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
                steps++;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// The leading yield return null delays this reel's flipbook by one frame relative to the
    /// others started in the same call.
    /// </summary>
    public override IEnumerator Aniw2p2() { yield return null;
        int uvAnimationTileX = 5, uvAnimationTileY = 5;
        int steps = 0;
        float posx = 0f, posy = 0.8f;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size   = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = 0.2f;

        symb2.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        symb2.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

        while (steps < 25) {
            if (init.helpaktiv == 0) {
                posx += movex;
                if (posx > 0.8f) { posx = 0f; posy -= 0.2f; }
                offset = new Vector2(posx, posy);
                symb2.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
                symb2.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
                steps++;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }

    public override IEnumerator Aniw3p2() {
        // Raising aniline keeps blinkwl01p2 re-arming the blink. checksymb0l1 starts the blink
        // before this coroutine, but the blink first checks aniline 0.25 s later, by which time
        // this line has set it.
        aniline = 1;
        int uvAnimationTileX = 5, uvAnimationTileY = 5;
        int steps = 0;
        float posx = 0f, posy = 0.8f;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size   = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = 0.2f;

        symb3.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        symb3.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

        while (steps < 25) {
            if (init.helpaktiv == 0) {
                // Step 5 comes about 0.2 s after the start, so by then checksymb0l1 has finished
                // adding the four- and five-symbol amounts to init.newwin.
                if (steps == 5) winpres(); // pays the line, as checklines5reels' Aniw3p2 does
                posx += movex;
                if (posx > 0.8f) { posx = 0f; posy -= 0.2f; }
                offset = new Vector2(posx, posy);
                symb3.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
                symb3.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
                steps++;

                // Only reel 3's flipbook drives what follows, because every win on this line
                // includes reel 3, while reels 4 and 5 animate only on longer wins.
                if (steps == 25) {
                    // Lowering aniline ends the blink loop at its next check, leaving wl_normMat
                    // on the win light.
                    aniline = 0;
                    l1p5.GetComponent<Renderer>().material = linetransMat;
                    l1p4.GetComponent<Renderer>().material = linetransMat;
                    l1p3.GetComponent<Renderer>().material = linetransMat;
                    l1p2.GetComponent<Renderer>().material = linetransMat;
                    l1p1.GetComponent<Renderer>().material = linetransMat;

                    // checksymb0l1 sets linecheck to 1 on a win. With paysides 1, the chain goes
                    // to the next line while init.nrwlines exceeds currentline, and otherwise to
                    // the scatter check. With any other paysides value, lineside 1 first runs
                    // checkline01rtl.
                    if (initscript.linecheck == 1) {
                        if (init.paysides == 1) {
                            if (init.nrwlines > currentline) {
                                yield return new WaitForSeconds(0.1f);
                                checknextline();
                            } else {
                                scatter.StartCoroutine_Auto(scatter.checkscatter());
                            }
                        } else {
                            if (initscript.lineside == 1) {
                                yield return new WaitForSeconds(0.1f);
                                StartCoroutine_Auto(checkline01rtl());
                            } else if (init.nrwlines > currentline) {
                                yield return new WaitForSeconds(0.1f);
                                checknextline();
                            } else {
                                scatter.StartCoroutine_Auto(scatter.checkscatter());
                            }
                        }
                    } else {
                        // When linecheck is not 1, lineside picks which evaluator runs next: 1
                        // reruns checksymb0l1 and 2 runs checksymb0l1rtl. Any other value starts
                        // nothing.
                        if (initscript.lineside == 1) {
                            yield return new WaitForSeconds(0.1f);
                            checksymb0l1();
                        }
                        if (initscript.lineside == 2) {
                            yield return new WaitForSeconds(0.1f);
                            checksymb0l1rtl();
                        }
                    }
                }
            }
            // After steps reaches 25 the loop still waits once more before the coroutine ends.
            yield return new WaitForSeconds(0.04f);
        }
    }

    public override IEnumerator Aniw4p2() {
        int uvAnimationTileX = 5, uvAnimationTileY = 5;
        int steps = 0;
        float posx = 0f, posy = 0.8f;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size   = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = 0.2f;

        symb4.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        symb4.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

        while (steps < 25) {
            if (init.helpaktiv == 0) {
                posx += movex;
                if (posx > 0.8f) { posx = 0f; posy -= 0.2f; }
                offset = new Vector2(posx, posy);
                symb4.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
                symb4.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
                steps++;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }

    public override IEnumerator Aniw5p2() {
        int uvAnimationTileX = 5, uvAnimationTileY = 5;
        int steps = 0;
        float posx = 0f, posy = 0.8f;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size   = new Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
        float movex = 0.2f;

        symb5.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        symb5.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);

        while (steps < 25) {
            if (init.helpaktiv == 0) {
                posx += movex;
                if (posx > 0.8f) { posx = 0f; posy -= 0.2f; }
                offset = new Vector2(posx, posy);
                symb5.GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
                symb5.GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
                steps++;
            }
            yield return new WaitForSeconds(0.04f);
        }
    }

    // ---- Win-line blink ----
    public override IEnumerator blinkwl01p1() {
        // Two coroutines alternate the win light. p1 shows wl_normMat, waits 0.25 s and starts p2,
        // which only continues while aniline is 1, so each full cycle lasts 0.5 s.
        winlight.GetComponent<Renderer>().material = wl_normMat;
        yield return new WaitForSeconds(0.25f);
        StartCoroutine_Auto(blinkwl01p2());
    }

    public override IEnumerator blinkwl01p2() {
        if (aniline == 1) {
            winlight.GetComponent<Renderer>().material = wl_lightMat;
            yield return new WaitForSeconds(0.25f);
            StartCoroutine_Auto(blinkwl01p1());
        }
    }

    public override IEnumerator pause_line012() {
        // Polls every 0.1 s by bouncing back to pause_line01 until init.helpaktiv returns to 0.
        yield return new WaitForSeconds(0.1f);
        StartCoroutine_Auto(pause_line01());
    }

    public override IEnumerator pause_line01() {
        // This is not an iterator, so its body runs as soon as it is called. The returned empty
        // enumerator just gives StartCoroutine_Auto something that finishes at once.
        if (init.helpaktiv == 0) StartCoroutine_Auto(checkline01());
        else StartCoroutine_Auto(pause_line012());
        return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
    }

    public override IEnumerator pause_line01rtl2() {
        yield return new WaitForSeconds(0.1f);
        StartCoroutine_Auto(pause_line01rtl());
    }

    public override IEnumerator pause_line01rtl() {
        // This is the same polling pair as pause_line01 and pause_line012, but it ends in
        // checkline01rtl.
        if (init.helpaktiv == 0) StartCoroutine_Auto(checkline01rtl());
        else StartCoroutine_Auto(pause_line01rtl2());
        return UnityScript.Lang.UnityRuntimeServices.EmptyEnumerator;
    }

    // ---- Core evaluator ----
    public override void checksymb0l1() {
        // newwin is reset first, so the amounts added below make up this line's whole win.
        sidepay = 1;
        init.newwin = 0;

        // A win needs value 0 on reels 1 to 3. Reels 4 and 5 extend it only in order, so a 0 on
        // reel 5 counts only if reel 4 is also 0. For example, values 0,0,0,0,3 give 100 + 50 =
        // 150 and grey l1p5, while 0,0,0,0,0 give 200.
        if (symb1val == 0 && symb2val == 0 && symb3val == 0) {
            StartCoroutine_Auto(blinkwl01p1());
            initscript.linecheck = 1;

            symb1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            symb3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
            initscript.wline1 = 1;
            init.newwin += 100;

            StartCoroutine_Auto(Aniw1p2());
            StartCoroutine_Auto(Aniw2p2());
            StartCoroutine_Auto(Aniw3p2());

            l1p1.GetComponent<Renderer>().material = linecolMat;
            l1p2.GetComponent<Renderer>().material = linecolMat;
            l1p3.GetComponent<Renderer>().material = linecolMat;

            // The clip plays at a fixed world position, at initscript.volume.
            AudioSource.PlayClipAtPoint(initscript.symb0snd, new Vector3(250, 0, 220), initscript.volume);

            if (symb4val == 0) {
                symb4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                initscript.wline1 = 1;
                init.newwin += 50;
                StartCoroutine_Auto(Aniw4p2());
                l1p4.GetComponent<Renderer>().material = linecolMat;

                if (symb5val == 0) {
                    symb5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
                    initscript.wline1 = 1;
                    init.newwin += 50;
                    StartCoroutine_Auto(Aniw5p2());
                    l1p5.GetComponent<Renderer>().material = linecolMat;
                } else {
                    l1p5.GetComponent<Renderer>().material = linegreyMat;
                }
            } else {
                // Segments past the last matching reel are greyed, so only the winning run shows
                // coloured.
                l1p4.GetComponent<Renderer>().material = linegreyMat;
                l1p5.GetComponent<Renderer>().material = linegreyMat;
            }
        }
    }
}
