/*
 * Hover tints the object gray and leaving restores white, both playing the click clip. A mouse
 * release over it shows an ad, then loads scene 4.
 */
using UnityEngine;
using System;

[Serializable]
public class LevelLinkTo4 : MonoBehaviour
{
	
	public AudioClip click;

	public virtual void OnMouseEnter()
	{
		GetComponent<Renderer>().material.color=Color.gray;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color=Color.white;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	
	public virtual void OnMouseUp()
	{
		AdBuddizBinding.ShowAd ();
		Application.LoadLevel(4);
		
	}
}
