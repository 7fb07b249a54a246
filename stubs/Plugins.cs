// Stand-ins for the ad, level-loading and in-app purchase plug-ins.
using UnityEngine;

public class AdmobAd
{
	static AdmobAd instance = new();
	public static AdmobAd Instance() => instance;
	/// <summary>
	/// This stub only logs a line, while the real ad plug-in loads and displays an ad.
	/// </summary>
	public void ShowInterstitialAd() => Debug.Log("Interstitial ad shown");
}

namespace MadLevelManager
{
	public static class MadLevel
	{
		public static void LoadLevelByName(string name) => Debug.Log("Loading level " + name);
		public static void LoadLevelByNameAsync(string name) => Debug.Log("Loading level " + name + " async");
	}
}

namespace SIS
{
	// No store is reached here, so nothing raises purchaseSucceededEvent.
	public static class IAPManager { public static event Action<string> purchaseSucceededEvent; }
	public class DBManager : MonoBehaviour
	{
		static DBManager instance;
		static Dictionary<string, int> funds = new();
		public static event Action updatedDataEvent;
		void Awake() => instance = this;
		public static DBManager GetInstance() => instance;
		public static int GetFunds(string currency) => funds.GetValueOrDefault(currency);
		public static void IncreaseFunds(string currency, int amount)
		{
			funds[currency] = GetFunds(currency) + amount;
			updatedDataEvent?.Invoke();
		}
	}
}
