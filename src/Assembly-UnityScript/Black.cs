/*
 * Shows black and, when clicked, sets the shared brush code to 29, which Brush paints black.
 */
using UnityEngine;

[System.Serializable]
public class Black : MonoBehaviour {
	public virtual void Awake () {
		GetComponent<Renderer>().material.color = Color.black;
	}
	public virtual void OnMouseUp () {
		Brush.Code = 29;
	}
	public virtual void Main () {
	}
}
