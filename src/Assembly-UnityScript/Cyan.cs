/*
 * Shows cyan and, when clicked, sets the shared brush code to 10, Brush's pure cyan.
 */
using UnityEngine;

[System.Serializable]
public class Cyan : MonoBehaviour {
	public virtual void Awake () {
		GetComponent<Renderer>().material.color = Color.cyan;
	}
	public virtual void OnMouseUp () {
		Brush.Code = 10;
	}
	public virtual void Main () {
	}
}
