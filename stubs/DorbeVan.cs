// Stand-in for the DorbeVan ad service: it shows no ad, and logs one line for each one asked for.
using UnityEngine;

public static class DorbeVan
{
	public static void ShowInterstitial() => Debug.Log("DorbeVan: interstitial asked for (stand-in, no ad shown)");

	public static void ShowUnityAd() => Debug.Log("DorbeVan: Unity ad asked for (stand-in, no ad shown)");
}
