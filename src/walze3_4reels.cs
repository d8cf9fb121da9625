/*
 * Drives the third of four slot reels. Reel3 is a frame-stepped coroutine that turns the reel and
 * its six symbol slots, draws a new symbol and material for each slot as it comes round, and
 * starts the fourth reel partway through. Slots 1 to 3 draw from a weighted table built on a 1 to
 * 99 roll, or take fixed values from the shared init component when its capture flag is true.
 * Slots 4 to 6 draw uniformly. The spin stops advancing while the static init.helpaktiv is
 * non-zero. After 72 steps, reel3bounce plays the stop sound, wobbles the reel and switches off
 * the bubble emitter that Reel3 switched on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class walze3_4reels : MonoBehaviour
{
    /// <summary>
    /// Shared component that supplies the symbol materials, the per-step spin angle, the stop sound
    /// and volume, the capture flag with its fixed symbols, and the slot transforms that Reel3
    /// rotates.
    /// </summary>
    public init initscript;
    public walze2_4reels walze2scr;
    /// <summary>
    /// Reel3 starts Reel4 on this component at step 18, and pausespinp02 starts it once helpaktiv
    /// is zero.
    /// </summary>
    public walze4_4reels walze4scr;
    /// <summary>
    /// Counts the frames in which Reel3 actually advanced, from 0 up to 72. Frames held by a
    /// non-zero helpaktiv are not counted.
    /// </summary>
    public int stepsr3;
    /// <summary>
    /// Symbol index for each slot, normally 0 to 8. It picks which of the nine symbN materials the
    /// slot's Renderer gets.
    /// </summary>
    public int valw3p1;
    public int valw3p2;
    public int valw3p3;
    public int valw3p4;
    public int valw3p5;
    public int valw3p6;
    /// <summary>
    /// The Renderers on these objects receive the materials chosen by the mathw3pN methods. Reel3
    /// rotates the same-named objects held by initscript, not these fields.
    /// </summary>
    public GameObject w3p1;
    public GameObject w3p2;
    public GameObject w3p3;
    public GameObject w3p4;
    public GameObject w3p5;
    public GameObject w3p6;
    /// <summary>
    /// Raw 1 to 99 roll from the last weighted draw of slots 1 to 3. It is kept even when capture
    /// replaces the resulting symbol.
    /// </summary>
    public int fieldw3p1;
    public int fieldw3p2;
    public int fieldw3p3;
    /// <summary>
    /// Its ParticleEmitter is off after Start, on for the whole spin, and off again at the end of
    /// reel3bounce.
    /// </summary>
    public GameObject bubble3;

    public virtual void Start()
    {
        // reel3bounce looks the reel up with GameObject.Find("reel3"), so this name is what it
        // searches for.
        gameObject.name = "reel3";
        var recv = bubble3.GetComponent<ParticleEmitter>();
        recv.emit = false;
    }

    /// <summary>
    /// Draws slot 1's symbol from a weighted table, then applies the matching material. Each band
    /// is a half-open range of the roll. For example, a roll of 50 falls in 43 to 90 and gives
    /// symbol 7, and a roll of 91 gives symbol 8.
    /// </summary>
    public virtual void mathw3p1()
    {
        var splitreel = true;
        // The integer Random.Range excludes its maximum, so the roll is 1 to 99. Out of 99, the
        // bands give symbols 0 to 8 counts of 2, 4, 5, 3, 10, 9, 9, 48 and 9. Symbol 7 comes up
        // almost half the time.
        fieldw3p1 = UnityEngine.Random.Range(1, 100);
        if (fieldw3p1 < 3)
            valw3p1 = 0;
        if (fieldw3p1 >= 3 && fieldw3p1 < 7)
            valw3p1 = 1;
        if (fieldw3p1 >= 7 && fieldw3p1 < 12)
            valw3p1 = 2;
        if (fieldw3p1 >= 12 && fieldw3p1 < 15)
            valw3p1 = 3;
        if (fieldw3p1 >= 15 && fieldw3p1 < 25)
            valw3p1 = 4;
        if (fieldw3p1 >= 25 && fieldw3p1 < 34)
            valw3p1 = 5;
        if (fieldw3p1 >= 34 && fieldw3p1 < 43)
            valw3p1 = 6;
        if (fieldw3p1 >= 43 && fieldw3p1 < 91)
            valw3p1 = 7;
        if (fieldw3p1 >= 91)
            valw3p1 = 8;
        // The override runs after the roll, so a random value is still drawn and stored in
        // fieldw3p1. The fixed value is not range-checked; if it lies outside 0 to 8, no branch
        // below matches and the slot keeps its previous material.
        if (initscript.capture == splitreel)
            valw3p1 = initscript.w3symb1;
        // Index n selects symbNspriteMaterial. The checks are independent ifs, but at most one can
        // match a given value.
        if (valw3p1 == 0)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p1 == 1)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p1 == 2)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p1 == 3)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p1 == 4)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p1 == 5)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p1 == 6)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p1 == 7)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p1 == 8)
            this.w3p1.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Same weighted table and material mapping as slot 1, but the capture override takes w3symb2.
    /// </summary>
    public virtual void mathw3p2()
    {
        var splitreel = true;
        fieldw3p2 = UnityEngine.Random.Range(1, 100);
        if (fieldw3p2 < 3)
            valw3p2 = 0;
        if (fieldw3p2 >= 3 && fieldw3p2 < 7)
            valw3p2 = 1;
        if (fieldw3p2 >= 7 && fieldw3p2 < 12)
            valw3p2 = 2;
        if (fieldw3p2 >= 12 && fieldw3p2 < 15)
            valw3p2 = 3;
        if (fieldw3p2 >= 15 && fieldw3p2 < 25)
            valw3p2 = 4;
        if (fieldw3p2 >= 25 && fieldw3p2 < 34)
            valw3p2 = 5;
        if (fieldw3p2 >= 34 && fieldw3p2 < 43)
            valw3p2 = 6;
        if (fieldw3p2 >= 43 && fieldw3p2 < 91)
            valw3p2 = 7;
        if (fieldw3p2 >= 91)
            valw3p2 = 8;
        if (initscript.capture == splitreel)
            valw3p2 = initscript.w3symb2;
        if (valw3p2 == 0)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p2 == 1)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p2 == 2)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p2 == 3)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p2 == 4)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p2 == 5)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p2 == 6)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p2 == 7)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p2 == 8)
            this.w3p2.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Same weighted table and material mapping as slot 1, but the capture override takes w3symb3.
    /// </summary>
    public virtual void mathw3p3()
    {
        var splitreel = true;
        fieldw3p3 = UnityEngine.Random.Range(1, 100);
        if (fieldw3p3 < 3)
            valw3p3 = 0;
        if (fieldw3p3 >= 3 && fieldw3p3 < 7)
            valw3p3 = 1;
        if (fieldw3p3 >= 7 && fieldw3p3 < 12)
            valw3p3 = 2;
        if (fieldw3p3 >= 12 && fieldw3p3 < 15)
            valw3p3 = 3;
        if (fieldw3p3 >= 15 && fieldw3p3 < 25)
            valw3p3 = 4;
        if (fieldw3p3 >= 25 && fieldw3p3 < 34)
            valw3p3 = 5;
        if (fieldw3p3 >= 34 && fieldw3p3 < 43)
            valw3p3 = 6;
        if (fieldw3p3 >= 43 && fieldw3p3 < 91)
            valw3p3 = 7;
        if (fieldw3p3 >= 91)
            valw3p3 = 8;
        if (initscript.capture == splitreel)
            valw3p3 = initscript.w3symb3;
        if (valw3p3 == 0)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p3 == 1)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p3 == 2)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p3 == 3)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p3 == 4)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p3 == 5)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p3 == 6)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p3 == 7)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p3 == 8)
            this.w3p3.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Slots 4 to 6 skip the weighted table and the capture override. Random.Range(0, 9) gives each
    /// symbol 0 to 8 a 1 in 9 chance, even while capture is true.
    /// </summary>
    public virtual void mathw3p4()
    {
        valw3p4 = UnityEngine.Random.Range(0, 9);
        if (valw3p4 == 0)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p4 == 1)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p4 == 2)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p4 == 3)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p4 == 4)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p4 == 5)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p4 == 6)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p4 == 7)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p4 == 8)
            this.w3p4.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Uniform 0 to 8 draw for slot 5, same scheme as slot 4.
    /// </summary>
    public virtual void mathw3p5()
    {
        valw3p5 = UnityEngine.Random.Range(0, 9);
        if (valw3p5 == 0)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p5 == 1)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p5 == 2)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p5 == 3)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p5 == 4)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p5 == 5)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p5 == 6)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p5 == 7)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p5 == 8)
            this.w3p5.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Uniform 0 to 8 draw for slot 6, same scheme as slot 4.
    /// </summary>
    public virtual void mathw3p6()
    {
        valw3p6 = UnityEngine.Random.Range(0, 9);
        if (valw3p6 == 0)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb0spriteMaterial;
        if (valw3p6 == 1)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb1spriteMaterial;
        if (valw3p6 == 2)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb2spriteMaterial;
        if (valw3p6 == 3)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb3spriteMaterial;
        if (valw3p6 == 4)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb4spriteMaterial;
        if (valw3p6 == 5)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb5spriteMaterial;
        if (valw3p6 == 6)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb6spriteMaterial;
        if (valw3p6 == 7)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb7spriteMaterial;
        if (valw3p6 == 8)
            this.w3p6.GetComponent<Renderer>().material = initscript.symb8spriteMaterial;
    }

    /// <summary>
    /// Together with pausespinp02, polls helpaktiv every 0.05 seconds. Reel4 is started only after
    /// the flag has returned to zero.
    /// </summary>
    public virtual IEnumerator pausespinp01()
    {
        yield return new WaitForSeconds(0.05f);
        StartCoroutine(pausespinp02());
    }

    /// <summary>
    /// Contains no yield, so this is an ordinary method and its body runs as soon as it is called.
    /// The empty enumerator it returns lets StartCoroutine finish at once. Each retry starts a
    /// fresh pausespinp01 coroutine rather than looping in place.
    /// </summary>
    public virtual IEnumerator pausespinp02()
    {
        if (init.helpaktiv == 0)
            walze4scr.StartCoroutine(walze4scr.Reel4());
        else
            StartCoroutine(pausespinp01());
        return UnityRuntimeServices.EmptyEnumerator;
    }

    /// <summary>
    /// Spins reel 3 for 72 advancing frames. Each frame turns every slot and the reel body by
    /// initscript.spin. On a fixed schedule, one slot gets an extra quarter turn and a new symbol.
    /// Because progress is counted in frames, the spin lasts longer at lower frame rates.
    /// </summary>
    public virtual IEnumerator Reel3()
    {
        stepsr3 = 0;
        var recv = bubble3.GetComponent<ParticleEmitter>();
        recv.emit = true;
        // The loop ends because stepsr3 reaches 72. The 72nd step both starts the bounce and makes
        // this condition false after the yield at the bottom.
        while (stepsr3 < 72)
        {
            // While helpaktiv is non-zero the body is skipped, but the loop still yields each
            // frame. The reel freezes and resumes from the same step.
            if (init.helpaktiv == 0)
            {
                // Over a full spin each object turns by 72 times initscript.spin, on top of the
                // 90-degree jumps below.
                this.initscript.w3p1.transform.Rotate(0, 0, initscript.spin);
                this.initscript.w3p2.transform.Rotate(0, 0, initscript.spin);
                this.initscript.w3p3.transform.Rotate(0, 0, initscript.spin);
                this.initscript.w3p4.transform.Rotate(0, 0, initscript.spin);
                this.initscript.w3p5.transform.Rotate(0, 0, initscript.spin);
                this.initscript.w3p6.transform.Rotate(0, 0, initscript.spin);
                this.initscript.reel3.transform.Rotate(0, 0, initscript.spin);
                stepsr3++;
                // Every third step one slot jumps 90 degrees and draws anew. The slots cycle in
                // the order 6, 1, 2, 3, 4, 5, so each slot is hit four times and jumps 360 degrees
                // in all. The last draws land at steps 57 (slot 6) through 72 (slot 5).
                if (stepsr3 == 3)
                {
                    this.initscript.w3p6.transform.Rotate(0, 0, 90);
                    mathw3p6();
                }
                if (stepsr3 == 6)
                {
                    this.initscript.w3p1.transform.Rotate(0, 0, 90);
                    mathw3p1();
                }
                if (stepsr3 == 9)
                {
                    this.initscript.w3p2.transform.Rotate(0, 0, 90);
                    mathw3p2();
                }
                if (stepsr3 == 12)
                {
                    this.initscript.w3p3.transform.Rotate(0, 0, 90);
                    mathw3p3();
                }
                if (stepsr3 == 15)
                {
                    this.initscript.w3p4.transform.Rotate(0, 0, 90);
                    mathw3p4();
                }
                // The fourth reel starts a quarter of the way into this reel's spin, so the two
                // reels overlap rather than run one after the other.
                if (stepsr3 == 18)
                {
                    walze4scr.StartCoroutine(walze4scr.Reel4());
                    this.initscript.w3p5.transform.Rotate(0, 0, 90);
                    mathw3p5();
                }
                if (stepsr3 == 21)
                {
                    this.initscript.w3p6.transform.Rotate(0, 0, 90);
                    mathw3p6();
                }
                if (stepsr3 == 24)
                {
                    this.initscript.w3p1.transform.Rotate(0, 0, 90);
                    mathw3p1();
                }
                if (stepsr3 == 27)
                {
                    this.initscript.w3p2.transform.Rotate(0, 0, 90);
                    mathw3p2();
                }
                if (stepsr3 == 30)
                {
                    this.initscript.w3p3.transform.Rotate(0, 0, 90);
                    mathw3p3();
                }
                // At steps 33 and 36 slots 4 and 5 jump without drawing, so they keep the symbols
                // drawn at steps 15 and 18.
                if (stepsr3 == 33)
                    this.initscript.w3p4.transform.Rotate(0, 0, 90);
                if (stepsr3 == 36)
                    this.initscript.w3p5.transform.Rotate(0, 0, 90);
                if (stepsr3 == 39)
                {
                    this.initscript.w3p6.transform.Rotate(0, 0, 90);
                    mathw3p6();
                }
                if (stepsr3 == 42)
                {
                    this.initscript.w3p1.transform.Rotate(0, 0, 90);
                    mathw3p1();
                }
                if (stepsr3 == 45)
                {
                    this.initscript.w3p2.transform.Rotate(0, 0, 90);
                    mathw3p2();
                }
                if (stepsr3 == 48)
                {
                    this.initscript.w3p3.transform.Rotate(0, 0, 90);
                    mathw3p3();
                }
                if (stepsr3 == 51)
                {
                    this.initscript.w3p4.transform.Rotate(0, 0, 90);
                    mathw3p4();
                }
                if (stepsr3 == 54)
                {
                    this.initscript.w3p5.transform.Rotate(0, 0, 90);
                    mathw3p5();
                }
                if (stepsr3 == 57)
                {
                    this.initscript.w3p6.transform.Rotate(0, 0, 90);
                    mathw3p6();
                }
                if (stepsr3 == 60)
                {
                    this.initscript.w3p1.transform.Rotate(0, 0, 90);
                    mathw3p1();
                }
                if (stepsr3 == 63)
                {
                    this.initscript.w3p2.transform.Rotate(0, 0, 90);
                    mathw3p2();
                }
                if (stepsr3 == 66)
                {
                    this.initscript.w3p3.transform.Rotate(0, 0, 90);
                    mathw3p3();
                }
                if (stepsr3 == 69)
                {
                    this.initscript.w3p4.transform.Rotate(0, 0, 90);
                    mathw3p4();
                }
                // The final step waits 0.05 seconds before starting the bounce. Control then
                // reaches the yield below, and the loop exits.
                if (stepsr3 == 72)
                {
                    this.initscript.w3p5.transform.Rotate(0, 0, 90);
                    mathw3p5();
                    yield return new WaitForSeconds(0.05f);
                    StartCoroutine(reel3bounce());
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Plays the stop sound and wobbles the reel to rest. Each pass rotates the six slots and the
    /// reel body together by the same small angle, with roughly 0.05 seconds between passes. The
    /// emitter is switched off at the end.
    /// </summary>
    public virtual IEnumerator reel3bounce()
    {
        // Played at a fixed world position with the shared volume, not at the reel's own position.
        AudioSource.PlayClipAtPoint(initscript.reelstop3, new Vector3(250, 0, 220), initscript.volume);
        // The objects are looked up by their global names each time, not through initscript or
        // this class's slot fields. GameObject.Find returns only active objects, so these names
        // must match active objects in the scene.
        GameObject p1w3 = GameObject.Find("w3p1");
        GameObject p2w3 = GameObject.Find("w3p2");
        GameObject p3w3 = GameObject.Find("w3p3");
        GameObject p4w3 = GameObject.Find("w3p4");
        GameObject p5w3 = GameObject.Find("w3p5");
        GameObject p6w3 = GameObject.Find("w3p6");
        GameObject reel03 = GameObject.Find("reel3");
        // The angles run +4, +2, +1, −1, −3, −4, −1, +2, +1, −1. The sum is zero, so the reel
        // overshoots to +7, swings back to −2 and ends where the spin left it.
        p1w3.transform.Rotate(0, 0, 4);
        p2w3.transform.Rotate(0, 0, 4);
        p3w3.transform.Rotate(0, 0, 4);
        p4w3.transform.Rotate(0, 0, 4);
        p5w3.transform.Rotate(0, 0, 4);
        p6w3.transform.Rotate(0, 0, 4);
        reel03.transform.Rotate(0, 0, 4);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, 2);
        p2w3.transform.Rotate(0, 0, 2);
        p3w3.transform.Rotate(0, 0, 2);
        p4w3.transform.Rotate(0, 0, 2);
        p5w3.transform.Rotate(0, 0, 2);
        p6w3.transform.Rotate(0, 0, 2);
        reel03.transform.Rotate(0, 0, 2);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, 1);
        p2w3.transform.Rotate(0, 0, 1);
        p3w3.transform.Rotate(0, 0, 1);
        p4w3.transform.Rotate(0, 0, 1);
        p5w3.transform.Rotate(0, 0, 1);
        p6w3.transform.Rotate(0, 0, 1);
        reel03.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, -1);
        p2w3.transform.Rotate(0, 0, -1);
        p3w3.transform.Rotate(0, 0, -1);
        p4w3.transform.Rotate(0, 0, -1);
        p5w3.transform.Rotate(0, 0, -1);
        p6w3.transform.Rotate(0, 0, -1);
        reel03.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, -3);
        p2w3.transform.Rotate(0, 0, -3);
        p3w3.transform.Rotate(0, 0, -3);
        p4w3.transform.Rotate(0, 0, -3);
        p5w3.transform.Rotate(0, 0, -3);
        p6w3.transform.Rotate(0, 0, -3);
        reel03.transform.Rotate(0, 0, -3);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, -4);
        p2w3.transform.Rotate(0, 0, -4);
        p3w3.transform.Rotate(0, 0, -4);
        p4w3.transform.Rotate(0, 0, -4);
        p5w3.transform.Rotate(0, 0, -4);
        p6w3.transform.Rotate(0, 0, -4);
        reel03.transform.Rotate(0, 0, -4);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, -1);
        p2w3.transform.Rotate(0, 0, -1);
        p3w3.transform.Rotate(0, 0, -1);
        p4w3.transform.Rotate(0, 0, -1);
        p5w3.transform.Rotate(0, 0, -1);
        p6w3.transform.Rotate(0, 0, -1);
        reel03.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, 2);
        p2w3.transform.Rotate(0, 0, 2);
        p3w3.transform.Rotate(0, 0, 2);
        p4w3.transform.Rotate(0, 0, 2);
        p5w3.transform.Rotate(0, 0, 2);
        p6w3.transform.Rotate(0, 0, 2);
        reel03.transform.Rotate(0, 0, 2);
        // This pause lasts one frame rather than 0.05 seconds, so this step of the wobble is
        // shorter.
        yield return null;
        p1w3.transform.Rotate(0, 0, 1);
        p2w3.transform.Rotate(0, 0, 1);
        p3w3.transform.Rotate(0, 0, 1);
        p4w3.transform.Rotate(0, 0, 1);
        p5w3.transform.Rotate(0, 0, 1);
        p6w3.transform.Rotate(0, 0, 1);
        reel03.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.05f);
        p1w3.transform.Rotate(0, 0, -1);
        p2w3.transform.Rotate(0, 0, -1);
        p3w3.transform.Rotate(0, 0, -1);
        p4w3.transform.Rotate(0, 0, -1);
        p5w3.transform.Rotate(0, 0, -1);
        p6w3.transform.Rotate(0, 0, -1);
        reel03.transform.Rotate(0, 0, -1);
        // Stops the bubbles that Reel3 started, and only after the last wobble step.
        var recv = this.bubble3.GetComponent<ParticleEmitter>();
        recv.emit = false;
    }

    public virtual void Main()
    {
    }
}
