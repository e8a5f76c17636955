/*
 * Colours its object green on wake; clicking it sets Brush.Code to 12.
 */
using UnityEngine;
using System;

[Serializable]
public class Green : MonoBehaviour
{
	
	public virtual void Awake()
	{
		GetComponent<Renderer>().material.color=Color.green;
	}
	
	public virtual void OnMouseUp()
	{
		Brush.Code=12;
	}
}
