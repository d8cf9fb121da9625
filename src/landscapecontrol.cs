/*
 * Animates a layered background by scrolling the main texture of seven objects: two sky layers,
 * three landscape layers and two water surfaces. Start launches one endless coroutine per object.
 * Each coroutine sets its texture offset to zero and its scale to one, then every 0.04 seconds
 * adds its layer speed from initscript, times the shared initscript.speedfaktor, to the horizontal
 * offset. The speeds are read on every step, so changing them on the init component alters
 * scrolling at once without restarting anything. None of the loops has an exit condition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;
[System.Serializable]
public class landscapecontrol : MonoBehaviour
{
    /// <summary>
    /// Source of every scroll speed and of speedfaktor. It must be assigned before Start, because
    /// each coroutine reads it in the first step it runs inside StartCoroutine.
    /// </summary>
    public init initscript;
    public GameObject scroll_sky_layer2;
    public GameObject scroll_sky_layer3;
    public GameObject scroll_landscape_layer3;
    public GameObject scroll_landscape_layer2;
    public GameObject scroll_landscape_layer1;
    public GameObject scrollwater;
    public GameObject scrollwater2;
    /// <summary>
    /// Each coroutine runs up to its first yield inside StartCoroutine, so every object already has
    /// its zero offset and one increment applied when Start returns.
    /// </summary>
    public virtual void  Start()
    {
        StartCoroutine(move_landscape_layer1());
        StartCoroutine(move_landscape_layer2());
        StartCoroutine(move_landscape_layer3());
        StartCoroutine(move_sky_layer2());
        StartCoroutine(move_sky_layer3());
        StartCoroutine(movewater());
        StartCoroutine(movewater2());
    }

    public virtual void  Update()
    {
    }

    /// <summary>
    /// Example: with move_skylayer2 at 0.001 and speedfaktor at 2, posx grows by 0.002 per step,
    /// about 0.05 over 25 steps; an offset change of 1.0 moves the texture by its full width.
    /// </summary>
    public virtual IEnumerator  move_sky_layer2()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        // Tile counts of 1 give a scale of (1, 1), so the texture is shown once across the surface
        // and is not tiled.
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scroll_sky_layer2.renderer.material.SetTextureOffset("_MainTex", offset);
        scroll_sky_layer2.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            posx += initscript.move_skylayer2 * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scroll_sky_layer2.renderer.material.SetTextureOffset("_MainTex", offset);
            scroll_sky_layer2.renderer.material.SetTextureScale("_MainTex", size);
            // WaitForSeconds resumes on the first frame after 0.04 seconds, so there are at most
            // 25 steps a second and fewer at low frame rates; below 25 frames per second the
            // scroll speed depends on frame rate.
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  move_sky_layer3()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scroll_sky_layer3.renderer.material.SetTextureOffset("_MainTex", offset);
        scroll_sky_layer3.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            // Same scheme as move_sky_layer2, driven by move_skylayer3; different speeds per layer
            // make the layers move apart.
            posx += initscript.move_skylayer3 * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scroll_sky_layer3.renderer.material.SetTextureOffset("_MainTex", offset);
            scroll_sky_layer3.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  move_landscape_layer1()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scroll_landscape_layer1.renderer.material.SetTextureOffset("_MainTex", offset);
        scroll_landscape_layer1.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            // The speed is added unchanged, so a value of zero stops this layer and a negative
            // value reverses it.
            posx += initscript.move_landscapelayer1 * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scroll_landscape_layer1.renderer.material.SetTextureOffset("_MainTex", offset);
            scroll_landscape_layer1.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  move_landscape_layer2()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scroll_landscape_layer2.renderer.material.SetTextureOffset("_MainTex", offset);
        scroll_landscape_layer2.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            posx += initscript.move_landscapelayer2 * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scroll_landscape_layer2.renderer.material.SetTextureOffset("_MainTex", offset);
            scroll_landscape_layer2.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  move_landscape_layer3()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scroll_landscape_layer3.renderer.material.SetTextureOffset("_MainTex", offset);
        scroll_landscape_layer3.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            posx += initscript.move_landscapelayer3 * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scroll_landscape_layer3.renderer.material.SetTextureOffset("_MainTex", offset);
            scroll_landscape_layer3.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  movewater()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scrollwater.renderer.material.SetTextureOffset("_MainTex", offset);
        scrollwater.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            posx += initscript.move_water * initscript.speedfaktor;
            // Unlike the other layers, this water also drifts vertically by a fixed 0.009 per step
            // that ignores speedfaktor, so it keeps moving even when its horizontal speed is zero.
            posy += -0.009f;
            offset = new Vector2(posx, posy);
            scrollwater.renderer.material.SetTextureOffset("_MainTex", offset);
            scrollwater.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual IEnumerator  movewater2()
    {
        int uvAnimationTileX = 1;
        int uvAnimationTileY = 1;
        float posx = 0;
        float posy = 0;
        Vector2 offset = new Vector2(posx, posy);
        Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
        scrollwater2.renderer.material.SetTextureOffset("_MainTex", offset);
        scrollwater2.renderer.material.SetTextureScale("_MainTex", size);
        while (true)
        {
            // Shares move_water with movewater but has no vertical drift, so the two water
            // surfaces move together horizontally and differ only in that drift.
            posx += initscript.move_water * initscript.speedfaktor;
            offset = new Vector2(posx, posy);
            scrollwater2.renderer.material.SetTextureOffset("_MainTex", offset);
            scrollwater2.renderer.material.SetTextureScale("_MainTex", size);
            yield return new WaitForSeconds(0.04f);
        }
    }

    public virtual void  Main()
    {
    }
}
