/*
 * Recolours the clicked object with the colour picked by the static Code, which palette objects
 * and the ButtonTest overlay set before the click. Each of codes 1 to 30 maps to one fixed RGB
 * colour. Any other value, including the default 0 before anything is picked, leaves the material
 * unchanged. The checks are separate ifs, but at most one can match because Code holds a single
 * value.
 */
using UnityEngine;

[System.Serializable]
public class Brush : MonoBehaviour {
	/// <summary>
	/// Shared by every Brush instance; Black, Blue, Cyan and ButtonTest write it, and each mouse
	/// release here reads it.
	/// </summary>
	public static int Code;
	/// <summary>
	/// Runs on mouse release over this object's collider; Renderer.material gives this renderer its
	/// own material instance, so only this object changes colour.
	/// </summary>
	public virtual void OnMouseUp () {
		// Components are floats from 0 to 1 with alpha left at 1, so code 1 is pure red.
		if (Code == 1)
		{ 
			GetComponent<Renderer>().material.color = new Color(1,0,0); 
		}
		if (Code == 2) 
		{ 
			GetComponent<Renderer>().material.color = new Color(0.93f,0.19f,0.65f); 
		}
		if (Code == 3) 
		{ 
			GetComponent<Renderer>().material.color = new Color(0.8f,0.2f,0.6f); 
		}
		if (Code == 4) 
		{ 
			GetComponent<Renderer>().material.color = new Color(0.73f,0.33f,0.83f); 
		}
		if (Code == 5)
		{
			GetComponent<Renderer>().material.color = new Color(0.49f,0.15f,0.8f);
		}
		if (Code == 6)
		{
			GetComponent<Renderer>().material.color = new Color(0.5f,0,1);
		}
		if (Code == 7)
		{
			GetComponent<Renderer>().material.color = new Color(0,0,1);
		}
		if (Code == 8)
		{
			GetComponent<Renderer>().material.color = new Color(0,0.5f,1);
		}
		if (Code == 9)
		{
			GetComponent<Renderer>().material.color = new Color(0,0.75f,1);
		}
		if (Code == 10)
		{
			GetComponent<Renderer>().material.color = new Color(0,1,1);
		}
		if (Code == 11)
		{
			GetComponent<Renderer>().material.color = new Color(0,0.98f,0.6f);
		}
		if (Code == 12)
		{
			GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
		}
		if (Code == 13)
		{
			GetComponent<Renderer>().material.color = new Color(0.11f,0.64f,0.22f);
		}
		if (Code == 14)
		{
			GetComponent<Renderer>().material.color = new Color(0,0.4f,0.2f);
		}
		if (Code == 15)
		{
			GetComponent<Renderer>().material.color = new Color(0.8f,0.84f,0.2f);
		}
		if (Code == 16)
		{
			GetComponent<Renderer>().material.color = new Color(0.93f,0.93f,0);
		}
		if (Code == 17)
		{
			GetComponent<Renderer>().material.color = new Color(0.23f,0.33f,0.14f);
		}
		if (Code == 18)
		{
			GetComponent<Renderer>().material.color = new Color(0.46f,0.46f,0.46f);
		}
		if (Code == 19)
		{
			// Codes 19 and 27 produce the same colour, (0.9, 0.74, 0.23).
			GetComponent<Renderer>().material.color = new Color(0.9f,0.74f,0.23f);
		}
		if (Code == 20)
		{
			GetComponent<Renderer>().material.color = new Color(0.80f,0.47f,0.13f);
		}
		if (Code == 21)
		{
			GetComponent<Renderer>().material.color = new Color(0.87f,0.46f,0);
		}
		if (Code == 22)
		{
			GetComponent<Renderer>().material.color = new Color(0.5f,0,0);
		}
		if (Code == 23)
		{
			GetComponent<Renderer>().material.color = new Color(0.93f,0.42f,0.31f);
		}
		if (Code == 24)
		{
			GetComponent<Renderer>().material.color = new Color(0.97f,0.7f,0.85f);
		}
		if (Code == 25)
		{
			GetComponent<Renderer>().material.color = new Color(0.62f,0.47f,0.93f);
		}
		if (Code == 26)
		{
			GetComponent<Renderer>().material.color = new Color(0.22f,0.99f,0.99f);
		}
		if (Code == 27)
		{
			GetComponent<Renderer>().material.color = new Color(0.9f,0.74f,0.23f);
		}
		if (Code == 28)
		{
			GetComponent<Renderer>().material.color = new Color(0.89f,0.32f,0.32f);
		}
		if (Code == 29)
		{
			GetComponent<Renderer>().material.color = new Color(0,0,0);
		}
		if (Code == 30)
		{
			GetComponent<Renderer>().material.color = new Color(1,1,1);
		}
	}
	public virtual void Main () {
	}
}
