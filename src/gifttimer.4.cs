/*
 * Fades a set of interface renderers in step by step, then switches to a second set of screen
 * elements. dx is an enumerable whose GetEnumerator gives each caller a fresh dy bound to the same
 * gifttimer. Each call to dy's MoveNext adds 0.05 to the alpha of every listed renderer, then
 * yields a 0.04-second wait. Once the info line's alpha passes 1, it starts the scene's bubble
 * emitters, resets game flags, starts contrscr's basegamebuttons coroutine, makes the buy and gift
 * renderers fully opaque, and ends. Which rows, win lines and reels take part depends on
 * initscript.currentscene.
 */
using UnityEngine;

public partial class gifttimer : MonoBehaviour {
    internal sealed partial class dx : Boo.Lang.GenericGenerator<WaitForSeconds> {
        /// <summary>
        /// The gifttimer whose initscript, contrscr and renderer fields each step reads and writes;
        /// it is handed to every enumerator.
        /// </summary>
        internal gifttimer owner;

        public dx(gifttimer owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Each enumeration gets its own dy, so its _state starts fresh, but the owner and the
        /// renderers it changes are shared.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
            return new dy(owner);
        }

        internal sealed partial class dy : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// Same owner as the enclosing dx; all fades and resets go through it.
            /// </summary>
            internal gifttimer owner;

            public dy(gifttimer owner) {
                this.owner = owner;
            }

