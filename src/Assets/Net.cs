/*
 * Draws a Restart button; a click, caught through GUI.changed, opens a store search page in the
 * browser.
 */
using UnityEngine;
using System;

[Serializable]
public class Net : MonoBehaviour
{
	
	public virtual void OnGUI()
	{
		GUI.Button(new Rect(180, 220, 70, 40), "Restart");
		if (GUI.changed) {
			
		Application.OpenURL("https://play.google.com/store/search?q=teldelix");
		}
	}
}
