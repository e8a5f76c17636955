/*
 * Menu button that turns green with a click sound on hover, turns white with the same sound when
 * the pointer leaves, and loads scene index 0 when clicked.
 */
using UnityEngine;

[System.Serializable]
public class MenuButtonHighlight : MonoBehaviour {
	public AudioClip click;
	public virtual void OnMouseEnter () {
		GetComponent<Renderer>().material.color = Color.green;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseExit () {
		GetComponent<Renderer>().material.color = Color.white;
		GetComponent<AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseUp () {
		Application.LoadLevel(0);
	}
	public virtual void Main () {
	}
}
