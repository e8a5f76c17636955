/*
 * Draws a grid of fifteen picture buttons and records which one the player picked. Each button
 * sets the static Picture to its own number and loads the scene one higher, so button 1 loads
 * scene 2 and button 15 loads scene 16. Picture is static, so it keeps its value through the scene
 * change, and per-picture scripts in the loaded scene read it to decide which objects stay active.
 * Home's New button sets Home.picSelect to 1 before coming back here, which lets Awake clear the
 * old choice.
 */
using UnityEngine;
using System;

[Serializable]
public class Environment : MonoBehaviour
{
	/// <summary>
	/// Number of the chosen picture, 1 to 15, or 0 after a reset. It is static, so it keeps its
	/// value across scene loads and every reader shares it.
	/// </summary>
	[NonSerialized]
	public static int Picture;
	
	/// <summary>
	/// One skin per button. Every button label is empty, so each button's look comes entirely from
	/// its skin.
	/// </summary>
	public GUISkin Picture1;
	public GUISkin Picture2;
	public GUISkin Picture3;
	public GUISkin Picture4;
	public GUISkin Picture5;
	public GUISkin Picture6;
	public GUISkin Picture7;
	public GUISkin Picture8;
	public GUISkin Picture9;
	public GUISkin Picture10;
	public GUISkin Picture11;
	public GUISkin Picture12;
	public GUISkin Picture13;
	public GUISkin Picture14;
	public GUISkin Picture15;
	
	/// <summary>
	/// Clears the choice only when Home has flagged a new picture; otherwise the previous Picture
	/// value is kept.
	/// </summary>
	public virtual void Awake()
	{
		if (Home.picSelect==1) Picture=0;
	}
	
	/// <summary>
	/// Builds five columns of three 100 by 100 buttons. Each column is a full-screen area shifted
	/// sideways by -220, -110, 0, 110 or 220 pixels, and flexible space on both sides centres it.
	/// That puts the columns 110 apart, which leaves a 10 pixel gap between buttons that are 100
	/// wide.
	/// </summary>
	public virtual void OnGUI()
	{
			// Leftmost column, pictures 1 to 3. GUI.skin is assigned just before each button
			// because a skin only applies to controls drawn after it is set.
			GUILayout.BeginArea(new Rect(-220,0,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Space(25);
			GUI.skin=Picture1;
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=1; Application.LoadLevel(2);}
			GUI.skin=Picture2;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=2; Application.LoadLevel(3);}
			GUI.skin=Picture3;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=3; Application.LoadLevel(4);}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// Pictures 4 to 6.
		GUILayout.BeginArea(new Rect(-110,0,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Space(25);
			GUI.skin=Picture4;
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=4; Application.LoadLevel(5);}
			GUI.skin=Picture5;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=5; Application.LoadLevel(6);}
			GUI.skin=Picture6;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=6; Application.LoadLevel(7);}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// Centre column with no shift, pictures 7 to 9. For example, button 8 sets Picture to 8
		// and loads scene 9.
		GUILayout.BeginArea(new Rect(0,0,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Space(25);
			GUI.skin=Picture7;
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=7; Application.LoadLevel(8);}
			GUI.skin=Picture8;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=8; Application.LoadLevel(9);}
			GUI.skin=Picture9;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=9; Application.LoadLevel(10);}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// Pictures 10 to 12.
		GUILayout.BeginArea(new Rect(110,0,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Space(25);
		GUI.skin=Picture10;
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=10; Application.LoadLevel(11);}
			GUI.skin=Picture11;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=11; Application.LoadLevel(12);}
			GUI.skin=Picture12;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=12; Application.LoadLevel(13);}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

		// Rightmost column, pictures 13 to 15.
		GUILayout.BeginArea(new Rect(220,0,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		GUILayout.Space(25);
		GUI.skin=Picture13;
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=13; Application.LoadLevel(14);}
			GUI.skin=Picture14;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=14; Application.LoadLevel(15);}
			GUI.skin=Picture15;
		GUILayout.Space(25);
			if(GUILayout.Button("",GUILayout.Height(100),GUILayout.Width(100))){ Picture=15; Application.LoadLevel(16);}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();

	}
}
