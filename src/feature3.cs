/*
 * Runs a twelve-cover pick-a-pair bonus round. initfeature3 resets the per-round flags, calls
 * pickbgset to lay out one of twelve fixed symbol arrangements, and starts pickcoins, which
 * raycasts each left click from featurecamera onto the covers. A picked cover fades out and its
 * hidden value is recorded; the second sighting of a prize value adds free games to
 * init.freegames. Finding both bad coins (value 0), or leaving only bad coins (checked by
 * allopen), runs opencoins, which reveals the board, flashes the total and starts
 * transscript.feature_to_free1. Update copies the free-game counter to its text every frame.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Unity component whose public fields are assigned in the Inspector. No reference is checked for
/// null anywhere in the class, so every material, cover, face, text, camera, sound and script used
/// by a round has to be assigned before initfeature3 runs.
/// </summary>
[System.Serializable]
public class feature3 : MonoBehaviour
{
	/// <summary>
	/// Only its volume field is read here; it sets the loudness of every clip played with
	/// AudioSource.PlayClipAtPoint.
	/// </summary>
	public init initscript;
	public Camera featurecam;
	/// <summary>
	/// Status line for the welcome text, the per-pick messages and the flashing total at the end of
	/// the round.
	/// </summary>
	public TextMesh Guiinfo;
	/// <summary>
	/// Shows init.freegames; Update rewrites it every frame and initfeature3 sets it once at the
	/// start of a round.
	/// </summary>
	public TextMesh Guifreegames;
	/// <summary>
	/// opencoins starts its feature_to_free1 coroutine as the very last step of a round.
	/// </summary>
	public transition transscript;
	/// <summary>
	/// valcoin1 to valcoin12 hold the hidden value under the cover with the same number, set by
	/// pickbgset: 0 is a bad coin and 1 to 5 are prize symbols. Each layout gives every value to
	/// exactly two covers.
	/// </summary>
	public int valcoin1;
	public int valcoin2;
	public int valcoin3;
	public int valcoin4;
	public int valcoin5;
	public int valcoin6;
	public int valcoin7;
	public int valcoin8;
	public int valcoin9;
	public int valcoin10;
	public int valcoin11;
	public int valcoin12;
	/// <summary>
	/// coin1picked to coin12picked are 1 once that cover has been clicked or revealed. pickcoins
	/// only handles a click on a cover whose flag is 0, and opencoins sets all twelve to 1 to
	/// freeze the board.
	/// </summary>
	public int coin1picked;
	public int coin2picked;
	public int coin3picked;
	public int coin4picked;
	public int coin5picked;
	public int coin6picked;
	public int coin7picked;
	public int coin8picked;
	public int coin9picked;
	public int coin10picked;
	public int coin11picked;
	public int coin12picked;
	/// <summary>
	/// symb0picked to symb5picked record whether one coin of that value has been seen this round.
	/// Every value sits under exactly two covers, so a pick that finds its flag already at 1 has
	/// completed the pair.
	/// </summary>
	public int symb0picked;
	public int symb1picked;
	public int symb2picked;
	public int symb3picked;
	public int symb4picked;
	public int symb5picked;
	/// <summary>
	/// Drops by one per pick, starting from 11 rather than 12: after ten picks it is 1 and after
	/// eleven it is 0. allopen acts on exactly these two values.
	/// </summary>
	public int coinsum = 11;
	public int freegamesleft;
	/// <summary>
	/// badMat and item1Mat to item5Mat are the faces pickbgset puts on the bgpick objects for
	/// values 0 and 1 to 5; material and value are always set together.
	/// </summary>
	public Material badMat;
	public Material item1Mat;
	public Material item2Mat;
	public Material item3Mat;
	public Material item4Mat;
	public Material item5Mat;
	/// <summary>
	/// Face objects whose material pickbgset replaces each round; the number in each name matches
	/// the valcoin, coinpicked and fgpick fields of the same cover.
	/// </summary>
	public GameObject bgpick1;
	public GameObject bgpick2;
	public GameObject bgpick3;
	public GameObject bgpick4;
	public GameObject bgpick5;
	public GameObject bgpick6;
	public GameObject bgpick7;
	public GameObject bgpick8;
	public GameObject bgpick9;
	public GameObject bgpick10;
	public GameObject bgpick11;
	public GameObject bgpick12;
	/// <summary>
	/// Cover objects. Their colliders are what pickcoins compares the raycast hit against, and the
	/// coinNfade coroutines take their alpha to 0 when picked or revealed.
	/// </summary>
	public GameObject fgpick1;
	public GameObject fgpick2;
	public GameObject fgpick3;
	public GameObject fgpick4;
	public GameObject fgpick5;
	public GameObject fgpick6;
	public GameObject fgpick7;
	public GameObject fgpick8;
	public GameObject fgpick9;
	public GameObject fgpick10;
	public GameObject fgpick11;
	public GameObject fgpick12;
	/// <summary>
	/// Source of the click ray and the point where every sound plays. pickcoins keeps polling only
	/// while this camera is enabled.
	/// </summary>
	public Camera featurecamera;
	/// <summary>
	/// damnsnd plays on every bad-coin pick, coinopensnd on every prize pick.
	/// </summary>
	public AudioClip damnsnd;
	public AudioClip coinopensnd;
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		// Polled every frame, so the text picks up each addition pickcoins makes to init.freegames
		// without a separate refresh call.
		Guifreegames.text = init.freegames.ToString ();
	}
	
	/// <summary>
	/// Starts a round. Flags and coinsum go back to their starting values before pickbgset and
	/// pickcoins run, so a round never inherits picks from the previous one. featurecamera must be
	/// enabled when this runs, or the pickcoins loop ends on its first check.
	/// </summary>
	public virtual IEnumerator  initfeature3 ()
	{
		Guiinfo.text = "Welcome to Doubloon Bonus!";
		Guifreegames.text = init.freegames.ToString ();
		// Clearing these flags makes all twelve covers clickable again; the previous round's
		// opencoins left them all at 1.
		coin1picked = 0;
		coin2picked = 0;
		coin3picked = 0;
		coin4picked = 0;
		coin5picked = 0;
		coin6picked = 0;
		coin7picked = 0;
		coin8picked = 0;
		coin9picked = 0;
		coin10picked = 0;
		coin11picked = 0;
		coin12picked = 0;
		// With the symbol flags cleared, the first sighting of each value is again a "Try again!"
		// pick rather than a pair.
		symb0picked = 0;
		symb1picked = 0;
		symb2picked = 0;
		symb3picked = 0;
		symb4picked = 0;
		symb5picked = 0;
		// Back to 11 so that allopen's thresholds (1 after ten picks, 0 after eleven) apply to
		// this round.
		coinsum = 11;
		// Covers must be opaque and the values laid out before the first click can be handled, so
		// this runs before pickcoins is started.
		pickbgset ();
		// Started, not yielded on: pickcoins runs alongside this coroutine from now on. If the
		// player picks within the next second, the message for that pick is overwritten by the
		// instruction text below.
		StartCoroutine (pickcoins ());
		yield return new WaitForSeconds (1);
		Guiinfo.text = "Find pairs of symbols!";
	}
	
	/// <summary>
	/// Fades cover 1 out. Alpha is forced to 1 first, then lowered by 0.05 every 0.04 seconds:
	/// about twenty steps, roughly 0.8 seconds. Color is a struct and material.color returns a
	/// copy, so each step builds a new Color and assigns all of it back to the material.
	/// </summary>
	public virtual IEnumerator  coin1fade ()
	{
		Color fgpick1_renderer_material_color226 = (fgpick1.renderer.material.color = new Color (fgpick1.renderer.material.color.r, fgpick1.renderer.material.color.g, fgpick1.renderer.material.color.b, 1));

		// Repeated 0.05 float steps need not land exactly on 0, so the loop can take one more step
		// that goes below 0; the branch below then pins alpha to 0.
		while (fgpick1.renderer.material.color.a > 0) {
			Color fgpick1_renderer_material_color227 = (fgpick1.renderer.material.color = new Color (fgpick1.renderer.material.color.r, fgpick1.renderer.material.color.g, fgpick1.renderer.material.color.b, fgpick1.renderer.material.color.a - 0.05f));
			// A negative alpha is clamped to exactly 0 and the coroutine ends at once without
			// another wait.
			if (!(fgpick1.renderer.material.color.a >= 0)) {
				Color fgpick1_renderer_material_color228 = (fgpick1.renderer.material.color = new Color (fgpick1.renderer.material.color.r, fgpick1.renderer.material.color.g, fgpick1.renderer.material.color.b, 0));
				yield break;
			} else {
				// Spacing between steps; twenty of these give the fade its length of about 0.8
				// seconds.
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade as coin1fade, applied to cover 2; pickcoins starts it on a pick and opencoins
	/// starts it when cover 2 was never picked.
	/// </summary>
	public virtual IEnumerator  coin2fade ()
	{
		Color fgpick2_renderer_material_color229 = (fgpick2.renderer.material.color = new Color (fgpick2.renderer.material.color.r, fgpick2.renderer.material.color.g, fgpick2.renderer.material.color.b, 1));

		while (fgpick2.renderer.material.color.a > 0) {
			Color fgpick2_renderer_material_color230 = (fgpick2.renderer.material.color = new Color (fgpick2.renderer.material.color.r, fgpick2.renderer.material.color.g, fgpick2.renderer.material.color.b, fgpick2.renderer.material.color.a - 0.05f));
			if (!(fgpick2.renderer.material.color.a >= 0)) {
				Color fgpick2_renderer_material_color231 = (fgpick2.renderer.material.color = new Color (fgpick2.renderer.material.color.r, fgpick2.renderer.material.color.g, fgpick2.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 3: alpha reset to 1, then down 0.05 per 0.04 seconds until it reaches or
	/// passes 0.
	/// </summary>
	public virtual IEnumerator  coin3fade ()
	{
		Color fgpick3_renderer_material_color232 = (fgpick3.renderer.material.color = new Color (fgpick3.renderer.material.color.r, fgpick3.renderer.material.color.g, fgpick3.renderer.material.color.b, 1));

		while (fgpick3.renderer.material.color.a > 0) {
			Color fgpick3_renderer_material_color233 = (fgpick3.renderer.material.color = new Color (fgpick3.renderer.material.color.r, fgpick3.renderer.material.color.g, fgpick3.renderer.material.color.b, fgpick3.renderer.material.color.a - 0.05f));
			if (!(fgpick3.renderer.material.color.a >= 0)) {
				Color fgpick3_renderer_material_color234 = (fgpick3.renderer.material.color = new Color (fgpick3.renderer.material.color.r, fgpick3.renderer.material.color.g, fgpick3.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 4. Because it starts by forcing alpha to 1, starting it on an already
	/// faded cover would make that cover reappear before fading again.
	/// </summary>
	public virtual IEnumerator  coin4fade ()
	{
		Color fgpick4_renderer_material_color235 = (fgpick4.renderer.material.color = new Color (fgpick4.renderer.material.color.r, fgpick4.renderer.material.color.g, fgpick4.renderer.material.color.b, 1));

		while (fgpick4.renderer.material.color.a > 0) {
			Color fgpick4_renderer_material_color236 = (fgpick4.renderer.material.color = new Color (fgpick4.renderer.material.color.r, fgpick4.renderer.material.color.g, fgpick4.renderer.material.color.b, fgpick4.renderer.material.color.a - 0.05f));
			if (!(fgpick4.renderer.material.color.a >= 0)) {
				Color fgpick4_renderer_material_color237 = (fgpick4.renderer.material.color = new Color (fgpick4.renderer.material.color.r, fgpick4.renderer.material.color.g, fgpick4.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 5, started from the cover 5 block of pickcoins or from opencoins.
	/// </summary>
	public virtual IEnumerator  coin5fade ()
	{
		Color fgpick5_renderer_material_color238 = (fgpick5.renderer.material.color = new Color (fgpick5.renderer.material.color.r, fgpick5.renderer.material.color.g, fgpick5.renderer.material.color.b, 1));

		while (fgpick5.renderer.material.color.a > 0) {
			Color fgpick5_renderer_material_color239 = (fgpick5.renderer.material.color = new Color (fgpick5.renderer.material.color.r, fgpick5.renderer.material.color.g, fgpick5.renderer.material.color.b, fgpick5.renderer.material.color.a - 0.05f));
			if (!(fgpick5.renderer.material.color.a >= 0)) {
				Color fgpick5_renderer_material_color240 = (fgpick5.renderer.material.color = new Color (fgpick5.renderer.material.color.r, fgpick5.renderer.material.color.g, fgpick5.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 6; it runs in parallel with the other fades and with pickcoins.
	/// </summary>
	public virtual IEnumerator  coin6fade ()
	{
		Color fgpick6_renderer_material_color241 = (fgpick6.renderer.material.color = new Color (fgpick6.renderer.material.color.r, fgpick6.renderer.material.color.g, fgpick6.renderer.material.color.b, 1));

		while (fgpick6.renderer.material.color.a > 0) {
			Color fgpick6_renderer_material_color242 = (fgpick6.renderer.material.color = new Color (fgpick6.renderer.material.color.r, fgpick6.renderer.material.color.g, fgpick6.renderer.material.color.b, fgpick6.renderer.material.color.a - 0.05f));
			if (!(fgpick6.renderer.material.color.a >= 0)) {
				Color fgpick6_renderer_material_color243 = (fgpick6.renderer.material.color = new Color (fgpick6.renderer.material.color.r, fgpick6.renderer.material.color.g, fgpick6.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 7, ending with alpha pinned at 0.
	/// </summary>
	public virtual IEnumerator  coin7fade ()
	{
		Color fgpick7_renderer_material_color244 = (fgpick7.renderer.material.color = new Color (fgpick7.renderer.material.color.r, fgpick7.renderer.material.color.g, fgpick7.renderer.material.color.b, 1));

		while (fgpick7.renderer.material.color.a > 0) {
			Color fgpick7_renderer_material_color245 = (fgpick7.renderer.material.color = new Color (fgpick7.renderer.material.color.r, fgpick7.renderer.material.color.g, fgpick7.renderer.material.color.b, fgpick7.renderer.material.color.a - 0.05f));
			if (!(fgpick7.renderer.material.color.a >= 0)) {
				Color fgpick7_renderer_material_color246 = (fgpick7.renderer.material.color = new Color (fgpick7.renderer.material.color.r, fgpick7.renderer.material.color.g, fgpick7.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 8: about twenty steps of 0.04 seconds.
	/// </summary>
	public virtual IEnumerator  coin8fade ()
	{
		Color fgpick8_renderer_material_color247 = (fgpick8.renderer.material.color = new Color (fgpick8.renderer.material.color.r, fgpick8.renderer.material.color.g, fgpick8.renderer.material.color.b, 1));

		while (fgpick8.renderer.material.color.a > 0) {
			Color fgpick8_renderer_material_color248 = (fgpick8.renderer.material.color = new Color (fgpick8.renderer.material.color.r, fgpick8.renderer.material.color.g, fgpick8.renderer.material.color.b, fgpick8.renderer.material.color.a - 0.05f));
			if (!(fgpick8.renderer.material.color.a >= 0)) {
				Color fgpick8_renderer_material_color249 = (fgpick8.renderer.material.color = new Color (fgpick8.renderer.material.color.r, fgpick8.renderer.material.color.g, fgpick8.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 9; pickbgset restores its alpha to 1 at the start of the next round.
	/// </summary>
	public virtual IEnumerator  coin9fade ()
	{
		Color fgpick9_renderer_material_color250 = (fgpick9.renderer.material.color = new Color (fgpick9.renderer.material.color.r, fgpick9.renderer.material.color.g, fgpick9.renderer.material.color.b, 1));

		while (fgpick9.renderer.material.color.a > 0) {
			Color fgpick9_renderer_material_color251 = (fgpick9.renderer.material.color = new Color (fgpick9.renderer.material.color.r, fgpick9.renderer.material.color.g, fgpick9.renderer.material.color.b, fgpick9.renderer.material.color.a - 0.05f));
			if (!(fgpick9.renderer.material.color.a >= 0)) {
				Color fgpick9_renderer_material_color252 = (fgpick9.renderer.material.color = new Color (fgpick9.renderer.material.color.r, fgpick9.renderer.material.color.g, fgpick9.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	/// <summary>
	/// Same fade for cover 10.
	/// </summary>
	public virtual IEnumerator  coin10fade ()
	{
		Color fgpick10_renderer_material_color253 = (fgpick10.renderer.material.color = new Color (fgpick10.renderer.material.color.r, fgpick10.renderer.material.color.g, fgpick10.renderer.material.color.b, 1));

		while (fgpick10.renderer.material.color.a > 0) {
			Color fgpick10_renderer_material_color254 = (fgpick10.renderer.material.color = new Color (fgpick10.renderer.material.color.r, fgpick10.renderer.material.color.g, fgpick10.renderer.material.color.b, fgpick10.renderer.material.color.a - 0.05f));
			if (!(fgpick10.renderer.material.color.a >= 0)) {
				Color fgpick10_renderer_material_color255 = (fgpick10.renderer.material.color = new Color (fgpick10.renderer.material.color.r, fgpick10.renderer.material.color.g, fgpick10.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 11, started once per round at most, since coin11picked blocks a second
	/// start from either caller.
	/// </summary>
	public virtual IEnumerator  coin11fade ()
	{
		Color fgpick11_renderer_material_color256 = (fgpick11.renderer.material.color = new Color (fgpick11.renderer.material.color.r, fgpick11.renderer.material.color.g, fgpick11.renderer.material.color.b, 1));


		while (fgpick11.renderer.material.color.a > 0) {
			Color fgpick11_renderer_material_color257 = (fgpick11.renderer.material.color = new Color (fgpick11.renderer.material.color.r, fgpick11.renderer.material.color.g, fgpick11.renderer.material.color.b, fgpick11.renderer.material.color.a - 0.05f));
			if (!(fgpick11.renderer.material.color.a >= 0)) {
				Color fgpick11_renderer_material_color258 = (fgpick11.renderer.material.color = new Color (fgpick11.renderer.material.color.r, fgpick11.renderer.material.color.g, fgpick11.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Same fade for cover 12, the last one opencoins checks.
	/// </summary>
	public virtual IEnumerator  coin12fade ()
	{
		Color fgpick12_renderer_material_color259 = (fgpick12.renderer.material.color = new Color (fgpick12.renderer.material.color.r, fgpick12.renderer.material.color.g, fgpick12.renderer.material.color.b, 1));

		while (fgpick12.renderer.material.color.a > 0) {
			Color fgpick12_renderer_material_color260 = (fgpick12.renderer.material.color = new Color (fgpick12.renderer.material.color.r, fgpick12.renderer.material.color.g, fgpick12.renderer.material.color.b, fgpick12.renderer.material.color.a - 0.05f));
			if (!(fgpick12.renderer.material.color.a >= 0)) {
				Color fgpick12_renderer_material_color261 = (fgpick12.renderer.material.color = new Color (fgpick12.renderer.material.color.r, fgpick12.renderer.material.color.g, fgpick12.renderer.material.color.b, 0));
				yield break;
			} else {
				yield return new WaitForSeconds (0.04f);
			}
		}
	}
	
	/// <summary>
	/// Lays out a round. First every cover goes back to full opacity, then one of twelve fixed
	/// layouts is chosen. Each layout gives values 0 to 5 to exactly two faces each and sets the
	/// matching material beside each value, so what the face shows and what the pick scores agree.
	/// number is fixed for the call, so exactly one of the twelve blocks runs.
	/// </summary>
	public virtual void  pickbgset ()
	{
		// Integer overload with an exclusive upper bound: the result is 1 to 12, one per layout,
		// each equally likely.
		int number = Random.Range (1, 13);

		// Read the color, change its alpha, write the whole struct back; assigning only to the
		// copy would leave the material unchanged. Covers faded in the previous round become
		// opaque again here.
		int fgpick1_renderer_material_color262;
		Color fgpick1_renderer_material_color263 = fgpick1.renderer.material.color;
		float fgpick1_renderer_material_color_a264 = (fgpick1_renderer_material_color263.a = fgpick1_renderer_material_color262 = 1);
		Color fgpick1_renderer_material_color265 = (fgpick1.renderer.material.color = fgpick1_renderer_material_color263);

		// Same alpha reset for cover 2.
		int fgpick2_renderer_material_color266;
		Color fgpick2_renderer_material_color267 = fgpick2.renderer.material.color;
		float fgpick2_renderer_material_color_a268 = (fgpick2_renderer_material_color267.a = fgpick2_renderer_material_color266 = 1);
		Color fgpick2_renderer_material_color269 = (fgpick2.renderer.material.color = fgpick2_renderer_material_color267);

		// Same alpha reset for cover 3; the same read-change-write pattern repeats for each
		// remaining cover.
		int fgpick3_renderer_material_color270;
		Color fgpick3_renderer_material_color271 = fgpick3.renderer.material.color;
		float fgpick3_renderer_material_color_a272 = (fgpick3_renderer_material_color271.a = fgpick3_renderer_material_color270 = 1);
		Color fgpick3_renderer_material_color273 = (fgpick3.renderer.material.color = fgpick3_renderer_material_color271);

		int fgpick4_renderer_material_color274;
		Color fgpick4_renderer_material_color275 = fgpick4.renderer.material.color;
		float fgpick4_renderer_material_color_a276 = (fgpick4_renderer_material_color275.a = fgpick4_renderer_material_color274 = 1);
		Color fgpick4_renderer_material_color277 = (fgpick4.renderer.material.color = fgpick4_renderer_material_color275);

		int fgpick5_renderer_material_color278;
		Color fgpick5_renderer_material_color279 = fgpick5.renderer.material.color;
		float fgpick5_renderer_material_color_a280 = (fgpick5_renderer_material_color279.a = fgpick5_renderer_material_color278 = 1);
		Color fgpick5_renderer_material_color281 = (fgpick5.renderer.material.color = fgpick5_renderer_material_color279);

		int fgpick6_renderer_material_color282;
		Color fgpick6_renderer_material_color283 = fgpick6.renderer.material.color;
		float fgpick6_renderer_material_color_a284 = (fgpick6_renderer_material_color283.a = fgpick6_renderer_material_color282 = 1);
		Color fgpick6_renderer_material_color285 = (fgpick6.renderer.material.color = fgpick6_renderer_material_color283);

		int fgpick7_renderer_material_color286;
		Color fgpick7_renderer_material_color287 = fgpick7.renderer.material.color;
		float fgpick7_renderer_material_color_a288 = (fgpick7_renderer_material_color287.a = fgpick7_renderer_material_color286 = 1);
		Color fgpick7_renderer_material_color289 = (fgpick7.renderer.material.color = fgpick7_renderer_material_color287);

		int fgpick8_renderer_material_color290;
		Color fgpick8_renderer_material_color291 = fgpick8.renderer.material.color;
		float fgpick8_renderer_material_color_a292 = (fgpick8_renderer_material_color291.a = fgpick8_renderer_material_color290 = 1);
		Color fgpick8_renderer_material_color293 = (fgpick8.renderer.material.color = fgpick8_renderer_material_color291);

		int fgpick9_renderer_material_color294;
		Color fgpick9_renderer_material_color295 = fgpick9.renderer.material.color;
		float fgpick9_renderer_material_color_a296 = (fgpick9_renderer_material_color295.a = fgpick9_renderer_material_color294 = 1);
		Color fgpick9_renderer_material_color297 = (fgpick9.renderer.material.color = fgpick9_renderer_material_color295);

		int fgpick10_renderer_material_color298;
		Color fgpick10_renderer_material_color299 = fgpick10.renderer.material.color;
		float fgpick10_renderer_material_color_a300 = (fgpick10_renderer_material_color299.a = fgpick10_renderer_material_color298 = 1);
		Color fgpick10_renderer_material_color301 = (fgpick10.renderer.material.color = fgpick10_renderer_material_color299);

		int fgpick11_renderer_material_color302;
		Color fgpick11_renderer_material_color303 = fgpick11.renderer.material.color;
		float fgpick11_renderer_material_color_a304 = (fgpick11_renderer_material_color303.a = fgpick11_renderer_material_color302 = 1);
		Color fgpick11_renderer_material_color305 = (fgpick11.renderer.material.color = fgpick11_renderer_material_color303);

		// Cover 12 is reset last; from here on all twelve covers are fully opaque before any value
		// is assigned.
		int fgpick12_renderer_material_color306;
		Color fgpick12_renderer_material_color307 = fgpick12.renderer.material.color;
		float fgpick12_renderer_material_color_a308 = (fgpick12_renderer_material_color307.a = fgpick12_renderer_material_color306 = 1);
		Color fgpick12_renderer_material_color309 = (fgpick12.renderer.material.color = fgpick12_renderer_material_color307);

		
		// Layout 1: covers 3 and 8 are bad; the pairs are 7 and 12 for value 1, 6 and 2 for 2, 9
		// and 5 for 3, 10 and 4 for 4, 11 and 1 for 5.
		if (number == 1) {
			// Each material line is followed by the value line for the same cover. Changing one
			// without the other makes a face show one symbol while the pick scores as another.
			bgpick3.renderer.material = badMat;
			valcoin3 = 0;
			bgpick8.renderer.material = badMat;
			valcoin8 = 0;
			bgpick7.renderer.material = item1Mat;
			valcoin7 = 1;
			bgpick12.renderer.material = item1Mat;
			valcoin12 = 1;
			bgpick6.renderer.material = item2Mat;
			valcoin6 = 2;
			bgpick2.renderer.material = item2Mat;
			valcoin2 = 2;
			bgpick9.renderer.material = item3Mat;
			valcoin9 = 3;
			bgpick5.renderer.material = item3Mat;
			valcoin5 = 3;
			bgpick10.renderer.material = item4Mat;
			valcoin10 = 4;
			bgpick4.renderer.material = item4Mat;
			valcoin4 = 4;
			bgpick11.renderer.material = item5Mat;
			valcoin11 = 5;
			bgpick1.renderer.material = item5Mat;
			valcoin1 = 5;
		}
		
		// Layout 2: covers 8 and 10 are bad; pairs are 5 and 2 for value 1, 4 and 6 for 2, 7 and
		// 12 for 3, 11 and 3 for 4, 1 and 9 for 5.
		if (number == 2) {
			bgpick8.renderer.material = badMat;
			valcoin8 = 0;
			bgpick10.renderer.material = badMat;
			valcoin10 = 0;
			bgpick5.renderer.material = item1Mat;
			valcoin5 = 1;
			bgpick2.renderer.material = item1Mat;
			valcoin2 = 1;
			bgpick4.renderer.material = item2Mat;
			valcoin4 = 2;
			bgpick6.renderer.material = item2Mat;
			valcoin6 = 2;
			bgpick7.renderer.material = item3Mat;
			valcoin7 = 3;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick11.renderer.material = item4Mat;
			valcoin11 = 4;
			bgpick3.renderer.material = item4Mat;
			valcoin3 = 4;
			bgpick1.renderer.material = item5Mat;
			valcoin1 = 5;
			bgpick9.renderer.material = item5Mat;
			valcoin9 = 5;
		}
		
		// Layout 3: covers 7 and 6 are bad; pairs are 4 and 1 for value 1, 9 and 11 for 2, 12 and
		// 10 for 3, 3 and 8 for 4, 2 and 5 for 5.
		if (number == 3) {
			bgpick7.renderer.material = badMat;
			valcoin7 = 0;
			bgpick6.renderer.material = badMat;
			valcoin6 = 0;
			bgpick4.renderer.material = item1Mat;
			valcoin4 = 1;
			bgpick1.renderer.material = item1Mat;
			valcoin1 = 1;
			bgpick9.renderer.material = item2Mat;
			valcoin9 = 2;
			bgpick11.renderer.material = item2Mat;
			valcoin11 = 2;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick10.renderer.material = item3Mat;
			valcoin10 = 3;
			bgpick3.renderer.material = item4Mat;
			valcoin3 = 4;
			bgpick8.renderer.material = item4Mat;
			valcoin8 = 4;
			bgpick2.renderer.material = item5Mat;
			valcoin2 = 5;
			bgpick5.renderer.material = item5Mat;
			valcoin5 = 5;
		}
		
		// Layout 4: covers 4 and 9 are bad; pairs are 10 and 5 for value 1, 11 and 7 for 2, 6 and
		// 12 for 3, 8 and 1 for 4, 3 and 2 for 5.
		if (number == 4) {
			bgpick4.renderer.material = badMat;
			valcoin4 = 0;
			bgpick9.renderer.material = badMat;
			valcoin9 = 0;
			bgpick10.renderer.material = item1Mat;
			valcoin10 = 1;
			bgpick5.renderer.material = item1Mat;
			valcoin5 = 1;
			bgpick11.renderer.material = item2Mat;
			valcoin11 = 2;
			bgpick7.renderer.material = item2Mat;
			valcoin7 = 2;
			bgpick6.renderer.material = item3Mat;
			valcoin6 = 3;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick8.renderer.material = item4Mat;
			valcoin8 = 4;
			bgpick1.renderer.material = item4Mat;
			valcoin1 = 4;
			bgpick3.renderer.material = item5Mat;
			valcoin3 = 5;
			bgpick2.renderer.material = item5Mat;
			valcoin2 = 5;
		}
		
		// Layout 5: covers 1 and 6 are bad; pairs are 12 and 4 for value 1, 9 and 11 for 2, 10 and
		// 5 for 3, 3 and 2 for 4, 7 and 8 for 5.
		if (number == 5) {
			bgpick1.renderer.material = badMat;
			valcoin1 = 0;
			bgpick6.renderer.material = badMat;
			valcoin6 = 0;
			bgpick12.renderer.material = item1Mat;
			valcoin12 = 1;
			bgpick4.renderer.material = item1Mat;
			valcoin4 = 1;
			bgpick9.renderer.material = item2Mat;
			valcoin9 = 2;
			bgpick11.renderer.material = item2Mat;
			valcoin11 = 2;
			bgpick10.renderer.material = item3Mat;
			valcoin10 = 3;
			bgpick5.renderer.material = item3Mat;
			valcoin5 = 3;
			bgpick3.renderer.material = item4Mat;
			valcoin3 = 4;
			bgpick2.renderer.material = item4Mat;
			valcoin2 = 4;
			bgpick7.renderer.material = item5Mat;
			valcoin7 = 5;
			bgpick8.renderer.material = item5Mat;
			valcoin8 = 5;
		}
		
		// Layout 6: covers 1 and 2 are bad; pairs are 8 and 10 for value 1, 11 and 12 for 2, 6 and
		// 4 for 3, 9 and 5 for 4, 7 and 3 for 5.
		if (number == 6) {
			bgpick1.renderer.material = badMat;
			valcoin1 = 0;
			bgpick2.renderer.material = badMat;
			valcoin2 = 0;
			bgpick8.renderer.material = item1Mat;
			valcoin8 = 1;
			bgpick10.renderer.material = item1Mat;
			valcoin10 = 1;
			bgpick11.renderer.material = item2Mat;
			valcoin11 = 2;
			bgpick12.renderer.material = item2Mat;
			valcoin12 = 2;
			bgpick6.renderer.material = item3Mat;
			valcoin6 = 3;
			bgpick4.renderer.material = item3Mat;
			valcoin4 = 3;
			bgpick9.renderer.material = item4Mat;
			valcoin9 = 4;
			bgpick5.renderer.material = item4Mat;
			valcoin5 = 4;
			bgpick7.renderer.material = item5Mat;
			valcoin7 = 5;
			bgpick3.renderer.material = item5Mat;
			valcoin3 = 5;
		}
		
		// Layout 7: covers 11 and 6 are bad; pairs are 3 and 5 for value 1, 8 and 9 for 2, 1 and
		// 12 for 3, 2 and 10 for 4, 7 and 4 for 5.
		if (number == 7) {
			bgpick11.renderer.material = badMat;
			valcoin11 = 0;
			bgpick6.renderer.material = badMat;
			valcoin6 = 0;
			bgpick3.renderer.material = item1Mat;
			valcoin3 = 1;
			bgpick5.renderer.material = item1Mat;
			valcoin5 = 1;
			bgpick8.renderer.material = item2Mat;
			valcoin8 = 2;
			bgpick9.renderer.material = item2Mat;
			valcoin9 = 2;
			bgpick1.renderer.material = item3Mat;
			valcoin1 = 3;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick2.renderer.material = item4Mat;
			valcoin2 = 4;
			bgpick10.renderer.material = item4Mat;
			valcoin10 = 4;
			bgpick7.renderer.material = item5Mat;
			valcoin7 = 5;
			bgpick4.renderer.material = item5Mat;
			valcoin4 = 5;
		}
		
		// Layout 8: covers 4 and 2 are bad; pairs are 5 and 7 for value 1, 3 and 1 for 2, 8 and 12
		// for 3, 10 and 11 for 4, 9 and 6 for 5.
		if (number == 8) {
			bgpick4.renderer.material = badMat;
			valcoin4 = 0;
			bgpick2.renderer.material = badMat;
			valcoin2 = 0;
			bgpick5.renderer.material = item1Mat;
			valcoin5 = 1;
			bgpick7.renderer.material = item1Mat;
			valcoin7 = 1;
			bgpick3.renderer.material = item2Mat;
			valcoin3 = 2;
			bgpick1.renderer.material = item2Mat;
			valcoin1 = 2;
			bgpick8.renderer.material = item3Mat;
			valcoin8 = 3;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick10.renderer.material = item4Mat;
			valcoin10 = 4;
			bgpick11.renderer.material = item4Mat;
			valcoin11 = 4;
			bgpick9.renderer.material = item5Mat;
			valcoin9 = 5;
			bgpick6.renderer.material = item5Mat;
			valcoin6 = 5;
		}
		
		// Layout 9: covers 9 and 5 are bad; pairs are 3 and 6 for value 1, 10 and 8 for 2, 7 and
		// 11 for 3, 2 and 1 for 4, 12 and 4 for 5.
		if (number == 9) {
			bgpick9.renderer.material = badMat;
			valcoin9 = 0;
			bgpick5.renderer.material = badMat;
			valcoin5 = 0;
			bgpick3.renderer.material = item1Mat;
			valcoin3 = 1;
			bgpick6.renderer.material = item1Mat;
			valcoin6 = 1;
			bgpick10.renderer.material = item2Mat;
			valcoin10 = 2;
			bgpick8.renderer.material = item2Mat;
			valcoin8 = 2;
			bgpick7.renderer.material = item3Mat;
			valcoin7 = 3;
			bgpick11.renderer.material = item3Mat;
			valcoin11 = 3;
			bgpick2.renderer.material = item4Mat;
			valcoin2 = 4;
			bgpick1.renderer.material = item4Mat;
			valcoin1 = 4;
			bgpick12.renderer.material = item5Mat;
			valcoin12 = 5;
			bgpick4.renderer.material = item5Mat;
			valcoin4 = 5;
		}
		
		// Layout 10: covers 10 and 6 are bad; pairs are 9 and 1 for value 1, 8 and 7 for 2, 12 and
		// 4 for 3, 3 and 2 for 4, 5 and 11 for 5.
		if (number == 10) {
			bgpick10.renderer.material = badMat;
			valcoin10 = 0;
			bgpick6.renderer.material = badMat;
			valcoin6 = 0;
			bgpick9.renderer.material = item1Mat;
			valcoin9 = 1;
			bgpick1.renderer.material = item1Mat;
			valcoin1 = 1;
			bgpick8.renderer.material = item2Mat;
			valcoin8 = 2;
			bgpick7.renderer.material = item2Mat;
			valcoin7 = 2;
			bgpick12.renderer.material = item3Mat;
			valcoin12 = 3;
			bgpick4.renderer.material = item3Mat;
			valcoin4 = 3;
			bgpick3.renderer.material = item4Mat;
			valcoin3 = 4;
			bgpick2.renderer.material = item4Mat;
			valcoin2 = 4;
			bgpick5.renderer.material = item5Mat;
			valcoin5 = 5;
			bgpick11.renderer.material = item5Mat;
			valcoin11 = 5;
		}
		
		// Layout 11: covers 3 and 7 are bad; pairs are 11 and 9 for value 1, 1 and 8 for 2, 4 and
		// 5 for 3, 2 and 6 for 4, 12 and 10 for 5.
		if (number == 11) {
			bgpick3.renderer.material = badMat;
			valcoin3 = 0;
			bgpick7.renderer.material = badMat;
			valcoin7 = 0;
			bgpick11.renderer.material = item1Mat;
			valcoin11 = 1;
			bgpick9.renderer.material = item1Mat;
			valcoin9 = 1;
			bgpick1.renderer.material = item2Mat;
			valcoin1 = 2;
			bgpick8.renderer.material = item2Mat;
			valcoin8 = 2;
			bgpick4.renderer.material = item3Mat;
			valcoin4 = 3;
			bgpick5.renderer.material = item3Mat;
			valcoin5 = 3;
			bgpick2.renderer.material = item4Mat;
			valcoin2 = 4;
			bgpick6.renderer.material = item4Mat;
			valcoin6 = 4;
			bgpick12.renderer.material = item5Mat;
			valcoin12 = 5;
			bgpick10.renderer.material = item5Mat;
			valcoin10 = 5;
		}
		
		// Layout 12: covers 12 and 5 are bad; pairs are 6 and 11 for value 1, 2 and 7 for 2, 9 and
		// 1 for 3, 10 and 3 for 4, 4 and 8 for 5.
		if (number == 12) {
			bgpick12.renderer.material = badMat;
			valcoin12 = 0;
			bgpick5.renderer.material = badMat;
			valcoin5 = 0;
			bgpick6.renderer.material = item1Mat;
			valcoin6 = 1;
			bgpick11.renderer.material = item1Mat;
			valcoin11 = 1;
			bgpick2.renderer.material = item2Mat;
			valcoin2 = 2;
			bgpick7.renderer.material = item2Mat;
			valcoin7 = 2;
			bgpick9.renderer.material = item3Mat;
			valcoin9 = 3;
			bgpick1.renderer.material = item3Mat;
			valcoin1 = 3;
			bgpick10.renderer.material = item4Mat;
			valcoin10 = 4;
			bgpick3.renderer.material = item4Mat;
			valcoin3 = 4;
			bgpick4.renderer.material = item5Mat;
			valcoin4 = 5;
			bgpick8.renderer.material = item5Mat;
			valcoin8 = 5;
		}

	}
	
	/// <summary>
	/// Click loop for the whole round. Each frame it casts a ray from featurecamera through the
	/// mouse; on a left-button press that hits a cover whose flag is still 0, that cover's block
	/// runs. The twelve blocks differ only in the cover number. Symbol flags and coinsum are shared
	/// by all blocks, so any two covers with the same value complete a pair. The loop ends only
	/// when featurecamera is disabled.
	/// </summary>
	public virtual IEnumerator  pickcoins ()
	{
		while (featurecamera.enabled == true) {
			RaycastHit hitInfo;
			// The ray is rebuilt every pass; it only matters on a frame where the button also goes
			// down.
			Ray r = featurecamera.ScreenPointToRay (Input.mousePosition);
			int i = 0;

			// Raycast is evaluated first, so hitInfo is filled before the collider comparisons.
			// GetMouseButtonDown is true only on the frame the button is pressed, so holding the
			// button picks at most one cover per press.
			if (Physics.Raycast(r, out hitInfo) && Input.GetMouseButtonDown(0)) {
			
			//fgpick1
			if (hitInfo.collider == fgpick1.collider && coin1picked == 0) {
				// The cover is marked before anything else, so a later click on it fails the
				// coin1picked == 0 test and is ignored.
				coin1picked = 1;
				// Worked example: from 11, the tenth pick leaves 1 and the eleventh leaves 0, the
				// two values allopen checks.
				coinsum -= 1;
				// The fade runs on its own; the value checks below go ahead without waiting for
				// it.
				StartCoroutine (coin1fade ());
				// Bad coin. The symb0picked == 1 test comes before the == 0 test, so the first bad
				// pick only sets the flag; in the reverse order the first bad pick would set it
				// and then end the round at once.
				if (valcoin1 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						// This yield pauses the whole click loop for one second, so clicks in that
						// second are not handled. Then opencoins reveals the board and ends the
						// round.
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				// Prize value 1. allopen is started before the symbol flag changes, but it only
				// reads coinsum and symb0picked, so the order does not change its decision.
				if (valcoin1 == 1) {
					StartCoroutine (allopen ());
					// Second sighting: the pair is complete and 10 games are added to
					// init.freegames. This test precedes the == 0 test so a first sighting does
					// not also pay out.
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					// First sighting of value 1: only the flag is set; the round continues.
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				// Value 2 pays 5 on its second sighting, value 3 pays 3, value 4 pays 2 and value
				// 5 pays 1, each with the same check order as value 1. A paid pair does not end
				// the round, so several pairs can pay before opencoins runs.
				if (valcoin1 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin1 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin1 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin1 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick2#################################################################
			if (hitInfo.collider == fgpick2.collider && coin2picked == 0) {
				// Cover 2 gets the same handling as cover 1, using valcoin2, coin2picked and
				// coin2fade; only the cover number differs.
				coin2picked = 1;
				coinsum -= 1;
				StartCoroutine (coin2fade ());
				if (valcoin2 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						// Pauses the click loop for one second after the second bad coin, as in
						// the cover 1 block, before opencoins runs.
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				// allopen is started for every prize pick, whether it is a first or second
				// sighting; for a bad pick it is not started.
				if (valcoin2 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin2 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						// Worked example under layout 1: covers 6 and 2 both hold value 2. Picking
						// cover 6 sets symb2picked to 1 and shows "Try again!"; picking cover 2
						// later reaches this line and adds 5.
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin2 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin2 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin2 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick3#################################################################
			if (hitInfo.collider == fgpick3.collider && coin3picked == 0) {
				// Cover 3 is handled like cover 1, with valcoin3, coin3picked and coin3fade.
				coin3picked = 1;
				coinsum -= 1;
					StartCoroutine (coin3fade());
				if (valcoin3 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						// The one-second pause applies here too; during it no cover can be picked.
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin3 == 1) {
					StartCoroutine (allopen ());
					// The pair test reads the shared symb1picked, so the earlier coin with value 1
					// can be under any cover.
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin3 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin3 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin3 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin3 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}

			if (hitInfo.collider == fgpick4.collider && coin4picked == 0) {
				// Cover 4 is handled like cover 1, with valcoin4, coin4picked and coin4fade.
				coin4picked = 1;
				coinsum -= 1;
				StartCoroutine (coin4fade ());
				if (valcoin4 == 0) {
					Guiinfo.text = "That hurts!";
					// Reaching this with symb0picked already 1 means the other bad coin was found
					// on an earlier pick, so this is the second and the round ends.
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin4 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						// Worked example under layout 3: covers 4 and 1 both hold value 1; if
						// cover 1 was picked first, this pick on cover 4 adds 10.
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin4 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin4 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin4 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin4 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick5################################################################
			if (hitInfo.collider == fgpick5.collider && coin5picked == 0) {
				// Cover 5 is handled like cover 1, with valcoin5, coin5picked and coin5fade.
				coin5picked = 1;
				coinsum -= 1;
				StartCoroutine (coin5fade ());
				if (valcoin5 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					// First bad coin: the flag is set and the sound plays, but the round
					// continues.
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin5 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin5 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin5 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						// Worked example: picking two value-3 covers adds 3 to whatever
						// init.freegames already held, for instance 7 becomes 10.
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin5 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin5 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick6################################################################
			if (hitInfo.collider == fgpick6.collider && coin6picked == 0) {
				// Cover 6 is handled like cover 1, with valcoin6, coin6picked and coin6fade.
				coin6picked = 1;
				coinsum -= 1;
				StartCoroutine (coin6fade ());
				if (valcoin6 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						// opencoins is started, not awaited; the click loop resumes on the next
						// pass while the reveal plays out.
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin6 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				// Value 2 on cover 6: same structure as the other prize branches, paying 5 on the
				// second sighting.
				if (valcoin6 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin6 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin6 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin6 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick7################################################################
			if (hitInfo.collider == fgpick7.collider && coin7picked == 0) {
				// Cover 7 is handled like cover 1, with valcoin7, coin7picked and coin7fade.
				coin7picked = 1;
				coinsum -= 1;
				StartCoroutine (coin7fade ());
				if (valcoin7 == 0) {
					Guiinfo.text = "That hurts!";
					// As with every cover, the second-bad test has to come before the first-bad
					// test for the round to end only on the second bad coin.
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin7 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin7 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin7 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				// Value 4 on cover 7 pays 2 when the other value-4 cover was picked before.
				if (valcoin7 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin7 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick8################################################################
			if (hitInfo.collider == fgpick8.collider && coin8picked == 0) {
				// Cover 8 is handled like cover 1, with valcoin8, coin8picked and coin8fade.
				coin8picked = 1;
				coinsum -= 1;
				StartCoroutine (coin8fade ());
				if (valcoin8 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin8 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin8 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin8 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin8 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						// Here the message is set before the addition; both happen in the same
						// frame, so the order makes no visible difference.
						Guiinfo.text = "You win 2 freegames!";
						init.freegames += 2;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin8 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick9################################################################
			if (hitInfo.collider == fgpick9.collider && coin9picked == 0) {
				// Cover 9 is handled like cover 1, with valcoin9, coin9picked and coin9fade.
				coin9picked = 1;
				coinsum -= 1;
				StartCoroutine (coin9fade ());
				if (valcoin9 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						// One-second pause before opencoins, as for every cover's second bad coin.
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin9 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin9 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin9 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin9 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				// Value 5 is the lowest prize: 1 game on the second sighting.
				if (valcoin9 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick10################################################################
			if (hitInfo.collider == fgpick10.collider && coin10picked == 0) {
				// Cover 10 is handled like cover 1, with valcoin10, coin10picked and coin10fade.
				coin10picked = 1;
				coinsum -= 1;
				StartCoroutine (coin10fade ());
				if (valcoin10 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin10 == 1) {
					// allopen is started even on a first sighting, since that pick may still be
					// the one that leaves only bad coins.
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin10 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin10 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin10 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin10 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick11################################################################
			if (hitInfo.collider == fgpick11.collider && coin11picked == 0) {
				// Cover 11 is handled like cover 1, with valcoin11, coin11picked and coin11fade.
				coin11picked = 1;
				coinsum -= 1;
				StartCoroutine (coin11fade ());
				if (valcoin11 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin11 == 1) {
					StartCoroutine (allopen ());
					// Worked example under layout 11: covers 11 and 9 hold value 1; cover 9 first,
					// then cover 11, lands here and adds 10.
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin11 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin11 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin11 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin11 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
			}
				
			//fgpick12################################################################
			if (hitInfo.collider == fgpick12.collider && coin12picked == 0) {
				// Cover 12 is handled like cover 1, with valcoin12, coin12picked and coin12fade;
				// it is the last comparison made on a click frame.
				coin12picked = 1;
				coinsum -= 1;
				StartCoroutine (coin12fade ());
				if (valcoin12 == 0) {
					Guiinfo.text = "That hurts!";
					if (symb0picked == 1) {
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
						// As in the other blocks, this pause stops the whole loop for one second
						// before the reveal.
						yield return new WaitForSeconds (1);
						StartCoroutine (opencoins ());
					}
					if (symb0picked == 0) {
						symb0picked = 1;
						AudioSource.PlayClipAtPoint (damnsnd, featurecamera.transform.position, initscript.volume);
					}

				}
				if (valcoin12 == 1) {
					StartCoroutine (allopen ());
					if (symb1picked == 1) {
						init.freegames += 10;
						Guiinfo.text = "GREAT!!\n You win 10 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb1picked == 0) {
						Guiinfo.text = "Try again!";
						symb1picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin12 == 2) {
					StartCoroutine (allopen ());
					if (symb2picked == 1) {
						init.freegames += 5;
						Guiinfo.text = "You win 5 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb2picked == 0) {
						Guiinfo.text = "Try again!";
						symb2picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin12 == 3) {
					StartCoroutine (allopen ());
					if (symb3picked == 1) {
						init.freegames += 3;
						Guiinfo.text = "You win 3 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb3picked == 0) {
						Guiinfo.text = "Try again!";
						symb3picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				if (valcoin12 == 4) {
					StartCoroutine (allopen ());
					if (symb4picked == 1) {
						init.freegames += 2;
						Guiinfo.text = "You win 2 freegames!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb4picked == 0) {
						Guiinfo.text = "Try again!";
						symb4picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
				// Value 5 on cover 12 pays 1 on its second sighting, closing the last of the
				// twelve blocks.
				if (valcoin12 == 5) {
					StartCoroutine (allopen ());
					if (symb5picked == 1) {
						init.freegames += 1;
						Guiinfo.text = "You win 1 freegame!";
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
					if (symb5picked == 0) {
						Guiinfo.text = "Try again!";
						symb5picked = 1;
						AudioSource.PlayClipAtPoint (coinopensnd, featurecamera.transform.position, initscript.volume);
					}
				}
					}
				}
		// Waits one frame per pass. Without it the while loop would never give control back on
		// frames without a click, and the game would hang.
		yield return null;
		}

	}
	
	/// <summary>
	/// Ends the round. Every cover still unpicked starts fading, then all twelve flags are set to 1
	/// so pickcoins ignores further clicks. The total is shown three times, 0.75 seconds on and
	/// 0.25 seconds blank between, 2.75 seconds in all, then the farewell text appears and
	/// transscript takes over.
	/// </summary>
	public virtual IEnumerator  opencoins ()
	{
		// Covers already picked are skipped, since restarting their fade would first set them back
		// to alpha 1 and make them reappear.
		if (coin1picked == 0)
			StartCoroutine (coin1fade ());
		if (coin2picked == 0)
			StartCoroutine (coin2fade ());
		if (coin3picked == 0)
			StartCoroutine (coin3fade ());
		if (coin4picked == 0)
			StartCoroutine (coin4fade ());
		if (coin5picked == 0)
			StartCoroutine (coin5fade ());
		if (coin6picked == 0)
			StartCoroutine (coin6fade ());
		if (coin7picked == 0)
			StartCoroutine (coin7fade ());
		if (coin8picked == 0)
			StartCoroutine (coin8fade ());
		if (coin9picked == 0)
			StartCoroutine (coin9fade ());
		if (coin10picked == 0)
			StartCoroutine (coin10fade ());
		if (coin11picked == 0)
			StartCoroutine (coin11fade ());
		if (coin12picked == 0)
			StartCoroutine (coin12fade ());
		// Chained assignment sets all twelve flags to 1; from here no click passes a coinNpicked
		// == 0 test in pickcoins.
		coin1picked = coin2picked = coin3picked = coin4picked = coin5picked = coin6picked = coin7picked = coin8picked = coin9picked = coin10picked = coin11picked = coin12picked = 1;
		
	// Shows the whole init.freegames counter, not only what this round added, and builds the text
	// again on each flash.
	Guiinfo.text = "You win" + init.freegames.ToString () + "\n freegames!";
	yield return new WaitForSeconds (0.75f);		
	// Blank phase of the flash, 0.25 seconds long.
	Guiinfo.text = string.Empty;
	yield return new WaitForSeconds (0.25f);		
	Guiinfo.text = "You win" + init.freegames.ToString () + "\n freegames!";
	yield return new WaitForSeconds (0.75f);		
	Guiinfo.text = string.Empty;
	yield return new WaitForSeconds (0.25f);		
	// Third and last showing of the total before the farewell text.
	Guiinfo.text = "You win" + init.freegames.ToString () + "\n freegames!";
	yield return new WaitForSeconds (0.75f);		
	Guiinfo.text = "See You soon!";
	// Started on transscript, so the coroutine belongs to that component rather than to this one.
	transscript.StartCoroutine (transscript.feature_to_free1 ());
	}
	
	/// <summary>
	/// Called after every prize pick to decide whether only bad coins are left. Trace from coinsum
	/// 11: ten prize picks and no bad coin leave coinsum 1 and symb0picked 0, so the two remaining
	/// covers are both bad. If one bad coin was already picked, coinsum 1 still leaves a prize and
	/// a bad cover, so nothing happens yet.
	/// </summary>
	public virtual IEnumerator  allopen ()
	{
		if (coinsum == 1 && symb0picked == 0) {
			// opencoins starts 0.2 seconds after the pick that triggered it.
			yield return new WaitForSeconds (0.2f);
			StartCoroutine (opencoins ());
		}
		// coinsum is 0 after the eleventh pick. Eleven picks must include one bad coin, and a
		// second bad pick would already have ended the round, so the one cover left is the other
		// bad coin.
		if (coinsum == 0) {
			yield return new WaitForSeconds (0.2f);
			StartCoroutine (opencoins ());
		}
	}

	public virtual void  Main ()
	{
	}
	
}
