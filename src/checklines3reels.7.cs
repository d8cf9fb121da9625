/*
 * Wraps a checklines3reels instance in an enumerable sequence of WaitForSeconds values; hn keeps
 * the instance and passes it to a new ho enumerator each time it is enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
public partial class checklines3reels : MonoBehaviour
{
    [Serializable]
    internal sealed partial class hn : GenericGenerator<WaitForSeconds>
    {
        internal checklines3reels cxa;
        public hn(checklines3reels self_) => this.cxa = self_;
        /// <summary>
        /// Each call builds a separate ho, so two enumerations of the same hn do not share an
        /// enumerator.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator() => new ho(cxa);

        [Serializable]
        internal sealed partial class ho : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
        {
            internal checklines3reels cxb;
            public ho(checklines3reels self_) => this.cxb = self_;
        }
    }
}
