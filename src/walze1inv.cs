/*
 * walze1 whose scatter reset clears checkscatterinv's static count and check flag.
 */
using System;
using UnityEngine;

[Serializable]
public class walze1inv : walze1
{
	public new checkscatterinv scatter;

	public override void resetscatter()
	{
		checkscatterinv.nrscatter = 0;
		scatter.scatterchecked = 0;
	}
}
