/*
 * Acts as a hover-highlighted button. It tints yellow with a click sound on enter and white with
 * the same sound on exit, and opens a fixed store page when released.
 */
using System;

[Serializable]
public class RateButton : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip click;

	public RateButton() {
	}
	/// <summary>
	/// Mouse events need a Collider on this object. Renderer and AudioSource must also sit on the
	/// same object for these GetComponent calls.
	/// </summary>
	public virtual void OnMouseEnter() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.yellow;
		GetComponent<UnityEngine.AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseExit() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.white;
		GetComponent<UnityEngine.AudioSource>().PlayOneShot(click);
	}
	public virtual void OnMouseUp() {
		UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.DalreTor.ColourMe");
	}
}
