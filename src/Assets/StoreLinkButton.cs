/*
 * Hover tints the object yellow and leaving restores white, both playing the click clip. A mouse
 * release over it opens a store search page in the browser.
 */
using UnityEngine;
using System;

[Serializable]
public class StoreLinkButton : MonoBehaviour
{
	
	public AudioClip click;

	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color=Color.yellow;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color=Color.white;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	public virtual void OnMouseUp()
	{
		Application.OpenURL("https://play.google.com/store/search?q=garrerel%20games&hl=en");
	}
}
