/*
 * After a spin, checksouls reads nine reel values, three from each reel script. Every position
 * whose value equals 3 plays a sprite-sheet animation on the matching wXpY object and adds one to
 * savedsouls. If at least one matched, it pays savedsouls times the bet into the static credit and
 * score, refreshes the GUI, saves both values to PlayerPrefs and waits 1.1 s. In either case it
 * finishes by starting the scatter check, so that check always runs after this one. The nine Ani
 * coroutines are identical apart from the object they animate.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class savedsouls3reels : MonoBehaviour
{
    /// <summary>
    /// Gives payout access to the thank-you clip, the volume and the three GUI text objects.
    /// Credit, score and bet are read as static members of the init type instead.
    /// </summary>
    public init initscript;

    /// <summary>
    /// The object named wXpY is animated when reel X reports the value 3 at position Y. Its
    /// renderer's material must use the _MainTex property laid out as a 5×5 sprite sheet.
    /// </summary>
    public GameObject w1p1;

    public GameObject w1p2;

    public GameObject w1p3;

    public GameObject w2p1;

    public GameObject w2p2;

    public GameObject w2p3;

    public GameObject w3p1;

    public GameObject w3p2;

    public GameObject w3p3;

    /// <summary>
    /// The nine valwXpY fields checksouls compares against 3 come from these reel scripts. They
    /// must already hold the spin's result when checksouls starts.
    /// </summary>
    public walze1_3reels walze1scr;

    public walze2_3reels walze2scr;

    public walze3_3reels walze3scr;

    /// <summary>
    /// The checkscatter coroutine is started on this component at the end of checksouls, on both
    /// the win and the no-win path.
    /// </summary>
    public checkscatter3reel scatter;

    /// <summary>
    /// Number of positions that matched 3 on the last check, from 0 to 9. It is reset at the start
    /// of each check and then used as the payout multiplier.
    /// </summary>
    public int savedsouls;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Plays a 25-step flipbook on w1p1. The texture scale is 1/5 on each axis, so exactly one tile
    /// of the 5×5 sheet is visible. The offset starts at the top-left tile, (0, 0.8), and moves
    /// right one tile each step. Each step waits 0.04 s, so the run lasts about one second.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw1p1()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        // The first tile is shown before the loop starts, so the loop's 25 steps all advance from
        // it.
        w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
        w1p1.renderer.material.SetTextureScale("_MainTex", size);
        // Example of the tile walk: steps 1 to 4 move x through 0.2, 0.4, 0.6 and 0.8. Step 5
        // makes x 1.0, which fails the ≤ 0.8 test, so x wraps to 0 and y drops one row to 0.6.
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
            w1p1.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w1p2.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw1p2()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
        w1p2.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
            w1p2.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w1p3.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw1p3()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
        w1p3.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
            w1p3.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w2p1.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw2p1()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
        w2p1.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
            w2p1.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w2p2.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw2p2()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
        w2p2.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
            w2p2.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w2p3.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw2p3()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
        w2p3.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
            w2p3.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w3p1.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw3p1()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
        w3p1.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
            w3p1.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w3p2.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw3p2()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
        w3p2.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
            w3p2.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Same flipbook as Aniw1p1, applied to w3p3.
    /// </summary>
    public virtual System.Collections.IEnumerator Aniw3p3()
    {
        var uvAnimationTileX = 5;
        var uvAnimationTileY = 5;
        var steps = 0;
        var posx = 0f;
        var posy = 0.8f;
        var offset = new Vector2(posx, posy);
        var size = new Vector2((1f / uvAnimationTileX), (1f / uvAnimationTileY));
        var movex = 0.2f;
        var movey = 0.2f;
        w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
        w3p3.renderer.material.SetTextureScale("_MainTex", size);
        while (steps < 25)
        {
            posx += movex;
            if (!(posx <= 0.8f))
            {
                posx = 0;
                posy -= 0.2f;
            }
            offset = new Vector2(posx, posy);
            w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
            w3p3.renderer.material.SetTextureScale("_MainTex", size);
            steps++;
            yield return new WaitForSeconds(0.04f);
        }
    }

    /// <summary>
    /// Counts and animates matching positions, pays out, then hands over to the scatter check. It
    /// runs as a coroutine only so it can pause before that handover.
    /// </summary>
    public virtual System.Collections.IEnumerator checksouls()
    {
        // Reset so a previous spin's count cannot add to this one.
        savedsouls = 0;
        // The nine checks are independent, so any combination of positions can match. Each
        // animation is started rather than awaited, so all matching cells animate at the same time
        // while the count continues.
        if (walze1scr.valw1p1 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw1p1());
        }
        if (walze1scr.valw1p2 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw1p2());
        }
        if (walze1scr.valw1p3 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw1p3());
        }
        if (walze2scr.valw2p1 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw2p1());
        }
        if (walze2scr.valw2p2 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw2p2());
        }
        if (walze2scr.valw2p3 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw2p3());
        }
        if (walze3scr.valw3p1 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw3p1());
        }
        if (walze3scr.valw3p2 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw3p2());
        }
        if (walze3scr.valw3p3 == 3)
        {
            savedsouls++;
            StartCoroutine_Auto(Aniw3p3());
        }
        // The payout block runs only when at least one position matched. Otherwise only the
        // scatter check starts.
        if (savedsouls > 0)
        {
            // The sound plays once per check, not once per matched position.
            AudioSource.PlayClipAtPoint(initscript.thankyousnd, new Vector3(250, 0, 220), initscript.volume);
            var addcredits = 0;
            // Worked example: 3 matched positions with a bet of 5 add 15 to both credit and score.
            // Score therefore grows by the same amount as credit on every win.
            addcredits = savedsouls * init.bet;
            init.credit += addcredits;
            init.score += addcredits;
            initscript.Guiscore.text = init.score.ToString();
            initscript.GuiCredit.text = init.credit.ToString();
            // The count picks between the plural "Souls" and the singular "Soul" message. In both,
            // the won amount is the same addcredits value that was just added to credit.
            if (savedsouls > 1)
                initscript.GuiInfoline.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You saved  ", savedsouls.ToString()), " Souls!\n You won  "), addcredits.ToString()), " Credits!");
            else
            	initscript.GuiInfoline.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You saved  ", savedsouls.ToString()), " Soul!\n You won  "), addcredits.ToString()), " Credits!");
            
            // Both values are written and saved right away, so the payout is kept even if the game
            // closes before the next spin.
            PlayerPrefs.SetInt("credit", init.credit);
            PlayerPrefs.SetInt("score", init.score);
            PlayerPrefs.Save();
            // 1.1 s is a little longer than the 25 × 0.04 s of the animations, so the scatter
            // check starts once they have about played out.
            yield return new WaitForSeconds(1.1f);
            // The coroutine is started on the scatter component, so it runs under that object
            // rather than this one.
            scatter.StartCoroutine_Auto(scatter.checkscatter());
        }
        else
        	scatter.StartCoroutine_Auto(scatter.checkscatter());
    }
}
