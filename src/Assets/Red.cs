/*
 * Tints its own object red on Awake, and sets the shared Brush.Code to 1 when clicked.
 */
using System;

[Serializable]
public class Red : UnityEngine.MonoBehaviour
{
	public Red() {
	}
	public virtual void Awake() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.red;
	}
	public virtual void OnMouseUp() {
		Brush.Code = 1;
	}
}
