/*
 * Shows an interstitial ad, then credits adCoins to "Player Coins".
 */
using UnityEngine;

public class ShopMenu : MonoBehaviour {
	public int adCoins = 100;

	public void CoinsAd () {
		AdmobAd.Instance().ShowInterstitialAd ();
		SIS.DBManager.IncreaseFunds ("Player Coins", adCoins);
	}
}
