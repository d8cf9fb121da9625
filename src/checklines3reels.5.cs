/*
 * Hand-built Unity coroutines in which each Enumerator.MoveNext resumes at the value of _state,
 * and each Yield call records the next state together with the wait to perform first. Checkline01
 * plays a 25-frame sprite-sheet animation on symb2, calling winpres early in the run. It then
 * resets the line materials and hands control to the next line, the right-to-left check or
 * souls.checksouls, depending on init and initscript settings. The blink and pause generators set
 * a material or simply wait, then start a fresh coroutine after the delay. The generators share
 * aniline and blinkline on the owning component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class checklines3reels : MonoBehaviour
{
	public virtual void Main()
	{
	}

	[Serializable]
	internal sealed class Checkline01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public Checkline01Generator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Rows and columns of the sprite sheet; both are 5, so the texture scale is 1/5 = 0.2
			/// on each axis.
			/// </summary>
			internal int lpCount16;
			internal int lpCount18;
			internal int no;
			internal float offsetX;
			internal float offsetY;
			internal Vector2 vec2_297;
			internal Vector2 vec2_252;
			/// <summary>
			/// Column step added to offsetX per frame; wt2 is set but not read here.
			/// </summary>
			internal float wt;
			internal float wt2;
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				// States 2 and 4 continue with the next winning line after the 0.1 s pause.
				case 2:
				case 4:
					self.checknextline();
					return Yield(7, new WaitForSeconds(0.04f));
				case 3:
					self.StartCoroutine_Auto(self.checkline01rtl());
					return Yield(7, new WaitForSeconds(0.04f));
				// State 5 checks symbols left to right, then also right to left when lineside is
				// 2.
				case 5:
					self.checksymb0l1();
					if (self.initscript.lineside == 2)
					{
						return Yield(6, new WaitForSeconds(0.1f));
					}
					return Yield(7, new WaitForSeconds(0.04f));
				case 6:
					self.checksymb0l1rtl();
					return Yield(7, new WaitForSeconds(0.04f));
				case 7:
					break;
				// State 0 is the first call: it selects the top-left cell at offset (0, 0.8)
				// before any wait.
				default:
					self.aniline = 1;
					lpCount16 = 5;
					lpCount18 = 5;
					no = 0;
					offsetX = 0;
					offsetY = 0.800f;
					vec2_297 = new Vector2(offsetX, offsetY);
					vec2_252 = new Vector2(1f / lpCount16, 1f / lpCount18);
					wt = 0.200f;
					wt2 = 0.200f;
					self.symb2.renderer.material.SetTextureOffset("_MainTex", vec2_297);
					self.symb2.renderer.material.SetTextureScale("_MainTex", vec2_252);
					break;
				}

				// Reached again only by resuming in state 7 after the 25th frame, which ends the
				// coroutine.
				if (no >= 25)
				{
					YieldDefault(1);
					return false;
				}

				// While help is shown, the animation holds its frame and polls every 0.04 s
				// without counting.
				if (init.helpaktiv != 0)
				{
					return Yield(7, new WaitForSeconds(0.04f));
				}
				// Steps across a row: x goes 0.2, 0.4, 0.6, 0.8, then passes 0.8 on the next step,
				// wraps to 0 and drops one row (y 0.8 to 0.6).
				offsetX += wt;
				if (no == 5)
					self.winpres();
				if (offsetX > 0.800f)
				{
					offsetX = 0;
					offsetY -= 0.200f;
				}
				vec2_297 = new Vector2(offsetX, offsetY);
				self.symb2.renderer.material.SetTextureOffset("_MainTex", vec2_297);
				self.symb2.renderer.material.SetTextureScale("_MainTex", vec2_252);
				no++;
				if (no != 25)
				{
					return Yield(7, new WaitForSeconds(0.04f));
				}
				// After the last frame the line segments get the transparent material again.
				self.aniline = 0;
				self.l1p3.renderer.material = self.linetransMat;
				self.l1p2.renderer.material = self.linetransMat;
				self.l1p1.renderer.material = self.linetransMat;
				// With linecheck 1 and one pay side, the code moves on to the next line while any
				// remain, otherwise to souls. With two sides it takes the right-to-left pass when
				// lineside is 1.
				if (self.initscript.linecheck == 1)
				{
					if (init.paysides == 1)
					{
						if (init.nrwlines > self.currentline)
						{
							return Yield(2, new WaitForSeconds(0.1f));
						}
						self.souls.StartCoroutine_Auto(self.souls.checksouls());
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
						self.souls.StartCoroutine_Auto(self.souls.checksouls());
					}
				}
				else
				{
					if (self.initscript.lineside == 1)
					{
						return Yield(5, new WaitForSeconds(0.1f));
					}
					if (self.initscript.lineside == 2)
					{
						return Yield(6, new WaitForSeconds(0.1f));
					}
				}
				// Paths that start souls end here and finish on the next resume.
				return Yield(7, new WaitForSeconds(0.04f));
			}
		}
	}

	/// <summary>
	/// Sets the normal light, then after 0.2 s bumps blinkline and restarts itself only while
	/// blinkline stays below 3.
	/// </summary>
	[Serializable]
	internal sealed class Blinkwl01p2Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public Blinkwl01p2Generator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.blinkline = self.blinkline + 1;
					if (self.blinkline < 3)
						self.StartCoroutine_Auto(self.blinkwl01p2());
					YieldDefault(1);
					return false;
				}
				self.winlight.renderer.material = self.wl_normMat;
				return Yield(2, new WaitForSeconds(0.2f));
			}
		}
	}

	/// <summary>
	/// Sets the lit material, then after 0.2 s starts a new copy of itself with no stop condition.
	/// </summary>
	[Serializable]
	internal sealed class Blinkwl01p1Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public Blinkwl01p1Generator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine_Auto(self.blinkwl01p1());
					YieldDefault(1);
					return false;
				}
				self.winlight.renderer.material = self.wl_lightMat;
				return Yield(2, new WaitForSeconds(0.2f));
			}
		}
	}

	/// <summary>
	/// Waits 0.1 s and starts a new pause_line01, so the pause repeats every 0.1 s.
	/// </summary>
	[Serializable]
	internal sealed class PauseLine01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public PauseLine01Generator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine_Auto(self.pause_line01());
					YieldDefault(1);
					return false;
				}
				return Yield(2, new WaitForSeconds(0.1f));
			}
		}
	}

	/// <summary>
	/// Same 0.1 s self-restarting wait as pause_line01, for pause_line01rtl.
	/// </summary>
	[Serializable]
	internal sealed class PauseLine01rtlGenerator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public PauseLine01rtlGenerator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					self.StartCoroutine_Auto(self.pause_line01rtl());
					YieldDefault(1);
					return false;
				}
				return Yield(2, new WaitForSeconds(0.1f));
			}
		}
	}

	[Serializable]
	internal sealed partial class PauseWinlight01Generator : GenericGenerator<WaitForSeconds>
	{
		internal checklines3reels self;
		public PauseWinlight01Generator(checklines3reels self_) => self = self_;
		public override IEnumerator<WaitForSeconds> GetEnumerator() => new Enumerator(self);
		[Serializable]
		internal sealed partial class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines3reels self;
			public Enumerator(checklines3reels self_) => self = self_;
		}
	}
}
