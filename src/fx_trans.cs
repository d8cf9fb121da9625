/*
 * Runs screen fades by stepping the alpha of an overlay material by 0.05 every 0.04 seconds while
 * a dedicated camera draws it. Start fades the overlay out, the scene methods fade it in and then
 * load a level, and the feature pair fades in, swaps cameras, then fades out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class fx_trans : MonoBehaviour
{
	
	public GameObject transbg;
	
	public Camera transitioncam;
	
	public Camera featurecam;
	
	public Camera basecam;
	
	public Camera menuecam;
	
	/// <summary>
	/// Set true by the constructor and cleared only in transgo, so it reads as busy until the
	/// opening fade-out ends.
	/// </summary>
	public bool intransition;
	
	public fx_trans()
	{
		intransition = true;
	}
	
	public virtual void Start()
	{
		StartCoroutine_Auto(transgo());
	}
	
	public virtual void Update()
	{
	}
	
	private void set_overlay_alpha(float alpha)
	{
		// Color is a value type, so the copy is edited and written back, as assigning
		// material.color.a directly does not compile.
		Color overlayColor = transbg.renderer.material.color;
		overlayColor.a = alpha;
		transbg.renderer.material.color = overlayColor;
	}
	
	public virtual IEnumerator transgo()
	{
		transitioncam.enabled = true;
		intransition = true;
		set_overlay_alpha(1);
		// From 1, about twenty steps of 0.05 bring alpha near zero, roughly 0.8 seconds plus frame
		// time.
		while (transbg.renderer.material.color.a > 0)
		{
			set_overlay_alpha(transbg.renderer.material.color.a - 0.05f);
			// Cleanup runs only in the step where alpha drops below zero.
			if (!(transbg.renderer.material.color.a >= 0))
			{
				intransition = false;
				transitioncam.enabled = false;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator transcome()
	{
		intransition = true;
		transitioncam.enabled = true;
		set_overlay_alpha(0);
		while (transbg.renderer.material.color.a < 1)
		{
			set_overlay_alpha(transbg.renderer.material.color.a + 0.05f);
			if (!(transbg.renderer.material.color.a <= 1))
			{
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	private IEnumerator fade_in_and_load(string levelName)
	{
		intransition = true;
		transitioncam.enabled = true;
		set_overlay_alpha(0);
		while (transbg.renderer.material.color.a < 1)
		{
			set_overlay_alpha(transbg.renderer.material.color.a + 0.05f);
			if (!(transbg.renderer.material.color.a <= 1))
			{
				// The level loads only after alpha passes 1, so the screen is fully covered when
				// the scene changes.
				Application.LoadLevel(levelName);
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator main_to_scene1()
	{
		// Returns the enumerator unstarted, so callers must hand it to StartCoroutine.
		return fade_in_and_load("lvl01");
	}
	
	public virtual IEnumerator main_to_scene2()
	{
		return fade_in_and_load("lvl02");
	}
	
	public virtual IEnumerator main_to_scene3()
	{
		return fade_in_and_load("lvl03");
	}
	
	public virtual IEnumerator main_to_scene4()
	{
		return fade_in_and_load("lvl04");
	}
	
	public virtual IEnumerator main_to_scene5()
	{
		return fade_in_and_load("lvl05");
	}
	
	public virtual IEnumerator main_to_scene6()
	{
		return fade_in_and_load("lvl06");
	}
	
	public virtual IEnumerator base_to_feature1()
	{
		intransition = true;
		transitioncam.enabled = true;
		set_overlay_alpha(0);
		while (transbg.renderer.material.color.a < 1)
		{
			set_overlay_alpha(transbg.renderer.material.color.a + 0.05f);
			if (!(transbg.renderer.material.color.a <= 1))
			{
				// Cameras are swapped while the overlay is opaque, hiding the cut before
				// base_to_feature2 fades it away.
				basecam.enabled = false;
				menuecam.enabled = false;
				featurecam.enabled = true;
				StartCoroutine_Auto(base_to_feature2());
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual IEnumerator base_to_feature2()
	{
		intransition = true;
		transitioncam.enabled = true;
		set_overlay_alpha(1);
		while (transbg.renderer.material.color.a > 0)
		{
			set_overlay_alpha(transbg.renderer.material.color.a - 0.05f);
			if (!(transbg.renderer.material.color.a >= 0))
			{
				transitioncam.enabled = false;
				yield break;
			}
			yield return new WaitForSeconds(0.04f);
		}
	}
	
	public virtual void Main()
	{
	}
}
