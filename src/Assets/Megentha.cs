/*
 * Colours its object magenta on wake; clicking it sets Brush.Code to 2.
 */
using UnityEngine;
using System;

[Serializable]
public class Megentha : MonoBehaviour
{
	
	public virtual void Awake()
	{
		GetComponent<Renderer>().material.color=Color.magenta;
	}
	
	public virtual void OnMouseUp()
	{
		Brush.Code=2;
	}
}
