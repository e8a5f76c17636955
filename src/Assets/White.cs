/*
 * Tints its object white on Awake, and sets the shared Brush.Code to 30 when a click is released
 * over it.
 */
using System;

[Serializable]
public class White : UnityEngine.MonoBehaviour
{
	public White() {
	}
	public virtual void Awake() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.white;
	}
	public virtual void OnMouseUp() {
		Brush.Code = 30;
	}
}
