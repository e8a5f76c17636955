/*
 * Acts as a hover-highlighted button: it tints green with a click sound on enter and white with
 * the same sound on exit. Release calls ShowAd, then loads the next scene.
 */
using System;

[Serializable]
public class Play : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip click;

	public virtual void OnMouseEnter() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.green;
		GetComponent<UnityEngine.AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseExit() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.white;
		GetComponent<UnityEngine.AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseUp() {
		AdBuddizBinding.ShowAd();
		// Loads by build index 1, not by scene name, so the build order decides which scene opens.
		UnityEngine.Application.LoadLevel(1);
	}
}
