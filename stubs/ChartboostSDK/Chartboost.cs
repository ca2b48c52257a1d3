// Stand-in for the Chartboost ad SDK: the ad service is not rebuilt. Each call is printed; no ad is
// cached or shown.
using UnityEngine;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");

		readonly string location;

		CBLocation(string location)
		{
			this.location = location;
		}

		public override string ToString()
		{
			return location;
		}
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location)
		{
			Debug.Log("Chartboost: cacheInterstitial " + location + " (no ads here)");
		}

		public static void showInterstitial(CBLocation location)
		{
			Debug.Log("Chartboost: showInterstitial " + location + " (no ads here)");
		}
	}
}
