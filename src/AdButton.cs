/*
 * Only OnClick does anything: it writes a fixed debug message.
 */
using UnityEngine;

public class AdButton : MonoBehaviour 
{
	void Awake () 
	{
	
	}

	void Start () 
	{
	
	}

	void Update () 
	{

	}

	void OnClick()
	{

		Debug.Log ("Ad Button");
	}
}
