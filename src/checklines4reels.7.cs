/*
 * Nested serializable generator typed on WaitForSeconds; each GetEnumerator call builds a new
 * enumerator that holds the same checklines4reels owner.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
public partial class checklines4reels : MonoBehaviour
{
	[Serializable]
	internal sealed partial class mc : GenericGenerator<WaitForSeconds>
	{
		internal checklines4reels owner;
		public mc(checklines4reels self_)
		{
			owner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			// Handing owner on lets each new enumerator reach the component this generator was
			// created for.
			return new md(owner);
		}
		[Serializable]
		internal sealed partial class md : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal checklines4reels owner;
			public md(checklines4reels self_)
			{
				owner = self_;
			}
		}
	}
}
