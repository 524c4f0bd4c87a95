/*
 * Static wrappers over the AdMob plugin. PrikaziManjiBanerSredina registers test devices,
 * initialises AdMob and shows a smart banner at bottom centre. ZahtevajInterstital requests an
 * interstitial, and UnistiMaliBaner removes the banner.
 */
using UnityEngine;

public static class ReklamaAndroid {
   
	public static void PrikaziManjiBanerSredina() {
		AdMob.setTestDevices(new string[] {"TEST_DEVICE_ID_1", "TEST_DEVICE_ID_2","TEST_DEVICE_ID_3","TEST_DEVICE_ID_4","TEST_DEVICE_ID_5","TEST_DEVICE_ID_6"});
		AdMob.init("ADMOB_BANNER_AD_UNIT_ID", "");
		AdMob.createBanner(AdMobBanner.Smart, AdMobLocation.BottomCenter);
	}

	public static void ZahtevajInterstital() {
		AdMob.requestInterstital("ADMOB_INTERSTITIAL_AD_UNIT_ID", "");
	}

	public static void UnistiMaliBaner()
	{
		AdMob.destroyBanner();
	}
}
