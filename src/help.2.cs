/*
 * Raises the material alpha of a long, fixed list of renderers by 0.05 on each step of a coroutine
 * enumerator, with a 0.04-second wait between steps. FadeIn reads, raises and writes back one
 * renderer's alpha, and MoveNext calls it for every renderer in a fixed order. The foreground and
 * reel renderers are added only when currentscene is 6. Each renderer has its own pair of fields
 * that receive its new alpha and color. The fade ends once GuiInfoline reaches full opacity:
 * init.helpaktiv is then cleared and particle emitters are switched on for certain scenes.
 */
using UnityEngine;
using System.Collections;

public partial class help : MonoBehaviour {

	internal sealed partial class eh : Boo.Lang.GenericGenerator<WaitForSeconds> {

		internal sealed partial class ei : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {

			/// <summary>
			/// Reads the material color, adds 0.05 to its alpha and writes it back, also copying
			/// the new alpha and color into the caller's fields; for example alpha 0.30 becomes
			/// 0.35. In Unity, reading renderer.material gives the renderer its own material
			/// instance, so fading one renderer does not change others that share the asset. The
			/// result is not clamped at 1.
			/// </summary>
			private static void FadeIn(Renderer target, ref float alpha, ref Color color) {
				alpha = target.material.color.a + 0.05f;
				color = target.material.color;
				color.a = alpha;
				target.material.color = color;
			}

