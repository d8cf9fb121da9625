// Stand-in for the TapForTap ad plug-in (an ad service, not rebuilt here): it shows nothing; the calls are counted.
public static class TapForTap
{
	public static int interstitialsShown;
	public static void initialize(string apiKey) { }
	public static void PrepareInterstitial() { }
	public static void ShowInterstitial() { interstitialsShown++; }
}
