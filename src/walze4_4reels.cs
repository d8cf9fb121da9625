using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze4_4reels : MonoBehaviour {

    /// <summary>
    /// Shared state this reel reads: the spin angle, symbol materials, the capture flag, the preset
    /// symbols and the position objects that Reel4 rotates.
    /// </summary>
    public init initscript;
    public checklines4reels linecheck;
    public walze3_4reels walze3scr;
    
    /// <summary>
    /// Spin step counter, reset to 0 when each spin starts and stopped at 72; each multiple of 3
    /// from 3 to 72 triggers one position change.
    /// </summary>
    public int stepsr4;
    
    /// <summary>
    /// Symbol index 0 to 8 per position, choosing which of initscript's symb0 to symb8 materials
    /// the matching w4pN renderer gets; positions 1 to 3 are weighted and can be preset, positions
    /// 4 to 6 are drawn uniformly.
    /// </summary>
    public int valw4p1;
    public int valw4p2;
    public int valw4p3;
    public int valw4p4;
    public int valw4p5;
    public int valw4p6;
	
	/// <summary>
	/// Only the renderer material of these objects is changed here; Reel4 rotates the objects
	/// referenced by initscript, and Reel4bounce rotates objects found by name.
	/// </summary>
	public GameObject w4p1;
	public GameObject w4p2;
	public GameObject w4p3;
	public GameObject w4p4;
	public GameObject w4p5;
	public GameObject w4p6;
    
    /// <summary>
    /// Raw roll from Random.Range(1,100), so 1 to 99, kept for the weighted positions and mapped
    /// onto the bands that set valw4p1 to valw4p3.
    /// </summary>
    public int fieldw4p1;
    public int fieldw4p2;
    public int fieldw4p3;

    /// <summary>
    /// Its legacy particle emitter runs only while the reel moves: off in Start, on at the start of
    /// Reel4, off again at the end of Reel4bounce.
    /// </summary>
    public GameObject bubble4;
	
	
	public void Start () {
        // Reel4bounce finds the reel body with GameObject.Find("Reel4"), which matches the name
        // given here.
        name = "Reel4";
        bubble4.particleEmitter.emit = false;
	}
   
    
    public void mathw4p1()
    {
        // Compared with initscript.capture below, so the preset symbol applies exactly when
        // capture is true.
        bool forcesymbol1 = (true);
		fieldw4p1  = Random.Range(1,100);
        // Integer Random.Range excludes the upper bound, so percent is 2 or 3 and symbol 0 gets
        // roll 1 only or rolls 1 and 2; symbol 1's band starts at percent, so it gains the roll
        // symbol 0 loses.
        int percent = Random.Range(2,4);

        // The bands are contiguous and cover 1 to 99 once, so exactly one assignment runs; for
        // example a roll of 40 falls in 25 to 72 and gives symbol 5, the most likely symbol with
        // 48 of 99 rolls.
        if (fieldw4p1 < percent)
        valw4p1  = 0;			// 2
		if(fieldw4p1 >= percent && fieldw4p1 < 7)
		valw4p1 = 1;			// 5
		if(fieldw4p1 >= 7 && fieldw4p1 < 12)
		valw4p1  = 2;			// 5
		if(fieldw4p1 >= 12 && fieldw4p1 < 15)
		valw4p1  = 3;			// 3
		if(fieldw4p1 >= 15 && fieldw4p1 < 25)
		valw4p1  = 4;			// 10
		if(fieldw4p1 >= 25 && fieldw4p1 < 73)
		valw4p1  = 5;			// 48
		if(fieldw4p1 >= 73 && fieldw4p1 < 82)
		valw4p1  = 6;			// 9
		if(fieldw4p1 >= 82 && fieldw4p1 < 91) 
        valw4p1  = 7;			// 9
        if (fieldw4p1 >= 91)							
        valw4p1  = 8;			// 9

        // The preset replaces the drawn symbol after the roll, so fieldw4p1 still holds the roll
        // even when valw4p1 came from initscript.w4symb1.
        if (initscript.capture == forcesymbol1)
        valw4p1 = initscript.w4symb1;
		
		// Only values 0 to 8 set a material; any other value leaves the renderer's previous
		// material in place.
		if(valw4p1 == 0) w4p1.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p1 == 1) w4p1.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p1 == 2) w4p1.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p1 == 3) w4p1.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p1 == 4) w4p1.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p1 == 5) w4p1.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p1 == 6) w4p1.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p1 == 7) w4p1.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p1 == 8) w4p1.renderer.material = initscript.symb8spriteMaterial;			
	}
    
    public void mathw4p2 ()
    {
        bool forcesymbol2 = (true);
		// Same bands as mathw4p1 except that symbol 0 is fixed at rolls 1 and 2, so symbol 1 gets
		// rolls 3 to 6.
		fieldw4p2  = Random.Range(1,100);
		if(fieldw4p2 < 3)
		valw4p2  = 0;			// 2
		if(fieldw4p2 >= 3 && fieldw4p2 < 7)
		valw4p2 = 1;			// 4
		if(fieldw4p2 >= 7 && fieldw4p2 < 12)
		valw4p2  = 2;			// 5
		if(fieldw4p2 >= 12 && fieldw4p2 < 15)
		valw4p2  = 3;			// 3
		if(fieldw4p2 >= 15 && fieldw4p2 < 25)
		valw4p2  = 4;			// 10
		if(fieldw4p2 >= 25 && fieldw4p2 < 73)
		valw4p2  = 5;			// 48
		if(fieldw4p2 >= 73 && fieldw4p2 < 82)
		valw4p2  = 6;			// 9
		if(fieldw4p2 >= 82 && fieldw4p2 < 91) 
        valw4p2  = 7;			// 9
        if (fieldw4p2 >= 91)							
        valw4p2  = 8;			// 9

        // With capture true, initscript.w4symb2 replaces the roll.
        if (initscript.capture == forcesymbol2)
        valw4p2 = initscript.w4symb2;
		
		if(valw4p2 == 0) w4p2.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p2 == 1) w4p2.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p2 == 2) w4p2.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p2 == 3) w4p2.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p2 == 4) w4p2.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p2 == 5) w4p2.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p2 == 6) w4p2.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p2 == 7) w4p2.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p2 == 8) w4p2.renderer.material = initscript.symb8spriteMaterial;			
    }
    
    public void mathw4p3 ()
    {
        bool forcesymbol3 = (true);
		// Bands identical to mathw4p2; only the preset source, initscript.w4symb3, differs.
		fieldw4p3  = Random.Range(1,100);
		if(fieldw4p3 < 3)
		valw4p3  = 0;			// 2
		if(fieldw4p3 >= 3 && fieldw4p3 < 7)
		valw4p3 = 1;			// 4
		if(fieldw4p3 >= 7 && fieldw4p3 < 12)
		valw4p3  = 2;			// 5
		if(fieldw4p3 >= 12 && fieldw4p3 < 15)
		valw4p3  = 3;			// 3
		if(fieldw4p3 >= 15 && fieldw4p3 < 25)
		valw4p3  = 4;			// 10
		if(fieldw4p3 >= 25 && fieldw4p3 < 73)
		valw4p3  = 5;			// 48
		if(fieldw4p3 >= 73 && fieldw4p3 < 82)
		valw4p3  = 6;			// 9
		if(fieldw4p3 >= 82 && fieldw4p3 < 91) 
        valw4p3  = 7;			// 9
        if (fieldw4p3 >= 91)							
        valw4p3  = 8;			// 9

        if (initscript.capture == forcesymbol3)
        valw4p3 = initscript.w4symb3;
		
		if(valw4p3 == 0) w4p3.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p3 == 1) w4p3.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p3 == 2) w4p3.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p3 == 3) w4p3.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p3 == 4) w4p3.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p3 == 5) w4p3.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p3 == 6) w4p3.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p3 == 7) w4p3.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p3 == 8) w4p3.renderer.material = initscript.symb8spriteMaterial;			
    }
    
    public void mathw4p4 ()
    {
        // Integer Random.Range(0,9) gives 0 to 8 with equal odds, and no preset is applied to this
        // position.
        valw4p4  = Random.Range(0,9);
		
		if(valw4p4 == 0) w4p4.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p4 == 1) w4p4.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p4 == 2) w4p4.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p4 == 3) w4p4.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p4 == 4) w4p4.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p4 == 5) w4p4.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p4 == 6) w4p4.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p4 == 7) w4p4.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p4 == 8) w4p4.renderer.material = initscript.symb8spriteMaterial;			
    }
    
    public void mathw4p5 ()
    {
        // Same uniform draw as mathw4p4, for position 5.
        valw4p5  = Random.Range(0,9);
		
		if(valw4p5 == 0) w4p5.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p5 == 1) w4p5.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p5 == 2) w4p5.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p5 == 3) w4p5.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p5 == 4) w4p5.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p5 == 5) w4p5.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p5 == 6) w4p5.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p5 == 7) w4p5.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p5 == 8) w4p5.renderer.material = initscript.symb8spriteMaterial;			
	}
    
    
    public void mathw4p6 ()
    {
        valw4p6  = Random.Range(0,9);
		
		if(valw4p6 == 0) w4p6.renderer.material = initscript.symb0spriteMaterial;
		if(valw4p6 == 1) w4p6.renderer.material = initscript.symb1spriteMaterial;
		if(valw4p6 == 2) w4p6.renderer.material = initscript.symb2spriteMaterial;
		if(valw4p6 == 3) w4p6.renderer.material = initscript.symb3spriteMaterial;
		if(valw4p6 == 4) w4p6.renderer.material = initscript.symb4spriteMaterial;
		if(valw4p6 == 5) w4p6.renderer.material = initscript.symb5spriteMaterial;
		if(valw4p6 == 6) w4p6.renderer.material = initscript.symb6spriteMaterial;
		if(valw4p6 == 7) w4p6.renderer.material = initscript.symb7spriteMaterial;	
		if(valw4p6 == 8) w4p6.renderer.material = initscript.symb8spriteMaterial;			
	}


    /// <summary>
    /// Waits 0.05 seconds, then starts pausespinp02, which either runs the line check or starts
    /// this wait again.
    /// </summary>
    public IEnumerator pausespinp01()
    {
        yield return new WaitForSeconds(0.05f);
        StartCoroutine(pausespinp02());
    }

    public IEnumerator pausespinp02()
    {
        // StartCoroutine runs this body right away, so the check follows the wait directly; each
        // retry starts a new coroutine rather than looping inside one.
        if (init.helpaktiv == 0) { linecheck.currentline = 0; linecheck.checknextline(); }
        else StartCoroutine(pausespinp01());
        yield break;
    }


    public IEnumerator Reel4()
    {
        stepsr4 = 0;
        // Particles run for the whole spin and bounce.
        bubble4.particleEmitter.emit = true;

        // Only the helpaktiv == 0 branch advances stepsr4, so while it is 1 the loop idles in 0.05
        // second waits and resumes from the same step; any other value idles one frame per pass.
        while (stepsr4 < 72)
        {
            if (init.helpaktiv == 0)
            {
                // All six positions and the reel body turn by the same initscript.spin each step;
                // each position also gets four extra 90 degree turns over the spin, one full turn
                // in total.
                initscript.w4p1.transform.Rotate(0, 0, initscript.spin);
                initscript.w4p2.transform.Rotate(0, 0, initscript.spin);
                initscript.w4p3.transform.Rotate(0, 0, initscript.spin);
                initscript.w4p4.transform.Rotate(0, 0, initscript.spin);
                initscript.w4p5.transform.Rotate(0, 0, initscript.spin);
                initscript.w4p6.transform.Rotate(0, 0, initscript.spin);
                initscript.reel4.transform.Rotate(0, 0, initscript.spin);
                stepsr4++;

                // Every third step one position jumps 90 degrees and draws a new symbol, in the
                // repeating order p6, p1, p2, p3, p4, p5; 72 / 3 = 24 jumps, so each position gets
                // 4, the last being p6 at 57, p1 at 60, p2 at 63, p3 at 66, p4 at 69 and p5 at 72.
                if (stepsr4 == 3)
                {
                    initscript.w4p6.transform.Rotate(0, 0, 90);
                    mathw4p6();
                }
                if (stepsr4 == 6)
                {
                    initscript.w4p1.transform.Rotate(0, 0, 90);
                    mathw4p1();
                }
                if (stepsr4 == 9)
                {
                    initscript.w4p2.transform.Rotate(0, 0, 90);
                    mathw4p2();
                }
                if (stepsr4 == 12)
                {
                    initscript.w4p3.transform.Rotate(0, 0, 90);
                    mathw4p3();
                }
                if (stepsr4 == 15)
                {
                    initscript.w4p4.transform.Rotate(0, 0, 90);
                    mathw4p4();
                }
                if (stepsr4 == 18)
                {
                    initscript.w4p5.transform.Rotate(0, 0, 90);
                    mathw4p5();
                }
                if (stepsr4 == 21)
                {
                    initscript.w4p6.transform.Rotate(0, 0, 90);
                    mathw4p6();
                }


                if (stepsr4 == 24)
                {
                    initscript.w4p1.transform.Rotate(0, 0, 90);
                    mathw4p1();
                }
                if (stepsr4 == 27)
                {
                    initscript.w4p2.transform.Rotate(0, 0, 90);
                    mathw4p2();
                }
                if (stepsr4 == 30)
                {
                    initscript.w4p3.transform.Rotate(0, 0, 90);
                    mathw4p3();
                }
                if (stepsr4 == 33)
                    initscript.w4p4.transform.Rotate(0, 0, 90);
                if (stepsr4 == 36)
                    initscript.w4p5.transform.Rotate(0, 0, 90);
                if (stepsr4 == 39)
                {
                    initscript.w4p6.transform.Rotate(0, 0, 90);
                    mathw4p6();
                }


                if (stepsr4 == 42)
                {
                    initscript.w4p1.transform.Rotate(0, 0, 90);
                    mathw4p1();
                }
                if (stepsr4 == 45)
                {
                    initscript.w4p2.transform.Rotate(0, 0, 90);
                    mathw4p2();
                }
                if (stepsr4 == 48)
                {
                    initscript.w4p3.transform.Rotate(0, 0, 90);
                    mathw4p3();
                }
                if (stepsr4 == 51)
                {
                    initscript.w4p4.transform.Rotate(0, 0, 90);
                    mathw4p4();
                }
                if (stepsr4 == 54)
                {
                    initscript.w4p5.transform.Rotate(0, 0, 90);
                    mathw4p5();
                }
                if (stepsr4 == 57)
                {
                    initscript.w4p6.transform.Rotate(0, 0, 90);
                    mathw4p6();
                }


                // Every position draws again in this last stretch from 57 to 72, so these draws
                // are the symbols left showing, and with capture set p1 to p3 show the presets.
                if (stepsr4 == 60)
                {
                    initscript.w4p1.transform.Rotate(0, 0, 90);
                    mathw4p1();
                }
                if (stepsr4 == 63)
                {
                    initscript.w4p2.transform.Rotate(0, 0, 90);
                    mathw4p2();
                }
                if (stepsr4 == 66)
                {
                    initscript.w4p3.transform.Rotate(0, 0, 90);
                    mathw4p3();
                }
                if (stepsr4 == 69)
                {
                    initscript.w4p4.transform.Rotate(0, 0, 90);
                    mathw4p4();
                }
                if (stepsr4 == 72)
                {
                    initscript.w4p5.transform.Rotate(0, 0, 90);
                    mathw4p5();
                    // Waits one frame before the bounce; the loop then yields once more and exits
                    // because stepsr4 is no longer below 72.
                    yield return null;
                    StartCoroutine(Reel4bounce());
                }
            }
            else if (init.helpaktiv == 1) 
            {
                // Pause branch: nothing moves and stepsr4 keeps its value.
                yield return new WaitForSeconds(0.05f);
            }
            yield return null;
        }
    }



    public IEnumerator Reel4bounce()
    {

        // One-shot stop sound played at a fixed world position with initscript.volume.
        AudioSource.PlayClipAtPoint(initscript.reelstop4, new Vector3(250, 0, 220), initscript.volume);

        // Objects are looked up by name on every bounce rather than through initscript's
        // references; the reel body matches the name Start assigns.
        GameObject p1w4 = GameObject.Find("w4p1");
        GameObject p2w4 = GameObject.Find("w4p2");
        GameObject p3w4 = GameObject.Find("w4p3");
        GameObject p4w4 = GameObject.Find("w4p4");
        GameObject p5w4 = GameObject.Find("w4p5");
        GameObject p6w4 = GameObject.Find("w4p6");
        GameObject reel04 = GameObject.Find("Reel4");

        // The turns 4, 2, 1, -1, -3, -4, -1, 2, 1, -1 degrees sum to 0: the reel overshoots to +7,
        // swings back to -2 and ends where the spin left it, over nine 0.05 second waits, about
        // 0.45 seconds.
        p1w4.transform.Rotate(0, 0, 4);
        p2w4.transform.Rotate(0, 0, 4);
        p3w4.transform.Rotate(0, 0, 4);
        p4w4.transform.Rotate(0, 0, 4);
        p5w4.transform.Rotate(0, 0, 4);
        p6w4.transform.Rotate(0, 0, 4);
        reel04.transform.Rotate(0, 0, 4);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, 2);
        p2w4.transform.Rotate(0, 0, 2);
        p3w4.transform.Rotate(0, 0, 2);
        p4w4.transform.Rotate(0, 0, 2);
        p5w4.transform.Rotate(0, 0, 2);
        p6w4.transform.Rotate(0, 0, 2);
        reel04.transform.Rotate(0, 0, 2);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, 1);
        p2w4.transform.Rotate(0, 0, 1);
        p3w4.transform.Rotate(0, 0, 1);
        p4w4.transform.Rotate(0, 0, 1);
        p5w4.transform.Rotate(0, 0, 1);
        p6w4.transform.Rotate(0, 0, 1);
        reel04.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, -1);
        p2w4.transform.Rotate(0, 0, -1);
        p3w4.transform.Rotate(0, 0, -1);
        p4w4.transform.Rotate(0, 0, -1);
        p5w4.transform.Rotate(0, 0, -1);
        p6w4.transform.Rotate(0, 0, -1);
        reel04.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, -3);
        p2w4.transform.Rotate(0, 0, -3);
        p3w4.transform.Rotate(0, 0, -3);
        p4w4.transform.Rotate(0, 0, -3);
        p5w4.transform.Rotate(0, 0, -3);
        p6w4.transform.Rotate(0, 0, -3);
        reel04.transform.Rotate(0, 0, -3);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, -4);
        p2w4.transform.Rotate(0, 0, -4);
        p3w4.transform.Rotate(0, 0, -4);
        p4w4.transform.Rotate(0, 0, -4);
        p5w4.transform.Rotate(0, 0, -4);
        p6w4.transform.Rotate(0, 0, -4);
        reel04.transform.Rotate(0, 0, -4);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, -1);
        p2w4.transform.Rotate(0, 0, -1);
        p3w4.transform.Rotate(0, 0, -1);
        p4w4.transform.Rotate(0, 0, -1);
        p5w4.transform.Rotate(0, 0, -1);
        p6w4.transform.Rotate(0, 0, -1);
        reel04.transform.Rotate(0, 0, -1);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, 2);
        p2w4.transform.Rotate(0, 0, 2);
        p3w4.transform.Rotate(0, 0, 2);
        p4w4.transform.Rotate(0, 0, 2);
        p5w4.transform.Rotate(0, 0, 2);
        p6w4.transform.Rotate(0, 0, 2);
        reel04.transform.Rotate(0, 0, 2);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, 1);
        p2w4.transform.Rotate(0, 0, 1);
        p3w4.transform.Rotate(0, 0, 1);
        p4w4.transform.Rotate(0, 0, 1);
        p5w4.transform.Rotate(0, 0, 1);
        p6w4.transform.Rotate(0, 0, 1);
        reel04.transform.Rotate(0, 0, 1);
        yield return new WaitForSeconds(0.05f);
        p1w4.transform.Rotate(0, 0, -1);
        p2w4.transform.Rotate(0, 0, -1);
        p3w4.transform.Rotate(0, 0, -1);
        p4w4.transform.Rotate(0, 0, -1);
        p5w4.transform.Rotate(0, 0, -1);
        p6w4.transform.Rotate(0, 0, -1);
        reel04.transform.Rotate(0, 0, -1);
        // Emission stops only after the last bounce step.
        bubble4.particleEmitter.emit = false;

        if (init.helpaktiv == 0)
        {
            linecheck.currentline = 0;
            linecheck.checknextline();
        }
        else StartCoroutine(pausespinp01());

        // The preset flag is cleared after the check has started or been deferred, so the next
        // spin draws randomly unless capture is set again; a deferred check runs after the flag is
        // already false.
        initscript.capture = false;
    }
}
