/*
 * Colours its object gray on wake; clicking it sets the shared Brush.Code to 18.
 */
using UnityEngine;
using System;

[Serializable]
public class Gray : MonoBehaviour
{
	
	

	public virtual void Awake()
	{
		GetComponent<Renderer>().material.color=Color.gray;
	}
	
	public virtual void OnMouseUp()
	{
		Brush.Code=18;
	}
}
