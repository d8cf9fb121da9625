/*
 * Runs a bonus round where the player picks one of four segments, and each pick adds a random 1–8
 * to the static init.freegames count. initfeature4 turns the incoming init.freegames into 1–3
 * picks, zeroes it, and starts the featurebuttons polling coroutine. A click on a segment starts
 * anisegments, which rolls all four values, steps a sprite strip and reveals the numbers. It then
 * chains into checkpicks, which banks the chosen value and either ends the round or reopens input.
 * The shared inmotion flag keeps only one pick animating at a time.
 */
using System;
using UnityEngine;

[Serializable]
public class feature4 : MonoBehaviour
{
    public init initscript;
    public Camera featurecam;
    public AudioClip scrollsnd;
    public TextMesh Guipicksleft; //to show how many picks left
    public TextMesh Guifreegames; //to count up freegames
    public transition transscript; //for fading
    public Material wonmat;
    public Material notwonmat;
    public Material anisegment;
    public int val_left;
    public int val_right;
    public GameObject segment1;
    public GameObject buttseg1;
    public GameObject buttseg2;
    public GameObject buttseg3;
    public GameObject buttseg4;
    public TextMesh messtxt;
    public TextMesh seg1txt;
    public TextMesh seg2txt;
    public TextMesh seg3txt;
    public TextMesh seg4txt;
    public int seg1val;
    public int seg2val;
    public int seg3val;
    public int seg4val;
    /// <summary>
    /// Chosen segment, 1 to 4, set by featurebuttons and read by anisegments and checkpicks to
    /// decide which value is banked and which label is highlighted.
    /// </summary>
    public int segment;
    /// <summary>
    /// True from a click until checkpicks reopens input, so clicks during the animation are
    /// ignored.
    /// </summary>
    public bool inmotion;
    public int picksleft;
    public int nrfeature;

    public new void Start()
    {

    }

    public new void Update()
    {
    }

    /// <summary>
    /// Must run before any pick, because it sets picksleft, which bounds the featurebuttons loop.
    /// For example, 4 incoming free games give 2 picks, then the counter restarts from 0.
    /// </summary>
    public System.Collections.IEnumerator initfeature4()
    {
        messtxt.text = "Welcome to\n Dragon Torque Bonus!";

        // Only counts of 3, 4 and 5 or more set picksleft here; any other count leaves its current
        // value.
        if (init.freegames == 3) picksleft = 1;
        if (init.freegames == 4) picksleft = 2;
        if (init.freegames >= 5) picksleft = 3;

        Guipicksleft.text = picksleft.ToString();

        int temp = 0;
        seg1txt.text = "?"; seg2txt.text = "?"; seg3txt.text = "?"; seg4txt.text = "?";
        seg1txt.renderer.material = wonmat; seg2txt.renderer.material = wonmat; seg3txt.renderer.material = wonmat; seg4txt.renderer.material = wonmat;
        Guifreegames.text = temp.ToString();
        // Zeroed so that checkpicks sums only the values won in this round.
        init.freegames = 0;
        inmotion = false;
        // Input polling runs alongside the welcome message, so a pick can land during the 1.5
        // second wait.
        StartCoroutine(featurebuttons());
        yield return new WaitForSeconds(1.5f);
        messtxt.text = "Pick a segment!";


    }

    /// <summary>
    /// Skips the picks entirely: it awards 8 to 14 games, since Random.Range with ints excludes the
    /// upper bound, and goes straight to the transition after 1.5 seconds.
    /// </summary>
    public System.Collections.IEnumerator featurecheat() //start bonusgame via cheat
    {
        nrfeature++;
        print("feeeeeeeeeeeeeeeeeeeeeeeeeatures:" + nrfeature);
        init.freegames = UnityEngine.Random.Range(8, 15);
        Guifreegames.text = init.freegames.ToString();
        yield return new WaitForSeconds(1.5f);
        transscript.StartCoroutine(transscript.feature_to_free1());
    }

