/*
 * Tints its own object yellow on Awake, and sets the shared Brush.Code to 16 when a click is
 * released over it.
 */
using System;

[Serializable]
public class Yellow : UnityEngine.MonoBehaviour
{
	public Yellow() {
	}
	public virtual void Awake() {
		GetComponent<UnityEngine.Renderer>().material.color = UnityEngine.Color.yellow;
	}
	public virtual void OnMouseUp() {
		Brush.Code = 16;
	}
}
