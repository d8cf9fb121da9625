// Stand-in for the SmartIAP billing plug-in (a store, not rebuilt here): every purchase answers unpaid and credits nothing.
using System.Collections.Generic;

public class SmartIAP
{
	static readonly SmartIAP instance = new SmartIAP();
	public readonly List<string> asked = new List<string>();
	public static SmartIAP Instance() { return instance; }
	public bool Purchase(string productId)
	{
		asked.Add(productId);
		return false;
	}
}
