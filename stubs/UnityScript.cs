// Stand-in for UnityScript's runtime library (not available here): only the member the scripts call.
using System.Collections;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static readonly IEnumerator EmptyEnumerator = new object[0].GetEnumerator();
	}
}
