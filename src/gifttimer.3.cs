/*
 * Fades a shared group of store and gift UI elements out and then back in by stepping the alpha of
 * each renderer's material color. buygo lowers every alpha by 0.05 per tick until the buy1000
 * button's alpha goes below 0; it then moves movedummy to x 1500 and starts buygo2. buygo2 raises
 * the same alphas by 0.05 per tick until buy1000's alpha passes 1; it then sets
 * contrscr.gameisover and starts contrscr.gameoverbuttons. The two coroutines form one chain, with
 * buygo as the entry point, and they share alpha state through the materials themselves.
 */
using UnityEngine;
using System.Collections;

public partial class gifttimer : MonoBehaviour
{
	/// <summary>
	/// Fade-in half of the chain, started only from buygo. It continues from whatever alpha buygo
	/// left behind, which is slightly negative, so it needs about 21 steps to pass 1.
	/// </summary>
	System.Collections.Generic.IEnumerator<WaitForSeconds> buygo2()
	{
		// The loop never ends on its own; the only exit is the yield break once buy1000 is fully
		// opaque.
		while (true)
		{
			// Color is a struct returned by a property, so each alpha is changed by copying the
			// color, editing the copy and assigning it back. Writing material.color.a directly
			// would not compile.
			Color gotdColor = gotd.gameObject.renderer.material.color;
			gotdColor.a += 0.05f;
			gotd.gameObject.renderer.material.color = gotdColor;
			Color freecreditsColor = freecredits.gameObject.renderer.material.color;
			freecreditsColor.a += 0.05f;
			freecredits.gameObject.renderer.material.color = freecreditsColor;
			Color buyColor = buy.gameObject.renderer.material.color;
			buyColor.a += 0.05f;
			buy.gameObject.renderer.material.color = buyColor;
			Color orColor = or.gameObject.renderer.material.color;
			orColor.a += 0.05f;
			or.gameObject.renderer.material.color = orColor;
			Color guitimegiftColor = guitimegift.gameObject.renderer.material.color;
			guitimegiftColor.a += 0.05f;
			guitimegift.gameObject.renderer.material.color = guitimegiftColor;
			Color guiwaitgetColor = guiwaitget.gameObject.renderer.material.color;
			guiwaitgetColor.a += 0.05f;
			guiwaitget.gameObject.renderer.material.color = guiwaitgetColor;
			// Some fields are used directly as objects with a renderer, while others go through
			// .gameObject. Both reach the same renderer; the difference only reflects how each
			// field is typed.
			Color buttgiftbuttColor = buttgiftbutt.renderer.material.color;
			buttgiftbuttColor.a += 0.05f;
			buttgiftbutt.renderer.material.color = buttgiftbuttColor;
			// These buttons belong to contrscr, so this fade also changes objects owned by that
			// other script.
			Color buy1000Color = contrscr.buy1000.gameObject.renderer.material.color;
			buy1000Color.a += 0.05f;
			contrscr.buy1000.gameObject.renderer.material.color = buy1000Color;
			Color buy2500Color = contrscr.buy2500.gameObject.renderer.material.color;
			buy2500Color.a += 0.05f;
			contrscr.buy2500.gameObject.renderer.material.color = buy2500Color;
			Color buy10000Color = contrscr.buy10000.gameObject.renderer.material.color;
			buy10000Color.a += 0.05f;
			contrscr.buy10000.gameObject.renderer.material.color = buy10000Color;
			Color buy50000Color = contrscr.buy50000.gameObject.renderer.material.color;
			buy50000Color.a += 0.05f;
			contrscr.buy50000.gameObject.renderer.material.color = buy50000Color;
			Color buy100000Color = contrscr.buy100000.gameObject.renderer.material.color;
			buy100000Color.a += 0.05f;
			contrscr.buy100000.gameObject.renderer.material.color = buy100000Color;
			Color buttgiftColor = contrscr.buttgift.gameObject.renderer.material.color;
			buttgiftColor.a += 0.05f;
			contrscr.buttgift.gameObject.renderer.material.color = buttgiftColor;
			// Nothing clamps alpha here. Each element moves by the same step from its own starting
			// value, so an element that began at a different alpha stays offset from the others.
			Color buy1000txtColor = buy1000txt.renderer.material.color;
			buy1000txtColor.a += 0.05f;
			buy1000txt.renderer.material.color = buy1000txtColor;
			Color buy2500txtColor = buy2500txt.renderer.material.color;
			buy2500txtColor.a += 0.05f;
			buy2500txt.renderer.material.color = buy2500txtColor;
			Color buy10000txtColor = buy10000txt.renderer.material.color;
			buy10000txtColor.a += 0.05f;
			buy10000txt.renderer.material.color = buy10000txtColor;
			Color buy50000txtColor = buy50000txt.renderer.material.color;
			buy50000txtColor.a += 0.05f;
			buy50000txt.renderer.material.color = buy50000txtColor;
			Color buy100000txtColor = buy100000txt.renderer.material.color;
			buy100000txtColor.a += 0.05f;
			buy100000txt.renderer.material.color = buy100000txtColor;
			Color buy1000infoColor = buy1000info.renderer.material.color;
			buy1000infoColor.a += 0.05f;
			buy1000info.renderer.material.color = buy1000infoColor;
			Color buy2500infoColor = buy2500info.renderer.material.color;
			buy2500infoColor.a += 0.05f;
			buy2500info.renderer.material.color = buy2500infoColor;
			Color buy10000infoColor = buy10000info.renderer.material.color;
			buy10000infoColor.a += 0.05f;
			buy10000info.renderer.material.color = buy10000infoColor;
			Color buy50000infoColor = buy50000info.renderer.material.color;
			buy50000infoColor.a += 0.05f;
			buy50000info.renderer.material.color = buy50000infoColor;
			Color buy100000infoColor = buy100000info.renderer.material.color;
			buy100000infoColor.a += 0.05f;
			buy100000info.renderer.material.color = buy100000infoColor;
			Color buttbackColor = buttback.renderer.material.color;
			buttbackColor.a += 0.05f;
			buttback.renderer.material.color = buttbackColor;
			Color buttbacktxtColor = buttbacktxt.renderer.material.color;
			buttbacktxtColor.a += 0.05f;
			buttbacktxt.renderer.material.color = buttbacktxtColor;
			// Only buy1000 is checked, and it acts as the timer for every element. The negated <=
			// 1 means the loop stops on the first step that pushes its alpha above 1.
			if (!(contrscr.buy1000.gameObject.renderer.material.color.a <= 1))
			{
				// The flag is set before gameoverbuttons starts. Unity runs a coroutine's first
				// segment inside StartCoroutine, so that code already sees gameisover as true.
				contrscr.gameisover = true;
				// This runs on contrscr, so the game-over coroutine is tied to that object's
				// lifetime rather than this one's.
				contrscr.StartCoroutine(contrscr.gameoverbuttons());
				yield break;
			}
			// WaitForSeconds(0.04f) waits at least 0.04 s, so frame time can lengthen each step.
			// For example, about 21 steps take roughly 0.84 s or more.
			yield return new WaitForSeconds(0.04f);
		}
	}

