// Stand-in for the AdMob ad plugin: it serves no ads, keeps what is shown and prints when a banner appears or goes and when an interstitial is shown.
using System;

public enum AdMobBanner { Smart }

public enum AdMobLocation { BottomCenter }

public static class AdMob {
	public static AdMobLocation? banner;
	public static bool interstitialReady;
	public static int interstitialsShown;

	public static void setTestDevices(string[] devices) { }

	public static void init(string bannerUnitId, string interstitialUnitId) { }

	public static void createBanner(AdMobBanner size, AdMobLocation location) {
		if (banner == location) return;
		banner = location;
		Console.WriteLine("ad: banner at " + location);
	}

	public static void destroyBanner() {
		if (banner == null) return;
		banner = null;
		Console.WriteLine("ad: banner gone");
	}

	public static void requestInterstital(string unitId, string testDevice) { interstitialReady = true; }

	public static bool isInterstitalReady() => interstitialReady;

	public static void displayInterstital() {
		if (!interstitialReady) return;
		interstitialReady = false;
		interstitialsShown++;
		Console.WriteLine("ad: interstitial shown");
	}
}
