using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class transition : fx_trans
{
	public init initscript;
	public gamecontrol contrscr;
	public initfeature featurescript;
	public Material buttvisible;

	// scatter won in the base game: fade out, the scene's bonus on its camera, fade in (intransition stays on until the free games)
	public override IEnumerator base_to_feature1()
	{
		yield return StartCoroutine(transcome());
		featurecam.enabled = true;
		basecam.enabled = false;
		menuecam.enabled = false;
		contrscr.audio.clip = initscript.featureloop;
		contrscr.audio.Play();
		featurescript.setfeature();
		yield return StartCoroutine(base_to_feature2());
	}

	// bonus ended with init.freegames won: back to the reels, the free games start and chain themselves
	public IEnumerator feature_to_free1()
	{
		featurecam.enabled = false;
		basecam.enabled = true;
		menuecam.enabled = true;
		initscript.slotfg.renderer.material = initscript.slotfgmatfree;
		contrscr.audio.clip = initscript.freegameloop;
		contrscr.audio.Play();
		yield return StartCoroutine(transgo());
		if (initscript.currentscene == 1) contrscr.walze1scr3r.StartCoroutine(contrscr.walze1scr3r.Reel1());
		if (initscript.currentscene == 2) contrscr.walze1scr4r.StartCoroutine(contrscr.walze1scr4r.Reel1());
		if (initscript.currentscene >= 3 && initscript.currentscene <= 5) contrscr.walze1scr.StartCoroutine(contrscr.walze1scr.Reel1());
		if (initscript.currentscene == 6) contrscr.walze1scrinv.StartCoroutine(contrscr.walze1scrinv.Reel1());
	}

	// free games ran out: the base game with its buttons
	public IEnumerator free_to_base1()
	{
		initscript.basescreen = true;
		initscript.gamerun = 0;
		initscript.slotfg.renderer.material = initscript.slotfgmatbase;
		contrscr.buttspin.renderer.material = initscript.buttcirc_norm;
		contrscr.buttpay.renderer.material = initscript.buttrect_norm;
		if (init.nrwlines < (initscript.currentscene < 3 ? 15 : 25)) contrscr.buttlineplus.renderer.material = buttvisible;
		if (init.nrwlines > 1) contrscr.buttlineminus.renderer.material = buttvisible;
		if (init.bet < 50) contrscr.buttbetplus.renderer.material = buttvisible;
		if (init.bet > 1) contrscr.buttbetminus.renderer.material = buttvisible;
		initscript.GuiInfoline.text = "Push Button Spin!";
		contrscr.audio.clip = initscript.baseloop;
		contrscr.audio.Play();
		yield return StartCoroutine(transgo());
	}

	// no credit left after a spin: the buy screen, as gamecontrol.Start opens it without credit
	public IEnumerator base_to_pay()
	{
		yield return StartCoroutine(transcome());
		contrscr.gameisover = true;
		contrscr.playercamera.enabled = false;
		contrscr.menuecamera.enabled = false;
		contrscr.gameovercamera.enabled = true;
		contrscr.audio.clip = contrscr.gameoversnd;
		contrscr.audio.Play();
		contrscr.StartCoroutine(contrscr.gameoverbuttons());
		yield return StartCoroutine(transgo());
	}
}
