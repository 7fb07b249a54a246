/*
 * Escape shows an interstitial ad and then loads the main menu; the public methods load fixed
 * scenes or request a shop coin ad.
 */
using UnityEngine;

public class UIButtonScene : MonoBehaviour {

		public ShopMenu shopMenu;

	void Awake () {
	}

	void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape)) 
		{
			AdmobAd.Instance().ShowInterstitialAd ();
			MadLevelManager.MadLevel.LoadLevelByName ("MainMenu");

		}
	}

		public void LoadAd (string sceneName) 
		{
		shopMenu.CoinsAd ();
		}

	public void LoadGame (string sceneName) 
	{
		// sceneName only gates the load; the scene loaded is always RCMain.
		if (!string.IsNullOrEmpty(sceneName)) 
		{
			MadLevelManager.MadLevel.LoadLevelByName("RCMain");
		}
	}
		public void LoadMenu (string sceneName) 
		{

		if (!string.IsNullOrEmpty(sceneName)) 
		{
			MadLevelManager.MadLevel.LoadLevelByNameAsync ("MainMenu");
		}
	}
}
