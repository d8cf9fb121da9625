/*
 * Keeps a shared jackpot on a remote server in step with a TextMesh display. getjpUrl returns the
 * current value and addjpurl stores a new one. postjackpot and getjp2credit read the value, change
 * it and resubmit it, then start getjp, directly or through renewjackpot, so the display is
 * refreshed from the server. Any request error switches to the notconnected material, shrinks the
 * text, shows a no-connection message and ends that chain.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;
[System.Serializable]
public class jackpot : MonoBehaviour
{
    public TextMesh GUIjackpot;
    public Material connected;
    public Material notconnected;
    public GameObject jackpottxt;
    public init initscript;
    public String ident = "YOUR_IDENT";
    private String secretKey = "YOUR_SECRET_KEY";
    public String addjpurl = "http://www.slotserver.example/jackpot/submit_jp_dt.php?";
    /// <summary>
    /// The reply is expected as comma-separated text with the jackpot in the second field, e.g.
    /// "id,1234.5" yields 1234.5; a reply without a comma makes testarray[1] throw.
    /// </summary>
    public String getjpUrl = "http://www.slotserver.example/jackpot/sendjp_dt.php?";
    public virtual void  Start()
    {
        StartCoroutine(getjp());
    }

    /// <summary>
    /// Raises the server jackpot by the current win. It reads the live server value first, so the
    /// addition applies to what the server holds now and not to the displayed text.
    /// </summary>
    public virtual IEnumerator postjackpot()
    {
        String jpurl = getjpUrl;
        jpurl = jpurl.ToString();
        WWW hs_get = new WWW(jpurl);
        yield return hs_get;
        if (!String.IsNullOrEmpty(hs_get.error))
        {
            jackpottxt.renderer.material = notconnected;
            GUIjackpot.characterSize = 2.5f;
            GUIjackpot.text = "NO CONNECTION!!!";
            yield break;
        }
        String[] testarray = null;
        String hslist = null;
        hslist = hs_get.text;
        testarray = hslist.Split(",[0]"[0]);
        float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture);
        // For a server value of 1200 and an init.jackpotwin of 500 this submits 1200 plus 500 /
        // 1000; the invariant culture keeps a dot as the decimal separator in the query.
        float jackpot = jackpotval + init.jackpotwin / 1000;
        String submitjp_url = addjpurl + "jackpot=" + jackpot.ToString(CultureInfo.InvariantCulture) + "&ident=" + ident;
        submitjp_url = submitjp_url.ToString();
        WWW hs_post = new WWW(submitjp_url);
        yield return hs_post;
        if (!String.IsNullOrEmpty(hs_post.error))
        {
            jackpottxt.renderer.material = notconnected;
            GUIjackpot.characterSize = 2.5f;
            GUIjackpot.text = "NO CONNECTION!!!";
            yield break;
        }
        StartCoroutine(getjp());
    }

    public virtual IEnumerator getjp()
    {
        String jpurl = getjpUrl;
        jpurl = jpurl.ToString();
        WWW hs_get = new WWW(jpurl);
        yield return hs_get;
        if (!String.IsNullOrEmpty(hs_get.error))
        {
            jackpottxt.renderer.material = notconnected;
            GUIjackpot.characterSize = 2.5f;
            GUIjackpot.text = "NO CONNECTION!!!";
            yield break;
        }
        // Only the successful read paths restore the connected material and full text size, which
        // is why the posting coroutines end by starting getjp.
        jackpottxt.renderer.material = connected;
        GUIjackpot.characterSize = 5;
        String[] testarray = null;
        String hslist = null;
        hslist = hs_get.text;
        testarray = hslist.Split(",[0]"[0]);
        float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture);
        GUIjackpot.text = jackpotval.ToString();
    }

    /// <summary>
    /// Pays the whole server jackpot into the player's credit and last win, then resets the jackpot
    /// to 5000 on both the display and the server.
    /// </summary>
    public virtual IEnumerator getjp2credit()
    {
        String jpurl = getjpUrl;
        jpurl = jpurl.ToString();
        WWW hs_get = new WWW(jpurl);
        yield return hs_get;
        if (!String.IsNullOrEmpty(hs_get.error))
        {
            jackpottxt.renderer.material = notconnected;
            GUIjackpot.characterSize = 2.5f;
            GUIjackpot.text = "NO CONNECTION!!!";
            yield break;
        }
        jackpottxt.renderer.material = connected;
        GUIjackpot.characterSize = 5;
        String[] testarray = null;
        String hslist = null;
        hslist = hs_get.text;
        testarray = hslist.Split(",[0]"[0]);
        float jackpotval = float.Parse(testarray[1], CultureInfo.InvariantCulture);
        // The cast truncates, so a credit of 100 plus a jackpot of 250.75 gives 350.
        init.credit = (int)(init.credit + jackpotval);
        init.lastwin = (int)(init.lastwin + jackpotval);
        initscript.Guilastwinval.text = init.lastwin.ToString();
        initscript.Guicreditval.text = init.credit.ToString();
        // Only credit is written to PlayerPrefs; lastwin stays in memory.
        PlayerPrefs.SetInt("credit", init.credit);
        PlayerPrefs.Save();
        GUIjackpot.text = "5000";
        StartCoroutine(renewjackpot());
    }

    public virtual IEnumerator renewjackpot()
    {
        float jackpot = 5000f;
        // 5000f concatenates as 5000 with no decimal part, so the current culture does not change
        // this URL.
        String submitjp_url = addjpurl + "jackpot=" + jackpot + "&ident=" + ident;
        submitjp_url = submitjp_url.ToString();
        WWW hs_post = new WWW(submitjp_url);
        yield return hs_post;
        if (!String.IsNullOrEmpty(hs_post.error))
        {
            jackpottxt.renderer.material = notconnected;
            GUIjackpot.characterSize = 2.5f;
            GUIjackpot.text = "NO CONNECTION!!!";
            yield break;
        }
        StartCoroutine(getjp());
    }

    public virtual void  Main()
    {
    }
}
