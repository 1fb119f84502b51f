// Stand-in for the Prime31 AdMob Android plug-in. No ad service is reached: the banner is a state
// (created, shown or hidden) that the player program and tests can read.
public enum AdMobAndroidAd
{
	phone320x50
}

public static class AdMobAndroid
{
	public static bool bannerCreated;
	public static bool bannerShowing;

	public static float getScreenDensity()
	{
		return 1;
	}

	public static void createBanner(AdMobAndroidAd type, float xPos, float yPos)
	{
		bannerCreated = true;
		bannerShowing = true;
	}

	public static void refreshAd()
	{
	}

	public static void hideBanner(bool shouldHide)
	{
		bannerShowing = bannerCreated && !shouldHide;
	}

	public static void Reset()
	{
		bannerCreated = false;
		bannerShowing = false;
	}
}