			/// <summary>
			/// Runs one fade step per call. A state of 1 ends the sequence at once. Otherwise every
			/// listed renderer is brightened, and then either the finishing actions run and false
			/// is returned, or a 0.04-second WaitForSeconds is yielded with state 2 so that Unity
			/// resumes this method after the wait.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				// GuiInfoline is among these calls and is raised before the completion check reads
				// it, so the check sees this step's alpha rather than the previous one.
				FadeIn(cil.initscript.buttbuy.renderer, ref caz, ref cba);
				FadeIn(cil.initscript.buy1txt.renderer, ref cbb, ref cbc);
				FadeIn(cil.initscript.buy2txt.renderer, ref cbd, ref cbe);
				FadeIn(cil.initscript.payindikator.renderer, ref cbf, ref cbg);
				FadeIn(cil.initscript.buttpaytab.renderer, ref cbh, ref cbi);
				FadeIn(cil.initscript.Guispintxt.renderer, ref cbj, ref cbk);
				FadeIn(cil.initscript.Guilineplustxt.renderer, ref cbl, ref cbm);
				FadeIn(cil.initscript.Guilineminustxt.renderer, ref cbn, ref cbo);
				FadeIn(cil.initscript.Guibetplustxt.renderer, ref cbp, ref cbq);
				FadeIn(cil.initscript.Guibetminustxt.renderer, ref cbr, ref cbs);
				FadeIn(cil.initscript.paysides1txt.renderer, ref cbt, ref cbu);
				FadeIn(cil.initscript.paysides2txt.renderer, ref cbv, ref cbw);
				FadeIn(cil.initscript.butthelptxt.renderer, ref cbx, ref cby);
				FadeIn(cil.initscript.scoreval.renderer, ref cbz, ref cca);
				FadeIn(cil.initscript.scorehead.renderer, ref ccb, ref ccc);
				FadeIn(cil.initscript.levelval.renderer, ref ccd, ref cce);
				FadeIn(cil.initscript.levelhead.renderer, ref ccf, ref ccg);
				FadeIn(cil.initscript.nextlevelval.renderer, ref cch, ref cci);
				FadeIn(cil.initscript.nextlevelhead.renderer, ref ccj, ref cck);
				FadeIn(cil.initscript.jackpotval.renderer, ref ccl, ref ccm);
				FadeIn(cil.initscript.jackpothead.renderer, ref ccn, ref cco);
				FadeIn(cil.initscript.Guicreditval.renderer, ref ccp, ref ccq);
				FadeIn(cil.initscript.Guicredithead.renderer, ref ccr, ref ccs);
				FadeIn(cil.initscript.Guilastwinval.renderer, ref cct, ref ccu);
				FadeIn(cil.initscript.Guilastwinhead.renderer, ref ccv, ref ccw);
				FadeIn(cil.initscript.GuiInfoline.renderer, ref ccx, ref ccy);
				FadeIn(cil.initscript.buttlineplus.renderer, ref ccz, ref cda);
				FadeIn(cil.initscript.buttlineminus.renderer, ref cdb, ref cdc);
				FadeIn(cil.initscript.Guilinehead.renderer, ref cdd, ref cde);
				FadeIn(cil.initscript.Guilineval.renderer, ref cdf, ref cdg);
				FadeIn(cil.initscript.buttbetplus.renderer, ref cdh, ref cdi);
				FadeIn(cil.initscript.buttbetminus.renderer, ref cdj, ref cdk);
				FadeIn(cil.initscript.Guibethead.renderer, ref cdl, ref cdm);
				FadeIn(cil.initscript.Guibetval.renderer, ref cdn, ref cdo);
				FadeIn(cil.initscript.buttspin.renderer, ref cdp, ref cdq);
				FadeIn(cil.initscript.butthelp.renderer, ref cdr, ref cds);
				// The foreground and five reel renderers fade only in scene 6; in every other
				// scene their alpha is left untouched.
				if (cil.initscript.currentscene == 6) {
					FadeIn(cil.fgslot.renderer, ref cdt, ref cdu);
					FadeIn(cil.reel1.renderer, ref cdv, ref cdw);
					FadeIn(cil.reel2.renderer, ref cdx, ref cdy);
					FadeIn(cil.reel3.renderer, ref cdz, ref cea);
					FadeIn(cil.reel4.renderer, ref ceb, ref cec);
					FadeIn(cil.reel5.renderer, ref ced, ref cee);
				}
				// These thirty w-renderers and the twenty-five wl-renderers below take the same
				// 0.05 increment on every step as the interface renderers above.
				FadeIn(cil.initscript.w1p1.renderer, ref cef, ref ceg);
				FadeIn(cil.initscript.w1p2.renderer, ref ceh, ref cei);
				FadeIn(cil.initscript.w1p3.renderer, ref cej, ref cek);
				FadeIn(cil.initscript.w1p4.renderer, ref cel, ref cem);
				FadeIn(cil.initscript.w1p5.renderer, ref cen, ref ceo);
				FadeIn(cil.initscript.w1p6.renderer, ref cep, ref ceq);
				FadeIn(cil.initscript.w2p1.renderer, ref cer, ref ces);
				FadeIn(cil.initscript.w2p2.renderer, ref cet, ref ceu);
				FadeIn(cil.initscript.w2p3.renderer, ref cev, ref cew);
				FadeIn(cil.initscript.w2p4.renderer, ref cex, ref cey);
				FadeIn(cil.initscript.w2p5.renderer, ref cez, ref cfa);
				FadeIn(cil.initscript.w2p6.renderer, ref cfb, ref cfc);
				FadeIn(cil.initscript.w3p1.renderer, ref cfd, ref cfe);
				FadeIn(cil.initscript.w3p2.renderer, ref cff, ref cfg);
				FadeIn(cil.initscript.w3p3.renderer, ref cfh, ref cfi);
				FadeIn(cil.initscript.w3p4.renderer, ref cfj, ref cfk);
				FadeIn(cil.initscript.w3p5.renderer, ref cfl, ref cfm);
				FadeIn(cil.initscript.w3p6.renderer, ref cfn, ref cfo);
				FadeIn(cil.initscript.w4p1.renderer, ref cfp, ref cfq);
				FadeIn(cil.initscript.w4p2.renderer, ref cfr, ref cfs);
				FadeIn(cil.initscript.w4p3.renderer, ref cft, ref cfu);
				FadeIn(cil.initscript.w4p4.renderer, ref cfv, ref cfw);
				FadeIn(cil.initscript.w4p5.renderer, ref cfx, ref cfy);
				FadeIn(cil.initscript.w4p6.renderer, ref cfz, ref cga);
				FadeIn(cil.initscript.w5p1.renderer, ref cgb, ref cgc);
				FadeIn(cil.initscript.w5p2.renderer, ref cgd, ref cge);
				FadeIn(cil.initscript.w5p3.renderer, ref cgf, ref cgg);
				FadeIn(cil.initscript.w5p4.renderer, ref cgh, ref cgi);
				FadeIn(cil.initscript.w5p5.renderer, ref cgj, ref cgk);
				FadeIn(cil.initscript.w5p6.renderer, ref cgl, ref cgm);
				FadeIn(cil.initscript.wl01.renderer, ref cgn, ref cgo);
				FadeIn(cil.initscript.wl02.renderer, ref cgp, ref cgq);
				FadeIn(cil.initscript.wl03.renderer, ref cgr, ref cgs);
				FadeIn(cil.initscript.wl04.renderer, ref cgt, ref cgu);
				FadeIn(cil.initscript.wl05.renderer, ref cgv, ref cgw);
				FadeIn(cil.initscript.wl06.renderer, ref cgx, ref cgy);
				FadeIn(cil.initscript.wl07.renderer, ref cgz, ref cha);
				FadeIn(cil.initscript.wl08.renderer, ref chb, ref chc);
				FadeIn(cil.initscript.wl09.renderer, ref chd, ref che);
				FadeIn(cil.initscript.wl10.renderer, ref chf, ref chg);
				FadeIn(cil.initscript.wl11.renderer, ref chh, ref chi);
				FadeIn(cil.initscript.wl12.renderer, ref chj, ref chk);
				FadeIn(cil.initscript.wl13.renderer, ref chl, ref chm);
				FadeIn(cil.initscript.wl14.renderer, ref chn, ref cho);
				FadeIn(cil.initscript.wl15.renderer, ref chp, ref chq);
				FadeIn(cil.initscript.wl16.renderer, ref chr, ref chs);
				FadeIn(cil.initscript.wl17.renderer, ref cht, ref chu);
				FadeIn(cil.initscript.wl18.renderer, ref chv, ref chw);
				FadeIn(cil.initscript.wl19.renderer, ref chx, ref chy);
				FadeIn(cil.initscript.wl20.renderer, ref chz, ref cia);
				FadeIn(cil.initscript.wl21.renderer, ref cib, ref cic);
				FadeIn(cil.initscript.wl22.renderer, ref cid, ref cie);
				FadeIn(cil.initscript.wl23.renderer, ref cif, ref cig);
				FadeIn(cil.initscript.wl24.renderer, ref cih, ref cii);
				FadeIn(cil.initscript.wl25.renderer, ref cij, ref cik);
				// Completion depends on GuiInfoline alone. Starting from alpha 0, each step adds
				// 0.05, so about twenty steps are needed, each at least 0.04 seconds apart.
				// Renderers that started at a different alpha stop at whatever value they hold
				// when this one reaches 1.
				Color color274 = cil.initscript.GuiInfoline.renderer.material.color;
				// Testing "not less than 1" instead of "at least 1" means a NaN alpha also counts
				// as finished and ends the loop.
				if (!(color274.a < 1f)) {
					// The flag is cleared only after the fade has finished, not while it is
					// running.
					init.helpaktiv = 0;
					// Scene 1 switches on two emitters, scenes 3, 4 and 5 switch on four, and any
					// other scene, including 6, switches on none.
					if (cil.initscript.currentscene == 1) {
						cil.bubble1.particleEmitter.emit = true;
						cil.bubble2.particleEmitter.emit = true;
					}
					if (cil.initscript.currentscene == 3) {
						cil.bubble1.particleEmitter.emit = true;
						cil.bubble2.particleEmitter.emit = true;
						cil.bubble3.particleEmitter.emit = true;
						cil.bubble4.particleEmitter.emit = true;
					}
					if (cil.initscript.currentscene == 4) {
						cil.bubble1.particleEmitter.emit = true;
						cil.bubble2.particleEmitter.emit = true;
						cil.bubble3.particleEmitter.emit = true;
						cil.bubble4.particleEmitter.emit = true;
					}
					if (cil.initscript.currentscene == 5) {
						cil.bubble1.particleEmitter.emit = true;
						cil.bubble2.particleEmitter.emit = true;
						cil.bubble3.particleEmitter.emit = true;
						cil.bubble4.particleEmitter.emit = true;
					}
					// Returning false here ends the coroutine with no further wait.
					return false;
				}
				// Otherwise another step follows after a 0.04-second pause.
				return Yield(2, new WaitForSeconds(0.04f));
			}
		}
	}
}
