/*
 * Counts how many of fifteen positions, three read from each of walze1scr to walze5scr, hold the
 * value 3, animates the matching objects and pays out credits. checksouls drives everything: it
 * starts one Aniw?p? coroutine per match and adds savedsouls × bet to the static credit and score
 * on init. It also refreshes the GUI texts, saves both totals to PlayerPrefs and finally starts
 * scatter's checkscatter. The fifteen animation coroutines differ only in which GameObject's
 * material they step through; wNpM always pairs with walzeN's valwNpM.
 */
using System;

[Serializable]
public class savedsouls5reels : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Supplies the thank-you clip, the volume and the three GUI text fields that checksouls
	/// updates; bet, credit and score are read from the init type itself, as static members.
	/// </summary>
	public init initscript;
	
	/// <summary>
	/// w1p1 to w5p3 are the fifteen animated objects; each renderer's _MainTex is stepped as a 5 ×
	/// 5 tile sheet, and an object must be assigned for any position that can hold 3.
	/// </summary>
	public UnityEngine.GameObject w1p1;
	
	public UnityEngine.GameObject w1p2;
	
	public UnityEngine.GameObject w1p3;
	
	public UnityEngine.GameObject w2p1;
	
	public UnityEngine.GameObject w2p2;
	
	public UnityEngine.GameObject w2p3;
	
	public UnityEngine.GameObject w3p1;
	
	public UnityEngine.GameObject w3p2;
	
	public UnityEngine.GameObject w3p3;
	
	public UnityEngine.GameObject w4p1;
	
	public UnityEngine.GameObject w4p2;
	
	public UnityEngine.GameObject w4p3;
	
	public UnityEngine.GameObject w5p1;
	
	public UnityEngine.GameObject w5p2;
	
	public UnityEngine.GameObject w5p3;
	
	/// <summary>
	/// The five walze references supply the valwNpM values checksouls compares against 3; all five
	/// must be assigned before checksouls runs.
	/// </summary>
	public walze1 walze1scr;
	
	public walze2 walze2scr;
	
	public walze3 walze3scr;
	
	public walze4 walze4scr;
	
	public walze5 walze5scr;
	
	public ad scatter;
	
	/// <summary>
	/// Number of positions holding 3 found by the latest checksouls call, from 0 to 15; it sets the
	/// payout multiplier.
	/// </summary>
	public System.Int32 savedsouls;
	
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	/// <summary>
	/// Plays a 25-frame tile animation on w1p1, one tile every 0.04 s; started by checksouls when
	/// walze1scr.valw1p1 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw1p1()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		// Texture offsets count from the bottom-left of the texture, so y 0.8 selects the top row
		// of the 5 × 5 grid.
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		// Each tile covers 1/5 = 0.2 of the texture in both directions, matching the 0.2 steps of
		// posx and posy.
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		// Shows the first tile (0, 0.8) before any wait; the loop advances before drawing, so this
		// tile would otherwise never appear.
		w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p1.renderer.material.SetTextureScale("_MainTex", size);
		// Runs 25 steps, the tile count of a 5 × 5 grid; this count is the loop's only exit.
		while (steps < 25)
		{
			posx += movex;
			// posx runs 0.2, 0.4, 0.6, 0.8; the next add passes 0.8, so it resets to 0 and posy
			// drops a row. Step 5 thus shows (0, 0.6), walking rows left to right and top to
			// bottom.
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w1p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p1.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			// WaitForSeconds uses scaled time, so the 25 steps take about 1 s or more and stretch
			// or stall if Time.timeScale changes.
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk as Aniw1p1, applied to w1p2; started when walze1scr.valw1p2 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw1p2()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w1p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p2.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w1p3; started when walze1scr.valw1p3 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw1p3()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w1p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w1p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w1p3.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w2p1; started when walze2scr.valw2p1 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw2p1()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w2p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p1.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w2p2; started when walze2scr.valw2p2 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw2p2()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w2p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p2.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w2p3; started when walze2scr.valw2p3 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw2p3()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w2p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w2p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w2p3.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w3p1; started when walze3scr.valw3p1 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw3p1()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w3p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p1.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w3p2; started when walze3scr.valw3p2 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw3p2()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w3p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p2.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w3p3; started when walze3scr.valw3p3 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw3p3()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w3p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w3p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w3p3.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w4p1; started when walze4scr.valw4p1 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw4p1()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w4p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p1.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w4p2; started when walze4scr.valw4p2 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw4p2()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w4p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p2.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w4p3; started when walze4scr.valw4p3 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw4p3()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w4p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w4p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w4p3.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w5p1; started when walze5scr.valw5p1 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw5p1()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p1.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w5p1.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p1.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w5p2; started when walze5scr.valw5p2 is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw5p2()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p2.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w5p2.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p2.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Same tile walk, applied to w5p3, the last position checked; started when walze5scr.valw5p3
	/// is 3.
	/// </summary>
	public virtual System.Collections.IEnumerator Aniw5p3()
	{
		System.Int32 uvAnimationTileX = 5;
		System.Int32 uvAnimationTileY = 5;
		System.Int32 steps = 0;
		System.Single posx = 0;
		System.Single posy = 0.8f;
		UnityEngine.Vector2 offset = new UnityEngine.Vector2(posx, posy);
		UnityEngine.Vector2 size = new UnityEngine.Vector2(1f / uvAnimationTileX, 1f / uvAnimationTileY);
		System.Single movex = 0.2f;
		w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
		w5p3.renderer.material.SetTextureScale("_MainTex", size);
		while (steps < 25)
		{
			posx += movex;
			if (posx > 0.8f)
			{
				posx = 0;
				posy -= 0.2f;
			}
			offset = new UnityEngine.Vector2(posx, posy);
			w5p3.renderer.material.SetTextureOffset("_MainTex", offset);
			w5p3.renderer.material.SetTextureScale("_MainTex", size);
			steps++;
			yield return new UnityEngine.WaitForSeconds(0.04f);
		}
	}
	
	/// <summary>
	/// Counts matches, starts their animations and pays out, then always ends by starting scatter's
	/// checkscatter. With no matches that start is immediate, with no sound, payout, save or pause;
	/// otherwise it follows a 1.1 s wait.
	/// </summary>
	public virtual System.Collections.IEnumerator checksouls()
	{
		// Reset on each call so a count from an earlier check never carries over into this payout.
		savedsouls = 0;
		// The fifteen checks are independent: every position holding 3 adds one and starts its own
		// animation, so up to fifteen animations can run at once.
		if (walze1scr.valw1p1 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw1p1());
		}
		if (walze1scr.valw1p2 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw1p2());
		}
		if (walze1scr.valw1p3 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw1p3());
		}
		if (walze2scr.valw2p1 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw2p1());
		}
		if (walze2scr.valw2p2 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw2p2());
		}
		if (walze2scr.valw2p3 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw2p3());
		}
		if (walze3scr.valw3p1 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw3p1());
		}
		if (walze3scr.valw3p2 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw3p2());
		}
		if (walze3scr.valw3p3 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw3p3());
		}
		if (walze4scr.valw4p1 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw4p1());
		}
		if (walze4scr.valw4p2 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw4p2());
		}
		if (walze4scr.valw4p3 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw4p3());
		}
		if (walze5scr.valw5p1 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw5p1());
		}
		if (walze5scr.valw5p2 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw5p2());
		}
		if (walze5scr.valw5p3 == 3)
		{
			savedsouls = savedsouls + 1;
			StartCoroutine_Auto(Aniw5p3());
		}
		if (savedsouls > 0)
		{
			// Plays the clip once at the fixed world point (250, 0, 220) at initscript.volume,
			// however many positions matched.
			UnityEngine.AudioSource.PlayClipAtPoint(initscript.thankyousnd, new UnityEngine.Vector3(250, 0, 220), initscript.volume);
			System.Int32 addcredits;
			// One bet per saved soul: 3 matches at a bet of 5 give 15, added to both credit and
			// score.
			addcredits = savedsouls * init.bet;
			init.credit += addcredits;
			init.score += addcredits;
			initscript.Guiscore.text = init.score.ToString();
			initscript.GuiCredit.text = init.credit.ToString();
			// Only the wording changes: "Souls" for two or more, "Soul" for exactly one.
			if (savedsouls > 1)
			{
				initscript.GuiInfoline.text = (((("You saved  " + savedsouls.ToString()) + " Souls!\n You won  ") + addcredits.ToString()) + " Credits!");
			}
			else
			{
				initscript.GuiInfoline.text = (((("You saved  " + savedsouls.ToString()) + " Soul!\n You won  ") + addcredits.ToString()) + " Credits!");
			}
			// Stores the new totals under the keys credit and score; Save writes them to disk now
			// instead of waiting for the application to quit.
			UnityEngine.PlayerPrefs.SetInt("credit", init.credit);
			UnityEngine.PlayerPrefs.SetInt("score", init.score);
			UnityEngine.PlayerPrefs.Save();
			// The 1.1 s pause outlasts the nominal 1.0 s (25 × 0.04 s) of the tile animations
			// before the scatter check begins.
			yield return new UnityEngine.WaitForSeconds(1.1f);
			// Started through scatter, so the coroutine belongs to that component rather than to
			// this one.
			scatter.StartCoroutine_Auto(scatter.checkscatter());
		}
		else
		{
			scatter.StartCoroutine_Auto(scatter.checkscatter());
		}
	}
	
	public void Main()
	{
	}
}
