/*
 * A clickable 3D button that tints gray on hover and white on leave, playing the click clip each
 * time. A mouse release quits when isQuitButton is set; otherwise it shows an ad and loads scene
 * 3.
 */
using UnityEngine;
using System;

[Serializable]
public class Exit : MonoBehaviour
{
	public bool isQuitButton;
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
		if (isQuitButton){
			Application.Quit();
		}
		else{
			AdBuddizBinding.ShowAd ();
			Application.LoadLevel(3);
		
		}
		
	}
}
