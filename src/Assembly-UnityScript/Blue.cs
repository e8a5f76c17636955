/*
 * Shows blue and, when clicked, sets the shared brush code to 7, Brush's pure blue.
 */
using UnityEngine;

[System.Serializable]
public class Blue : MonoBehaviour {
	public virtual void Awake () {
		GetComponent<Renderer>().material.color = Color.blue;
	}
	public virtual void OnMouseUp () {
		Brush.Code = 7;
	}
	public virtual void Main () {
	}
}
