/*
 * Only OnClick does anything: it writes its own fixed debug message.
 */
using UnityEngine;

public class BackButton : MonoBehaviour 
{
		void Start () 
		{

		}

		void Update () 
		{

		}

		void OnClick()
		{

			Debug.Log ("Back Button");
		}
}
