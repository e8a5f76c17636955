/*
 * Colours its object a dark olive on wake; a click sets Brush.Code to 17 and recolours the object.
 */
using UnityEngine;
using System;

[Serializable]
public class OliveBrush : MonoBehaviour
{
	
	public virtual void Awake()
	{
		GetComponent<Renderer>().material.color=new Color(0.23f, 0.33f, 0.14f);
	}
	
	public virtual void OnMouseUp()
	{
		Brush.Code=17;
		GetComponent<Renderer>().material.color=new Color(5, 3, 0);
	}
}
