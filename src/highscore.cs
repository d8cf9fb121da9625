/*
 * Keeps the stored score in PlayerPrefs and exchanges it with a score server through Unity's WWW
 * class. Start and postScore both end in getScores. getScores fills the top-five name and value
 * TextMeshes, then requests the rank of the current score. Each step writes its progress or error
 * into Guiservmess, replacing the previous message.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class highscore : MonoBehaviour {

public mainmenu main; 
public int rank1val;
public string rank1name="No Name";
public int rank2val;
public string rank2name="No Name";
public int rank3val;
public string rank3name="No Name";
public int rank4val;
public string rank4name="No Name";
public int rank5val;
public string rank5name="No Name";
public TextMesh rank1valgui;
public TextMesh rank2valgui;
public TextMesh rank3valgui;
public TextMesh rank4valgui;
public TextMesh rank5valgui;
public TextMesh rank1namegui;
public TextMesh rank2namegui;
public TextMesh rank3namegui;
public TextMesh rank4namegui;
public TextMesh rank5namegui;
public TextMesh Guiservmess;
public int score;
string secretKey = "YOUR_SECRET_KEY"; // Edit this value and make sure it's the same as the one stored on the server
public string addScoreUrl = "http://scores.example/scores/submitScoredt.php?"; //be sure to add a ? to your url
public string highscoreUrl = "http://scores.example/scores/senddtscore?";
public string yourrankurl = "http://scores.example/scores/rankdt?";
public string ident = "YOUR_IDENT";

	// Use this for initialization
	public void Start () {
		// Creates the score key with 0 when it is absent, so the key exists from the first run on.
		if(PlayerPrefs.HasKey("score"))
			score=PlayerPrefs.GetInt("score");  
		else
		{
			score=0;
			PlayerPrefs.SetInt("score", score);
		}	
		StartCoroutine(getScores());
	}

  /// <summary>
  /// Re-reads the score from PlayerPrefs rather than using the value from Start, so the value
  /// stored at call time is the one sent.
  /// </summary>
  public IEnumerator postScore() {
		if(PlayerPrefs.HasKey("score"))
			score=PlayerPrefs.GetInt("score");  
		else
		{
			score=0;
			PlayerPrefs.SetInt("score", score);
		}
	  
		// A zero score is not submitted, but the table is still refreshed.
		if (score > 0)
		{	
        Guiservmess.text="Connecting to Server";
		// The query is appended directly, so addScoreUrl must end in '?'. Only the name is
		// escaped, and a null name is sent as an empty string.
		string highscore_url = addScoreUrl+"name="+WWW.EscapeURL(main.playername ?? "")+"&score="+score+"&ident="+ident;
		highscore_url=highscore_url.ToString();
        WWW hs_post = new WWW(highscore_url);
        yield return hs_post; // Wait until the download is done
        if (!string.IsNullOrEmpty(hs_post.error))
        	Guiservmess.text="Error getting High Score!";
        else {
        	Guiservmess.text="Score submitted!!!";
            // Keeps the success message visible for a second before getScores replaces it with its
            // loading text.
            yield return new WaitForSeconds(1);
	        StartCoroutine(getScores());
        }
	    }
	    
	else
		StartCoroutine(getScores());
    }
    
     
 	public IEnumerator getScores() {
 	string hifiveurl;
 	hifiveurl=highscoreUrl+"player="+WWW.EscapeURL(main.playername ?? "");
	hifiveurl=hifiveurl.ToString();
	WWW hs_get = new WWW(hifiveurl);
	Guiservmess.text="Loading Scores...";
    yield return hs_get; // Wait until the download is done
    if (!string.IsNullOrEmpty(hs_get.error))
    	Guiservmess.text="Error getting High Score!";
    else {
    	string[] hsarray={"x"};
    	string hslist="y";
		hslist=hs_get.text;
	  	// The reply must hold at least ten comma-separated fields, name then value for ranks one
	  	// to five. For example, "A,900,B,800,..." puts A and 900 in rank one. Fields past the
	  	// tenth are ignored.
	  	hsarray=hslist.Split(","[0]);
		rank1namegui.text=hsarray[0];
		rank1valgui.text=hsarray[1];
		rank2namegui.text=hsarray[2];
		rank2valgui.text=hsarray[3];
		rank3namegui.text=hsarray[4];
		rank3valgui.text=hsarray[5];
		rank4namegui.text=hsarray[6];
		rank4valgui.text=hsarray[7];
		rank5namegui.text=hsarray[8];
		rank5valgui.text=hsarray[9];
    	}

			// The rank request runs even when the list request failed, so its message then
			// overwrites the list error.
			string rankurl;
 			rankurl=yourrankurl+"score="+score.ToString();
			rankurl=rankurl.ToString();
			WWW hs_get2 = new WWW(rankurl);
			Guiservmess.text="Getting Rank...";
    		yield return hs_get2; // Wait until the download is done
    		if (!string.IsNullOrEmpty(hs_get2.error))
    		Guiservmess.text="Error getting Rank!";
    			else
    			{string ranknr="";
    			ranknr=hs_get2.text;
    			if(score > 0)
    				Guiservmess.text="Your Rank: "+ranknr;
    			else
    				Guiservmess.text="No score: no rank!";
    			}
    }

	// Update is called once per frame
	public void Update () {
	
	}

	public void Main () {
	}
}
