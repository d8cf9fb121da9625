/*
 * Runs the timed line-win animation and the win-light blinking as Unity coroutines, each built as
 * a hand-written state machine whose MoveNext switches on _state and hands back the next
 * WaitForSeconds. The line animation flips aniline on and off, counts ticks, and when it ends
 * starts the next line check, the right-to-left check, a symbol check or the souls check,
 * depending on the shared init settings. Each generator keeps only a reference to the owning
 * checklines4reels and reads and writes its fields directly. The two blink parts start each other
 * in turn, and the shared blinkline counter stops them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class checklines4reels : MonoBehaviour
{
	public virtual void Main()
	{
	}

	[Serializable]
	internal sealed class AnimateLine01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public AnimateLine01Generator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Tick counter for the line animation. It moves from 0 to 25, and only while
			/// init.helpaktiv is 0.
			/// </summary>
			internal int step;

			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}

			/// <summary>
			/// The first call (default state) counts one tick at once and every later tick follows
			/// a 0.04 s wait. So step 5 comes after about 0.16 s and step 25 after about 0.96 s.
			/// While help is active the step count freezes and the loop keeps waiting.
			/// </summary>
			public override bool MoveNext()
			{
				bool advance = false;
				switch (_state)
				{
				case 1:
					return false;
				// States 2 to 6 run their follow-up action after its 0.1 s wait and then drop to
				// one last 0.04 s wait. On that next call, state 7 sees step at 25 and the
				// enumerator finishes.
				case 2:
					self.checknextline();
					break;
				case 3:
					self.StartCoroutine(self.checkline01rtl());
					break;
				case 4:
					self.checknextline();
					break;
				case 5:
					// lineside is checked again after the wait, so a value of 2 at this point also
					// queues the right-to-left symbol check.
					self.checksymb0l1();
					if (self.initscript.lineside == 2)
					{
						return Yield(6, new WaitForSeconds(0.1f));
					}
					break;
				case 6:
					self.checksymb0l1rtl();
					break;
				case 7:
					advance = true;
					break;
				// First call: marks the line as animating and resets the counter before the first
				// tick.
				default:
					self.aniline = 1;
					step = 0;
					advance = true;
					break;
				}
				if (advance)
				{
					// Ends the coroutine once all 25 ticks are done. YieldDefault(1) moves to
					// state 1, which returns false on any later call.
					if (step >= 25)
					{
						YieldDefault(1);
						return false;
					}
					if (init.helpaktiv == 0)
					{
						step++;
						if (step == 5)
						{
							self.winpres();
						}
						// On the final tick all four line parts are set to the transparent
						// material, and the next check is picked. If linecheck is 1 and paysides
						// is 1, the next line is checked while lines remain, and otherwise the
						// souls check starts. For other paysides values, lineside 1 selects the
						// right-to-left check.
						if (step == 25)
						{
							self.aniline = 0;
							self.l1p4.renderer.material = self.linetransMat;
							self.l1p3.renderer.material = self.linetransMat;
							self.l1p2.renderer.material = self.linetransMat;
							self.l1p1.renderer.material = self.linetransMat;
							if (self.initscript.linecheck == 1)
							{
								if (init.paysides == 1)
								{
									if (init.nrwlines > self.currentline)
									{
										return Yield(2, new WaitForSeconds(0.1f));
									}
									self.souls.StartCoroutine(self.souls.checksouls());
								}
								else if (self.initscript.lineside == 1)
								{
									return Yield(3, new WaitForSeconds(0.1f));
								}
								else if (init.nrwlines > self.currentline)
								{
									return Yield(4, new WaitForSeconds(0.1f));
								}
								else
								{
									self.souls.StartCoroutine(self.souls.checksouls());
								}
							}
							else
							{
								// When linecheck is not 1, only symbol checks follow, and only for
								// lineside 1 or 2. Any other value just lets the animation finish.
								if (self.initscript.lineside == 1)
								{
									return Yield(5, new WaitForSeconds(0.1f));
								}
								if (self.initscript.lineside == 2)
								{
									return Yield(6, new WaitForSeconds(0.1f));
								}
							}
						}
					}
				}
				return Yield(7, new WaitForSeconds(0.04f));
			}
		}
	}

	[Serializable]
	internal sealed class BlinkWinLight01Part1Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public BlinkWinLight01Part1Generator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}

			/// <summary>
			/// Sets the win light to its normal material, waits 0.2 s, then counts one blink. Part
			/// 2 is restarted only while blinkline stays below 3. Starting from 0, the light goes
			/// normal, lit, normal, lit, normal, and then stops.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.blinkline++;
					if (self.blinkline < 3)
					{
						self.StartCoroutine(self.blinkwl01p2());
					}
					YieldDefault(1);
					return false;
				default:
					self.winlight.renderer.material = self.wl_normMat;
					return Yield(2, new WaitForSeconds(0.2f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class BlinkWinLight01Part2Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public BlinkWinLight01Part2Generator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}

			/// <summary>
			/// Sets the win light to its lit material, waits 0.2 s, then hands back to part 1. Part
			/// 1 holds the stop test, so this part never ends the cycle by itself.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine(self.blinkwl01p1());
					YieldDefault(1);
					return false;
				default:
					self.winlight.renderer.material = self.wl_lightMat;
					return Yield(2, new WaitForSeconds(0.2f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class DelayPauseLine01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public DelayPauseLine01Generator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}

			/// <summary>
			/// Waits 0.1 s before it starts pause_line01, and then finishes.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine(self.pause_line01());
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(0.1f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class DelayPauseLine01RtlGenerator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public DelayPauseLine01RtlGenerator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}

			/// <summary>
			/// Same 0.1 s delay as the left-to-right version, but it starts pause_line01rtl
			/// instead.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine(self.pause_line01rtl());
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(0.1f));
				}
			}
		}
	}

	[Serializable]
	internal sealed partial class LineStepGenerator : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels self;

		public LineStepGenerator(checklines4reels self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels self;

			public Enumerator(checklines4reels self_)
			{
				self = self_;
			}
		}
	}
}