	/// <summary>
	/// Fade-out entry point of the chain. Starting it while buygo or buygo2 is already running
	/// would apply two alpha steps per tick to the same materials.
	/// </summary>
	System.Collections.Generic.IEnumerator<WaitForSeconds> buygo()
	{
		while (true)
		{
			// The step is the same 0.05 as in buygo2, so the fade out and the fade in take about
			// the same number of ticks.
			Color gotdColor = gotd.gameObject.renderer.material.color;
			gotdColor.a -= 0.05f;
			gotd.gameObject.renderer.material.color = gotdColor;
			Color freecreditsColor = freecredits.gameObject.renderer.material.color;
			freecreditsColor.a -= 0.05f;
			freecredits.gameObject.renderer.material.color = freecreditsColor;
			Color buyColor = buy.gameObject.renderer.material.color;
			buyColor.a -= 0.05f;
			buy.gameObject.renderer.material.color = buyColor;
			Color orColor = or.gameObject.renderer.material.color;
			orColor.a -= 0.05f;
			or.gameObject.renderer.material.color = orColor;
			Color guitimegiftColor = guitimegift.gameObject.renderer.material.color;
			guitimegiftColor.a -= 0.05f;
			guitimegift.gameObject.renderer.material.color = guitimegiftColor;
			Color guiwaitgetColor = guiwaitget.gameObject.renderer.material.color;
			guiwaitgetColor.a -= 0.05f;
			guiwaitget.gameObject.renderer.material.color = guiwaitgetColor;
			Color buttgiftbuttColor = buttgiftbutt.renderer.material.color;
			buttgiftbuttColor.a -= 0.05f;
			buttgiftbutt.renderer.material.color = buttgiftbuttColor;
			Color buy1000Color = contrscr.buy1000.gameObject.renderer.material.color;
			buy1000Color.a -= 0.05f;
			contrscr.buy1000.gameObject.renderer.material.color = buy1000Color;
			Color buy2500Color = contrscr.buy2500.gameObject.renderer.material.color;
			buy2500Color.a -= 0.05f;
			contrscr.buy2500.gameObject.renderer.material.color = buy2500Color;
			Color buy10000Color = contrscr.buy10000.gameObject.renderer.material.color;
			buy10000Color.a -= 0.05f;
			contrscr.buy10000.gameObject.renderer.material.color = buy10000Color;
			Color buy50000Color = contrscr.buy50000.gameObject.renderer.material.color;
			buy50000Color.a -= 0.05f;
			contrscr.buy50000.gameObject.renderer.material.color = buy50000Color;
			Color buy100000Color = contrscr.buy100000.gameObject.renderer.material.color;
			buy100000Color.a -= 0.05f;
			contrscr.buy100000.gameObject.renderer.material.color = buy100000Color;
			Color buttgiftColor = contrscr.buttgift.gameObject.renderer.material.color;
			buttgiftColor.a -= 0.05f;
			contrscr.buttgift.gameObject.renderer.material.color = buttgiftColor;
			Color buy1000txtColor = buy1000txt.renderer.material.color;
			buy1000txtColor.a -= 0.05f;
			buy1000txt.renderer.material.color = buy1000txtColor;
			Color buy2500txtColor = buy2500txt.renderer.material.color;
			buy2500txtColor.a -= 0.05f;
			buy2500txt.renderer.material.color = buy2500txtColor;
			Color buy10000txtColor = buy10000txt.renderer.material.color;
			buy10000txtColor.a -= 0.05f;
			buy10000txt.renderer.material.color = buy10000txtColor;
			Color buy50000txtColor = buy50000txt.renderer.material.color;
			buy50000txtColor.a -= 0.05f;
			buy50000txt.renderer.material.color = buy50000txtColor;
			Color buy100000txtColor = buy100000txt.renderer.material.color;
			buy100000txtColor.a -= 0.05f;
			buy100000txt.renderer.material.color = buy100000txtColor;
			Color buy1000infoColor = buy1000info.renderer.material.color;
			buy1000infoColor.a -= 0.05f;
			buy1000info.renderer.material.color = buy1000infoColor;
			Color buy2500infoColor = buy2500info.renderer.material.color;
			buy2500infoColor.a -= 0.05f;
			buy2500info.renderer.material.color = buy2500infoColor;
			Color buy10000infoColor = buy10000info.renderer.material.color;
			buy10000infoColor.a -= 0.05f;
			buy10000info.renderer.material.color = buy10000infoColor;
			Color buy50000infoColor = buy50000info.renderer.material.color;
			buy50000infoColor.a -= 0.05f;
			buy50000info.renderer.material.color = buy50000infoColor;
			Color buy100000infoColor = buy100000info.renderer.material.color;
			buy100000infoColor.a -= 0.05f;
			buy100000info.renderer.material.color = buy100000infoColor;
			Color buttbackColor = buttback.renderer.material.color;
			buttbackColor.a -= 0.05f;
			buttback.renderer.material.color = buttbackColor;
			Color buttbacktxtColor = buttbacktxt.renderer.material.color;
			buttbacktxtColor.a -= 0.05f;
			buttbacktxt.renderer.material.color = buttbacktxtColor;
			// The test fires only once alpha is strictly below 0. Starting from 1, float rounding
			// leaves alpha near 0 after 20 steps, so it usually takes a 21st step, ending around
			// -0.05.
			if (!(contrscr.buy1000.gameObject.renderer.material.color.a >= 0))
			{
				// Vector3 is also a struct, so the position is copied, edited and written back in
				// the same way as the colors.
				Vector3 dummyPosition = movedummy.transform.position;
				dummyPosition.x = 1500;
				movedummy.transform.position = dummyPosition;
				// Unity runs buygo2's first step immediately, so alpha rises by 0.05 in this same
				// frame, right after the last decrease.
				StartCoroutine(buygo2());
				// Ends buygo so that only buygo2 now changes these alphas.
				yield break;
			}
			// Same pacing as buygo2: one alpha step, then a wait of at least 0.04 s.
			yield return new WaitForSeconds(0.04f);
		}
	}
}