            /// <summary>
            /// Runs one fade step per call. Any state other than 1 runs the whole body again, so
            /// the sequence repeats until the threshold below returns false.
            /// </summary>
            public override bool MoveNext() {
                // State 1 ends the enumeration without touching any renderer.
                if (_state == 1) {
                    return false;
                }

                // Every listed renderer gains 0.05 alpha per step from whatever alpha it has.
                // Nothing clamps the value, so elements that start higher reach or pass 1 before
                // the info line does.
                FadeIn(owner.initscript.buttbuy.renderer);
                FadeIn(owner.initscript.buy1txt.renderer);
                FadeIn(owner.initscript.buy2txt.renderer);
                FadeIn(owner.initscript.payindikator.renderer);
                FadeIn(owner.initscript.buttpaytab.renderer);
                FadeIn(owner.initscript.Guispintxt.renderer);
                FadeIn(owner.initscript.Guilineplustxt.renderer);
                FadeIn(owner.initscript.Guilineminustxt.renderer);
                FadeIn(owner.initscript.Guibetplustxt.renderer);
                FadeIn(owner.initscript.Guibetminustxt.renderer);
                FadeIn(owner.initscript.paysides1txt.renderer);
                FadeIn(owner.initscript.paysides2txt.renderer);
                FadeIn(owner.initscript.butthelptxt.renderer);
                FadeIn(owner.initscript.scoreval.renderer);
                FadeIn(owner.initscript.scorehead.renderer);
                FadeIn(owner.initscript.levelval.renderer);
                FadeIn(owner.initscript.levelhead.renderer);
                FadeIn(owner.initscript.nextlevelval.renderer);
                FadeIn(owner.initscript.nextlevelhead.renderer);
                FadeIn(owner.initscript.jackpotval.renderer);
                FadeIn(owner.initscript.jackpothead.renderer);
                FadeIn(owner.initscript.Guicreditval.renderer);
                FadeIn(owner.initscript.Guicredithead.renderer);
                FadeIn(owner.initscript.Guilastwinval.renderer);
                FadeIn(owner.initscript.Guilastwinhead.renderer);
                FadeIn(owner.initscript.GuiInfoline.renderer);
                FadeIn(owner.initscript.buttlineplus.renderer);
                FadeIn(owner.initscript.buttlineminus.renderer);
                FadeIn(owner.initscript.Guilinehead.renderer);
                FadeIn(owner.initscript.Guilineval.renderer);
                FadeIn(owner.initscript.buttbetplus.renderer);
                FadeIn(owner.initscript.buttbetminus.renderer);
                FadeIn(owner.initscript.Guibethead.renderer);
                FadeIn(owner.initscript.Guibetval.renderer);
                FadeIn(owner.initscript.buttspin.renderer);
                FadeIn(owner.initscript.butthelp.renderer);
                FadeIn(owner.initscript.w1p1.renderer);
                FadeIn(owner.initscript.w1p2.renderer);
                FadeIn(owner.initscript.w1p3.renderer);
                FadeIn(owner.initscript.w1p4.renderer);
                FadeIn(owner.initscript.w1p5.renderer);
                FadeIn(owner.initscript.w1p6.renderer);
                FadeIn(owner.initscript.w2p1.renderer);
                FadeIn(owner.initscript.w2p2.renderer);
                FadeIn(owner.initscript.w2p3.renderer);
                FadeIn(owner.initscript.w2p4.renderer);
                FadeIn(owner.initscript.w2p5.renderer);
                FadeIn(owner.initscript.w2p6.renderer);
                FadeIn(owner.initscript.w3p1.renderer);
                FadeIn(owner.initscript.w3p2.renderer);
                FadeIn(owner.initscript.w3p3.renderer);
                FadeIn(owner.initscript.w3p4.renderer);
                FadeIn(owner.initscript.w3p5.renderer);
                FadeIn(owner.initscript.w3p6.renderer);
                // Row 4 of the w grid fades only in scenes above 1, and row 5 only above 2. In
                // lower scenes those renderers keep whatever alpha they had.
                if (owner.initscript.currentscene > 1) {
                    FadeIn(owner.initscript.w4p1.renderer);
                    FadeIn(owner.initscript.w4p2.renderer);
                    FadeIn(owner.initscript.w4p3.renderer);
                    FadeIn(owner.initscript.w4p4.renderer);
                    FadeIn(owner.initscript.w4p5.renderer);
                    FadeIn(owner.initscript.w4p6.renderer);
                    if (owner.initscript.currentscene > 2) {
                        FadeIn(owner.initscript.w5p1.renderer);
                        FadeIn(owner.initscript.w5p2.renderer);
                        FadeIn(owner.initscript.w5p3.renderer);
                        FadeIn(owner.initscript.w5p4.renderer);
                        FadeIn(owner.initscript.w5p5.renderer);
                        FadeIn(owner.initscript.w5p6.renderer);
                    }
                }
                FadeIn(owner.initscript.wl01.renderer);
                FadeIn(owner.initscript.wl02.renderer);
                FadeIn(owner.initscript.wl03.renderer);
                FadeIn(owner.initscript.wl04.renderer);
                FadeIn(owner.initscript.wl05.renderer);
                FadeIn(owner.initscript.wl06.renderer);
                FadeIn(owner.initscript.wl07.renderer);
                FadeIn(owner.initscript.wl08.renderer);
                FadeIn(owner.initscript.wl09.renderer);
                FadeIn(owner.initscript.wl10.renderer);
                FadeIn(owner.initscript.wl11.renderer);
                FadeIn(owner.initscript.wl12.renderer);
                FadeIn(owner.initscript.wl13.renderer);
                FadeIn(owner.initscript.wl14.renderer);
                FadeIn(owner.initscript.wl15.renderer);
                // Win lines wl16 to wl25 fade only in scenes above 2.
                if (owner.initscript.currentscene > 2) {
                    FadeIn(owner.initscript.wl16.renderer);
                    FadeIn(owner.initscript.wl17.renderer);
                    FadeIn(owner.initscript.wl18.renderer);
                    FadeIn(owner.initscript.wl19.renderer);
                    FadeIn(owner.initscript.wl20.renderer);
                    FadeIn(owner.initscript.wl21.renderer);
                    FadeIn(owner.initscript.wl22.renderer);
                    FadeIn(owner.initscript.wl23.renderer);
                    FadeIn(owner.initscript.wl24.renderer);
                    FadeIn(owner.initscript.wl25.renderer);
                }
                // The foreground and the five reels fade only in scene 6.
                if (owner.initscript.currentscene == 6) {
                    FadeIn(owner.initscript.slotfg.renderer);
                    FadeIn(owner.reel1.renderer);
                    FadeIn(owner.reel2.renderer);
                    FadeIn(owner.reel3.renderer);
                    FadeIn(owner.reel4.renderer);
                    FadeIn(owner.reel5.renderer);
                }

                // GuiInfoline was already faded earlier in this step, so this read sees the new
                // value. From alpha 0 it climbs 0.05 per step and passes 1 after about twenty
                // steps, roughly 0.8 seconds of 0.04-second waits plus frame time.
                Color infoline = owner.initscript.GuiInfoline.renderer.material.color;
                // Only an alpha strictly above 1 ends the fade; a value of exactly 1 still takes
                // one more step.
                if (!(infoline.a <= 1f)) {
                    // Scene 1 starts two bubble emitters, scene 2 starts three, and scenes 3 to 5
                    // start four. Scene 6, or any other value, starts none.
                    if (owner.initscript.currentscene == 1) {
                        owner.bubble1.particleEmitter.emit = true;
                        owner.bubble2.particleEmitter.emit = true;
                    }
                    if (owner.initscript.currentscene == 2) {
                        owner.bubble1.particleEmitter.emit = true;
                        owner.bubble2.particleEmitter.emit = true;
                        owner.bubble3.particleEmitter.emit = true;
                    }
                    if (owner.initscript.currentscene == 3) {
                        owner.bubble1.particleEmitter.emit = true;
                        owner.bubble2.particleEmitter.emit = true;
                        owner.bubble3.particleEmitter.emit = true;
                        owner.bubble4.particleEmitter.emit = true;
                    }
                    if (owner.initscript.currentscene == 4) {
                        owner.bubble1.particleEmitter.emit = true;
                        owner.bubble2.particleEmitter.emit = true;
                        owner.bubble3.particleEmitter.emit = true;
                        owner.bubble4.particleEmitter.emit = true;
                    }
                    if (owner.initscript.currentscene == 5) {
                        owner.bubble1.particleEmitter.emit = true;
                        owner.bubble2.particleEmitter.emit = true;
                        owner.bubble3.particleEmitter.emit = true;
                        owner.bubble4.particleEmitter.emit = true;
                    }
                    // The flags are reset before basegamebuttons starts, so that coroutine runs
                    // with gameisover false, gamerun 0 and the static init.helpaktiv 0.
                    owner.contrscr.gameisover = false;
                    owner.initscript.gamerun = 0;
                    init.helpaktiv = 0;
                    owner.contrscr.StartCoroutine_Auto(owner.contrscr.basegamebuttons());

                    // Show sets alpha straight to 1 instead of fading, and keeps each material's
                    // RGB.
                    Show(owner.contrscr.buy1000.renderer);
                    Show(owner.contrscr.buy2500.renderer);
                    Show(owner.contrscr.buy10000.renderer);
                    Show(owner.contrscr.buy50000.renderer);
                    Show(owner.contrscr.buy100000.renderer);
                    Show(owner.contrscr.buttgift.renderer);
                    Show(owner.buy1000txt.renderer);
                    Show(owner.buy2500txt.renderer);
                    Show(owner.buy10000txt.renderer);
                    Show(owner.buy50000txt.renderer);
                    Show(owner.buy100000txt.renderer);
                    Show(owner.buy1000info.renderer);
                    Show(owner.buy2500info.renderer);
                    Show(owner.buy10000info.renderer);
                    Show(owner.buy50000info.renderer);
                    Show(owner.buy100000info.renderer);
                    Show(owner.buttback.renderer);
                    Show(owner.buttbacktxt.renderer);
                    // The gift background is shown by assigning the bggiftvisible material instead
                    // of changing alpha.
                    owner.bggift.renderer.material = owner.bggiftvisible;
                    Show(owner.guitimegift.renderer);
                    Show(owner.guiwaitget.renderer);
                    Show(owner.buttgiftbutt.renderer);
                    Show(owner.buy.renderer);
                    Show(owner.@or.renderer);
                    Show(owner.gotd.renderer);
                    Show(owner.freecredits.renderer);
                    // Ends the sequence; no further wait is yielded once these elements are shown.
                    return false;
                }
                // Below the threshold, this hands back a 0.04-second wait as the current value
                // with state 2. The enumeration goes on, and the next call repeats the fade step.
                return Yield(2, new WaitForSeconds(0.04f));
            }

            /// <summary>
            /// Color is a struct, so alpha is changed on a copy and the whole color is written back
            /// to the material. Only alpha changes, by +0.05.
            /// </summary>
            private static void FadeIn(Renderer target) {
                Color color = target.material.color;
                color.a = color.a + 0.05f;
                target.material.color = color;
            }

            /// <summary>
            /// Same read-modify-write as FadeIn, but alpha is forced to 1 whatever its current
            /// value.
            /// </summary>
            private static void Show(Renderer target) {
                Color color = target.material.color;
                color.a = 1f;
                target.material.color = color;
            }
        }
    }
}
