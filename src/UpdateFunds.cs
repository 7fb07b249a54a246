/*
 * Shows the player's coin funds in a label and animates each change. While enabled, it listens for
 * purchase and data-update events, and each event restarts a coroutine that counts from the shown
 * value to the new total.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateFunds : MonoBehaviour
{
	public Text label;
	public string currency;
	private int curValue;
	public float duration = 2;

	private void OnEnable()
	{
		///	Subscribe to any event
		SIS.IAPManager.purchaseSucceededEvent += UpdateValue;
		SIS.DBManager.updatedDataEvent += UpdateValue;

		if (SIS.DBManager.GetInstance()) {

			int value = SIS.DBManager.GetFunds("Player Coins");

			label.text = value.ToString();
			curValue = value;
		}
	}

	private void OnDisable()
	{
		SIS.IAPManager.purchaseSucceededEvent -= UpdateValue;
		SIS.DBManager.updatedDataEvent -= UpdateValue;
	}

	private void UpdateValue()
	{
		UpdateValue(null);
	}

	private void UpdateValue(string s)
	{		
		// Stopping first keeps a single count running, and the new count starts from the partly
		// counted value.
		StopCoroutine("CountTo");

		if (gameObject.activeInHierarchy)
		{
			// don't bother doing things if not active...
			StartCoroutine("CountTo", SIS.DBManager.GetFunds("Player Coins"));
		}
	}

	private System.Collections.IEnumerator CountTo(int target)
	{
		int start = curValue;

		float timer = 0;
		while (timer < duration)
		{
			float progress = timer / duration;

			curValue = (int)Mathf.Lerp(start, target, progress);
			label.text = curValue + string.Empty;
			
			yield return null;
			timer += Time.deltaTime;
		}

		// The loop ends before progress reaches 1, so the exact target is set here.
		curValue = target;
		label.text = curValue + string.Empty;
		
	}
}
