/*
 * Drives the second reel of the slot display: a frame-by-frame coroutine spins six symbol pieces
 * and the reel body, gives a piece a new symbol whenever it jumps a quarter turn, and then plays a
 * short wobble to settle the reel. Symbols are integers 0 to 8 that select one of the nine sprite
 * materials held on initscript, which also supplies the spin step, the piece transforms, an
 * optional forced result and the stop sound. The static init.helpaktiv acts as a pause flag: while
 * it is non-zero, spinning stalls and the pending start of the third reel keeps waiting. Reel2
 * starts walze3scr.Reel3 partway through its own spin, so the reels set off staggered.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class walze2_4reels : MonoBehaviour {
   /// <summary>
   /// Scene state read on every spin: materials symb0 to symb8, the per-step angle spin, the
   /// forced-result switch capture with w2symb1 to w2symb3, the piece and reel transforms, and the
   /// stop sound with its volume.
   /// </summary>
   public init 		initscript;
   public walze1_4reels 	walze1scr;
   public walze3_4reels     walze3scr;
   /// <summary>
   /// Frame counter for Reel2. It is reset to 0 at each spin and advances only on frames where
   /// init.helpaktiv is 0, and the spin ends when it reaches 72.
   /// </summary>
   public int       	stepsr2;
   
   /// <summary>
   /// Current symbol (0 to 8) shown on each of the six pieces. Each mathw2pN call rewrites its
   /// value and the matching piece's material.
   /// </summary>
   public int valw2p1;
   public int valw2p2;
   public int valw2p3;
   public int valw2p4;
   public int valw2p5;
   public int valw2p6;
   /// <summary>
   /// Renderers whose material the mathw2pN methods swap. Reel2 and reel2bounce rotate the objects
   /// reached through initscript or found by name instead.
   /// </summary>
   public GameObject 	w2p1;
   public GameObject 	w2p2;
   public GameObject 	w2p3;
   public GameObject 	w2p4;
   public GameObject 	w2p5;
   public GameObject 	w2p6;
   
   /// <summary>
   /// Last raw draw, 1 to 99, behind the weighted symbols of pieces 1 to 3.
   /// </summary>
   public int fieldw2p1;
   public int fieldw2p2;
   public int fieldw2p3;
   
      /// <summary>
      /// Particle effect that is switched on while the reel spins and off once the settle wobble
      /// ends. Start also turns it off.
      /// </summary>
      public GameObject bubble2;
   
   

   public void Start() 
   {
    // Renames this GameObject, so the GameObject.Find("reel2") lookup in reel2bounce can match it
    // by name.
    name = "reel2";  
    bubble2.particleEmitter.emit=false;
   }
   
   /// <summary>
   /// Rolls a weighted symbol for piece 1 and applies its material. Pieces 2 and 3 use the same
   /// table.
   /// </summary>
   public void mathw2p1()
   {
   bool a = true;
   // Random.Range with ints excludes the upper bound, so this yields 1 to 99, giving 99 equally
   // likely outcomes.
   fieldw2p1=Random.Range(1,100);
   

   // The ranges below split those 99 outcomes into counts 2, 4, 5, 3, 10, 9, 48, 9, 9 for symbols
   // 0 to 8. Symbol 6 therefore comes up 48 times in 99 and symbol 0 only 2 in 99. Example: a draw
   // of 50 falls in 34 to 81 and gives 6.
   if(fieldw2p1<3)    valw2p1=0;
   if(fieldw2p1>=3 && fieldw2p1<7)   valw2p1=1;
   if(fieldw2p1>=7 && fieldw2p1<12)   valw2p1=2;
   if(fieldw2p1>=12 && fieldw2p1<15)   valw2p1=3;
   if(fieldw2p1>=15 && fieldw2p1<25)   valw2p1=4;
   if(fieldw2p1>=25 && fieldw2p1<34)   valw2p1=5;
   if(fieldw2p1>=34 && fieldw2p1<82)   valw2p1=6;
   if(fieldw2p1>=82 && fieldw2p1<91)   valw2p1=7;
   if(fieldw2p1>=91)   valw2p1=8;
   
   
   
   // When capture is true, the weighted draw is discarded and w2symb1 is shown instead. Only
   // pieces 1 to 3 honour this; pieces 4 to 6 stay random.
   if(initscript.capture==a) valw2p1=initscript.w2symb1;
   // A value outside 0 to 8 matches none of these branches and leaves the piece's previous
   // material in place.
   if(valw2p1==0) w2p1.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p1==1) w2p1.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p1==2) w2p1.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p1==3) w2p1.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p1==4) w2p1.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p1==5) w2p1.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p1==6) w2p1.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p1==7) w2p1.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p1==8) w2p1.renderer.material=initscript.symb8spriteMaterial;
   
   }
   
   

   /// <summary>
   /// Uses the same weighted roll and capture override as mathw2p1, for piece 2 with w2symb2.
   /// </summary>
   public void mathw2p2()
   {
   bool a = true;
   fieldw2p2=Random.Range(1,100);
   
   if(fieldw2p2<3)    valw2p2=0;
   if(fieldw2p2>=3 && fieldw2p2<7)   valw2p2=1;
   if(fieldw2p2>=7 && fieldw2p2<12)   valw2p2=2;
   if(fieldw2p2>=12 && fieldw2p2<15)   valw2p2=3;
   if(fieldw2p2>=15 && fieldw2p2<25)   valw2p2=4;
   if(fieldw2p2>=25 && fieldw2p2<34)   valw2p2=5;
   if(fieldw2p2>=34 && fieldw2p2<82)   valw2p2=6;
   if(fieldw2p2>=82 && fieldw2p2<91)   valw2p2=7;
   if(fieldw2p2>=91)   valw2p2=8;
   
   if(initscript.capture==a) valw2p2=initscript.w2symb2;
   if(valw2p2==0) w2p2.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p2==1) w2p2.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p2==2) w2p2.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p2==3) w2p2.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p2==4) w2p2.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p2==5) w2p2.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p2==6) w2p2.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p2==7) w2p2.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p2==8) w2p2.renderer.material=initscript.symb8spriteMaterial;
   
   }
   
   

   /// <summary>
   /// Uses the same weighted roll and capture override as mathw2p1, for piece 3 with w2symb3.
   /// </summary>
   public void mathw2p3()
   {
   bool a = true;
   fieldw2p3=Random.Range(1,100);

   if(fieldw2p3<3)    valw2p3=0;
   if(fieldw2p3>=3 && fieldw2p3<7)   valw2p3=1;
   if(fieldw2p3>=7 && fieldw2p3<12)   valw2p3=2;
   if(fieldw2p3>=12 && fieldw2p3<15)   valw2p3=3;
   if(fieldw2p3>=15 && fieldw2p3<25)   valw2p3=4;
   if(fieldw2p3>=25 && fieldw2p3<34)   valw2p3=5;
   if(fieldw2p3>=34 && fieldw2p3<82)   valw2p3=6;
   if(fieldw2p3>=82 && fieldw2p3<91)   valw2p3=7;
   if(fieldw2p3>=91)   valw2p3=8;
   
   if(initscript.capture==a) valw2p3=initscript.w2symb3;
   if(valw2p3==0) w2p3.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p3==1) w2p3.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p3==2) w2p3.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p3==3) w2p3.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p3==4) w2p3.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p3==5) w2p3.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p3==6) w2p3.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p3==7) w2p3.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p3==8) w2p3.renderer.material=initscript.symb8spriteMaterial;
   
   }
   
   

   /// <summary>
   /// Pieces 4 to 6 use an unweighted roll: Random.Range(0, 9) gives 0 to 8 with a 1 in 9 chance
   /// each, and capture has no effect on them.
   /// </summary>
   public void mathw2p4()
   {
   valw2p4 = Random.Range(0, 9);         
   if(valw2p4==0) w2p4.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p4==1) w2p4.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p4==2) w2p4.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p4==3) w2p4.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p4==4) w2p4.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p4==5) w2p4.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p4==6) w2p4.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p4==7) w2p4.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p4==8) w2p4.renderer.material=initscript.symb8spriteMaterial;
   }
  

   /// <summary>
   /// Uses the same uniform 0 to 8 roll as mathw2p4, for piece 5.
   /// </summary>
   public void mathw2p5()
   {
   valw2p5 = Random.Range(0, 9);
   if(valw2p5==0) w2p5.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p5==1) w2p5.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p5==2) w2p5.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p5==3) w2p5.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p5==4) w2p5.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p5==5) w2p5.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p5==6) w2p5.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p5==7) w2p5.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p5==8) w2p5.renderer.material=initscript.symb8spriteMaterial;

   }
   
   

   /// <summary>
   /// Uses the same uniform 0 to 8 roll as mathw2p4, for piece 6.
   /// </summary>
   public void mathw2p6()
   {
   valw2p6 = Random.Range(0, 9);
   if(valw2p6==0) w2p6.renderer.material=initscript.symb0spriteMaterial;
   if(valw2p6==1) w2p6.renderer.material=initscript.symb1spriteMaterial;
   if(valw2p6==2) w2p6.renderer.material=initscript.symb2spriteMaterial;
   if(valw2p6==3) w2p6.renderer.material=initscript.symb3spriteMaterial;
   if(valw2p6==4) w2p6.renderer.material=initscript.symb4spriteMaterial;
   if(valw2p6==5) w2p6.renderer.material=initscript.symb5spriteMaterial;
   if(valw2p6==6) w2p6.renderer.material=initscript.symb6spriteMaterial;
   if(valw2p6==7) w2p6.renderer.material=initscript.symb7spriteMaterial;
   if(valw2p6==8) w2p6.renderer.material=initscript.symb8spriteMaterial;

   }

 
   

   /// <summary>
   /// Together with pausespinp02, forms a polling loop that re-checks init.helpaktiv every 0.05
   /// seconds and starts the third reel once it reads 0. Each round starts a fresh coroutine rather
   /// than looping inside one.
   /// </summary>
   public IEnumerator pausespinp01()
   {
   yield return new WaitForSeconds(0.05f);
   StartCoroutine(pausespinp02());
   }
   

 public IEnumerator pausespinp02(){
   // Reel3 is started on walze3scr, so that coroutine runs on that component, not on this one.
   if(init.helpaktiv==0) walze3scr.StartCoroutine(walze3scr.Reel3());
   else StartCoroutine(pausespinp01());
   yield break;
   }

//-----------------------------------------------------------
   
   public IEnumerator Reel2()
   {
   // Restarting from 0 lets a new spin run the full 72 steps.
   stepsr2=0;
   bubble2.particleEmitter.emit=true;
   
   // The yield at the end of the loop body makes this run one pass per frame. While helpaktiv is
   // non-zero a pass only yields, so the spin freezes in place without losing its step count.
   while (stepsr2<72)
   {
   if(init.helpaktiv==0){
   // Every piece and the reel body turn together by initscript.spin degrees about z on each
   // counted frame, 72 times per spin.
   initscript.w2p1.transform.Rotate(0,0,initscript.spin);
   initscript.w2p2.transform.Rotate(0,0,initscript.spin);
   initscript.w2p3.transform.Rotate(0,0,initscript.spin);
   initscript.w2p4.transform.Rotate(0,0,initscript.spin);
   initscript.w2p5.transform.Rotate(0,0,initscript.spin);
   initscript.w2p6.transform.Rotate(0,0,initscript.spin);
   initscript.reel2.transform.Rotate(0,0,initscript.spin);
   stepsr2 ++;

   // Every third step, one piece jumps an extra 90 degrees and gets a new symbol, cycling through
   // w2p6, then w2p1 to w2p5. Each piece is hit every 18 steps, four times in 72 steps, which adds
   // 360 degrees in total.
   if(stepsr2==3)  { initscript.w2p6.transform.Rotate(0,0,90); mathw2p6(); }
   if(stepsr2==6)  { initscript.w2p1.transform.Rotate(0,0,90); mathw2p1();  }
   if(stepsr2==9)  { initscript.w2p2.transform.Rotate(0,0,90); mathw2p2();  }
   if(stepsr2==12) { initscript.w2p3.transform.Rotate(0,0,90); mathw2p3();  }
   if(stepsr2==15) { initscript.w2p4.transform.Rotate(0,0,90); mathw2p4();  }
   // The third reel is started here, at step 18 of 72, so it runs alongside the rest of this spin.
   if(stepsr2==18) {     walze3scr.StartCoroutine(walze3scr.Reel3());     initscript.w2p5.transform.Rotate(0,0,90); mathw2p5(); }
   if(stepsr2==21) { initscript.w2p6.transform.Rotate(0,0,90); mathw2p6(); }
   if(stepsr2==24) { initscript.w2p1.transform.Rotate(0,0,90); mathw2p1();  }
   if(stepsr2==27) { initscript.w2p2.transform.Rotate(0,0,90); mathw2p2();  }
   if(stepsr2==30) { initscript.w2p3.transform.Rotate(0,0,90); mathw2p3();  }
   // At steps 33 and 36, pieces 4 and 5 turn without a re-roll, keeping the symbols drawn at steps
   // 15 and 18.
   if(stepsr2==33) { initscript.w2p4.transform.Rotate(0,0,90); }
   if(stepsr2==36) { initscript.w2p5.transform.Rotate(0,0,90); }
   if(stepsr2==39) { initscript.w2p6.transform.Rotate(0,0,90); mathw2p6(); }
   if(stepsr2==42) { initscript.w2p1.transform.Rotate(0,0,90); mathw2p1();  }
   if(stepsr2==45) { initscript.w2p2.transform.Rotate(0,0,90); mathw2p2();  } 
   if(stepsr2==48) { initscript.w2p3.transform.Rotate(0,0,90); mathw2p3();  }
   if(stepsr2==51) { initscript.w2p4.transform.Rotate(0,0,90); mathw2p4();  }
   if(stepsr2==54) { initscript.w2p5.transform.Rotate(0,0,90); mathw2p5();  }
   if(stepsr2==57) { initscript.w2p6.transform.Rotate(0,0,90); mathw2p6();  }
   if(stepsr2==60) { initscript.w2p1.transform.Rotate(0,0,90); mathw2p1();  }
   if(stepsr2==63) { initscript.w2p2.transform.Rotate(0,0,90); mathw2p2();  }
   if(stepsr2==66) { initscript.w2p3.transform.Rotate(0,0,90); mathw2p3();  }
   if(stepsr2==69) { initscript.w2p4.transform.Rotate(0,0,90); mathw2p4();  }
   // Step 72 is the last pass: piece 5 gets its final symbol, one frame is yielded, and then the
   // wobble starts. The while condition then ends the loop.
   if(stepsr2==72) { initscript.w2p5.transform.Rotate(0,0,90); mathw2p5(); 
   	yield return null;
   	StartCoroutine(reel2bounce());
   								 }
   	}
   // Hands control back to Unity so each loop pass takes one frame.
   yield return null;
   }
   }


   /// <summary>
   /// Settles the reel with a small wobble after the spin. It applies ten z rotations, 0.05 seconds
   /// apart, of +4, +2, +1, -1, -3, -4, -1, +2, +1 and -1 degrees. These sum to 0, so every object
   /// ends at the angle Reel2 left it.
   /// </summary>
   public IEnumerator reel2bounce()
   {
   // Plays the stop sound once at a fixed world position, at initscript.volume.
   AudioSource.PlayClipAtPoint(initscript.reelstop2,new Vector3(250,0,220),initscript.volume);
	
	// Objects are looked up by name on each call, so they must exist and be active under these
	// exact names. Otherwise Find returns null and the first Rotate on that object throws.
	GameObject p1w2 = GameObject.Find("w2p1");	
	GameObject p2w2 = GameObject.Find("w2p2");
	GameObject p3w2 = GameObject.Find("w2p3");
	GameObject p4w2 = GameObject.Find("w2p4");
    GameObject p5w2 = GameObject.Find("w2p5");
    GameObject p6w2 = GameObject.Find("w2p6");
    GameObject reel02 = GameObject.Find("reel2");
    
    
    // The first step of the wobble turns the pieces and the reel body by +4 degrees.
    p1w2.transform.Rotate(0,0,4); 
        p2w2.transform.Rotate(0,0,4);
        p3w2.transform.Rotate(0,0,4);
        p4w2.transform.Rotate(0,0,4);
        p5w2.transform.Rotate(0,0,4);
        p6w2.transform.Rotate(0,0,4);
        reel02.transform.Rotate(0,0,4);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,2); 
        p2w2.transform.Rotate(0,0,2);
        p3w2.transform.Rotate(0,0,2);
        p4w2.transform.Rotate(0,0,2);
        p5w2.transform.Rotate(0,0,2);
        p6w2.transform.Rotate(0,0,2);
        reel02.transform.Rotate(0,0,2);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,1); 
        p2w2.transform.Rotate(0,0,1);
        p3w2.transform.Rotate(0,0,1);
        p4w2.transform.Rotate(0,0,1);
        p5w2.transform.Rotate(0,0,1);
        p6w2.transform.Rotate(0,0,1);
        reel02.transform.Rotate(0,0,1);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,-1); 
        p2w2.transform.Rotate(0,0,-1);
        p3w2.transform.Rotate(0,0,-1);
        p4w2.transform.Rotate(0,0,-1);
        p5w2.transform.Rotate(0,0,-1);
        p6w2.transform.Rotate(0,0,-1);
        reel02.transform.Rotate(0,0,-1);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,-3); 
        p2w2.transform.Rotate(0,0,-3);
        p3w2.transform.Rotate(0,0,-3);
        p4w2.transform.Rotate(0,0,-3);
        p5w2.transform.Rotate(0,0,-3);
        p6w2.transform.Rotate(0,0,-3);
        reel02.transform.Rotate(0,0,-3);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,-4); 
        p2w2.transform.Rotate(0,0,-4);
        p3w2.transform.Rotate(0,0,-4);
        p4w2.transform.Rotate(0,0,-4);
        p5w2.transform.Rotate(0,0,-4);
        p6w2.transform.Rotate(0,0,-4);
        reel02.transform.Rotate(0,0,-4);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,-1); 
        p2w2.transform.Rotate(0,0,-1);
        p3w2.transform.Rotate(0,0,-1);
        p4w2.transform.Rotate(0,0,-1);
        p5w2.transform.Rotate(0,0,-1);
        p6w2.transform.Rotate(0,0,-1);
        reel02.transform.Rotate(0,0,-1);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,2); 
        p2w2.transform.Rotate(0,0,2);
        p3w2.transform.Rotate(0,0,2);
        p4w2.transform.Rotate(0,0,2);
        p5w2.transform.Rotate(0,0,2);
        p6w2.transform.Rotate(0,0,2);
        reel02.transform.Rotate(0,0,2);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,1); 
        p2w2.transform.Rotate(0,0,1);
        p3w2.transform.Rotate(0,0,1);
        p4w2.transform.Rotate(0,0,1);
        p5w2.transform.Rotate(0,0,1);
        p6w2.transform.Rotate(0,0,1);
        reel02.transform.Rotate(0,0,1);
    yield return new WaitForSeconds (0.05f);
    p1w2.transform.Rotate(0,0,-1); 
        p2w2.transform.Rotate(0,0,-1);
        p3w2.transform.Rotate(0,0,-1);
        p4w2.transform.Rotate(0,0,-1);
        p5w2.transform.Rotate(0,0,-1);
        p6w2.transform.Rotate(0,0,-1);
        reel02.transform.Rotate(0,0,-1);
	// The particle effect stops only after the last wobble step, about 0.45 seconds after the stop
	// sound.
	bubble2.particleEmitter.emit=false;
   }
   
}