    /// <summary>
    /// Polls once per frame. The loop ends as soon as the last pick decrements picksleft to 0, so
    /// no click after that is examined.
    /// </summary>
    public System.Collections.IEnumerator featurebuttons()
    {
        while (picksleft>0 ) //picks left from initfeature4
        {
            RaycastHit hitInfo = new RaycastHit();
            Ray r = featurecam.ScreenPointToRay(Input.mousePosition);
            // The ray is cast every frame, but a pick registers only on the frame the left button
            // goes down over a collider.
            if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0))
            {
                if (hitInfo.collider == buttseg1.collider && inmotion==false)
                {
                    inmotion = true;
                    segment = 1;
                    AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
                    // Decremented at click time, not after the reveal, so checkpicks sees 0 on the
                    // last pick and ends the round.
                    picksleft--;
                    StartCoroutine(anisegments());
                    messtxt.text = string.Empty;
                    Guipicksleft.text = picksleft.ToString();
                }

                if (hitInfo.collider == buttseg2.collider && inmotion==false)
                {
                    inmotion = true;
                    segment = 2;
                    AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
                    picksleft--;
                    StartCoroutine(anisegments());
                    messtxt.text = string.Empty;
                    Guipicksleft.text = picksleft.ToString();
                }

                if (hitInfo.collider == buttseg3.collider && inmotion==false)
                {
                    inmotion = true;
                    segment = 3;
                    AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
                    picksleft--;
                    StartCoroutine(anisegments());
                    messtxt.text = string.Empty;
                    Guipicksleft.text = picksleft.ToString();
                }
                if (hitInfo.collider == buttseg4.collider && inmotion==false)
                {
                    inmotion = true;
                    segment = 4;
                    AudioSource.PlayClipAtPoint(scrollsnd, featurecam.transform.position, initscript.volume);
                    picksleft--;
                    StartCoroutine(anisegments());
                    messtxt.text = string.Empty;
                    Guipicksleft.text = picksleft.ToString();
                }
            }
            yield return null;
        }
    }

    /// <summary>
    /// Started by anisegments once its eight frames finish, so the segNval fields already hold this
    /// pick's rolled values.
    /// </summary>
    public System.Collections.IEnumerator checkpicks()
    {
        if (segment == 1)
        {
            init.freegames = init.freegames + seg1val;
            Guifreegames.text = init.freegames.ToString();
        }
        if (segment == 2)
        {
            init.freegames = init.freegames + seg2val;
            Guifreegames.text = init.freegames.ToString();
        }
        if (segment == 3)
        {
            init.freegames = init.freegames + seg3val;
            Guifreegames.text = init.freegames.ToString();
        }
        if (segment == 4)
        {
            init.freegames = init.freegames + seg4val;
            Guifreegames.text = init.freegames.ToString();
        }

        // On the last pick inmotion stays true, which keeps input shut during the closing message
        // and transition.
        if (picksleft < 1)
        {
            messtxt.text = "Well done!\n See you soon again!";
            yield return new WaitForSeconds(1.5f);
            transscript.StartCoroutine(transscript.feature_to_free1());
        }
        else
        {
            inmotion = false;
            messtxt.text = "Try again!";
        }
    }

    /// <summary>
    /// Rolls a fresh 1–8 for all four segments on every pick, including the segments not chosen.
    /// For example, picking segment 3 with seg3val 6 adds 6 games.
    /// </summary>
    public System.Collections.IEnumerator anisegments()
    {
        seg1val = UnityEngine.Random.Range(1, 9);
        seg2val = UnityEngine.Random.Range(1, 9);
        seg3val = UnityEngine.Random.Range(1, 9);
        seg4val = UnityEngine.Random.Range(1, 9);

        int uvAnimationTileX = 8;
        int uvAnimationTileY = 1;
        int steps = 0;
        float posx = 0;
        float posy = 0;

        Vector2 offset = new Vector2(posx, posy);
        // The texture is treated as an 8 by 1 strip, so each frame shows one eighth of its width.
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        float movex = 1f/8f;


        segment1.renderer.material.SetTextureOffset("_MainTex", offset);
        segment1.renderer.material.SetTextureScale("_MainTex", size);
        // Eight frames 0.04 seconds apart move the x offset from 0.125 up to 1.0, which takes
        // about 0.32 seconds.
        while (steps < 8)
        {
            posx = posx + movex;
            offset = new Vector2(posx, posy);

            // The sixth frame, at offset 0.75, is when the numbers appear. The chosen label gets
            // wonmat and the other three get notwonmat.
            if (steps == 5)
            {
                seg1txt.text = seg1val.ToString();
                seg2txt.text = seg2val.ToString();
                seg3txt.text = seg3val.ToString();
                seg4txt.text = seg4val.ToString();

                if(segment==1) //changing number
                {
                    seg1txt.renderer.material = wonmat;
                    seg2txt.renderer.material = notwonmat;
                    seg3txt.renderer.material = notwonmat;
                    seg4txt.renderer.material = notwonmat;
                }
                if(segment==2)
                {
                    seg1txt.renderer.material = notwonmat;
                    seg2txt.renderer.material = wonmat;
                    seg3txt.renderer.material = notwonmat;
                    seg4txt.renderer.material = notwonmat;
                }
                if(segment==3)
                {
                    seg1txt.renderer.material = notwonmat;
                    seg2txt.renderer.material = notwonmat;
                    seg3txt.renderer.material = wonmat;
                    seg4txt.renderer.material = notwonmat;
                }
                if(segment==4)
                {
                    seg1txt.renderer.material = notwonmat;
                    seg2txt.renderer.material = notwonmat;
                    seg3txt.renderer.material = notwonmat;
                    seg4txt.renderer.material = wonmat;
                }
            }
            segment1.renderer.material.SetTextureOffset("_MainTex", offset);
            segment1.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            // checkpicks is started before this coroutine's final wait, so banking overlaps the
            // last 0.04 second frame.
            if (steps >= 8) StartCoroutine(checkpicks());
            yield return new WaitForSeconds(0.04f);
        }
    }

    public new void Main()
    {

    }
}
