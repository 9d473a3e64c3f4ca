// Stand-ins for the five ad networks' SDKs (AdMob, Unity Ads, Heyzap, StartApp, AppLovin), which
// need their services and a phone. Each only records what it was asked: started, ads loaded, ads
// shown. StartApp's answer is computed: it shows an ad only when one is loaded, and uses it up.

namespace admob
{
	public class Admob
	{
		static Admob instance;

		public string interstitialId;
		public int loaded, shown;

		public static Admob Instance()
		{
			if (instance == null)
				instance = new Admob();
			return instance;
		}

		public void initAdmob(string bannerId, string interstitialId)
		{
			this.interstitialId = interstitialId;
		}

		public void loadInterstitial()
		{
			loaded++;
		}

		public void showInterstitial()
		{
			shown++;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static string gameId;
		public static int shown;

		public static void Initialize(string gameId)
		{
			Advertisement.gameId = gameId;
		}

		public static void Show()
		{
			shown++;
		}
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static string publisherId;

		public static void Start(string publisherId, int options)
		{
			HeyzapAds.publisherId = publisherId;
		}
	}

	public static class HZInterstitialAd
	{
		public static int fetched, shown;

		public static void Fetch()
		{
			fetched++;
		}

		public static void Show()
		{
			shown++;
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static bool started, loaded;
		public static int shown;

		public static void init()
		{
			started = true;
		}

		public static void loadAd()
		{
			loaded = true;
		}

		public static void showAd()
		{
			if (loaded)
				shown++;
			loaded = false;
		}

		/// <summary>
		/// Shows the back ad when one is loaded; returns whether it did.
		/// </summary>
		public static bool onBackPressed(string gameObjectName)
		{
			bool show = loaded;
			showAd();
			return show;
		}
	}
}

public static class AppLovin
{
	public static int preloaded, shown;

	public static void ShowInterstitial()
	{
		shown++;
	}

	public static void PreloadInterstitial()
	{
		preloaded++;
	}
}
