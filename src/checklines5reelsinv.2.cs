/*
 * Wraps a coroutine on a checklines5reelsinv component as a Boo generator that yields
 * WaitForSeconds values. The generator keeps the owning component, and each GetEnumerator call
 * hands that same owner to a new enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public partial class checklines5reelsinv : MonoBehaviour
{
    [Serializable]
    internal sealed partial class CoroutineGenerator : GenericGenerator<WaitForSeconds>
    {
        internal checklines5reelsinv owner;

        public CoroutineGenerator(checklines5reelsinv self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            // Each call builds a fresh enumerator, so separate enumerations don't share position.
            return new CoroutineEnumerator(owner);
        }

        [Serializable]
        internal sealed partial class CoroutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal checklines5reelsinv owner;

            public CoroutineEnumerator(checklines5reelsinv self_)
            {
                owner = self_;
            }
        }
    }
}
