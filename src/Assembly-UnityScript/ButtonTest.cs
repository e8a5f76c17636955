/*
 * Draws an immediate-mode GUI with a timer-skinned button at the top left; pressing it while
 * Home.MenuVisible is not 1 opens a 30-swatch palette by setting the static Paused to 1. While
 * Paused is 1, each OnGUI pass lays out six columns of five 50x50 buttons, with neighbouring
 * columns 80 pixels apart. Pressing a swatch writes its number to Brush.Code and sets Paused back
 * to 0, which closes the palette. Brush then applies that colour on the next object click. Each
 * swatch takes its look from its own GUISkin, assigned just before that button is drawn.
 */
using UnityEngine;

[System.Serializable]
public class ButtonTest : MonoBehaviour {
	public GUISkin Win;
	/// <summary>
	/// colourN is the skin for the swatch that sets Brush.Code to N, for N from 1 to 30.
	/// </summary>
	public GUISkin colour1;
	public GUISkin colour2;
	public GUISkin colour3;
	public GUISkin colour4;
	public GUISkin colour5;
	public GUISkin colour6;
	public GUISkin colour7;
	public GUISkin colour8;
	public GUISkin colour9;
	public GUISkin colour10;
	public GUISkin colour11;
	public GUISkin colour12;
	public GUISkin colour13;
	public GUISkin colour14;
	public GUISkin colour15;
	public GUISkin colour16;
	public GUISkin colour17;
	public GUISkin colour18;
	public GUISkin colour19;
	public GUISkin colour20;
	public GUISkin colour21;
	public GUISkin colour22;
	public GUISkin colour23;
	public GUISkin colour24;
	public GUISkin colour25;
	public GUISkin colour26;
	public GUISkin colour27;
	public GUISkin colour28;
	public GUISkin colour29;
	public GUISkin colour30;
	/// <summary>
	/// Skin for the always-visible 80x80 button at (30,20); its label is empty, so its look comes
	/// entirely from this skin.
	/// </summary>
	public GUISkin timer;
	/// <summary>
	/// Palette flag: 1 shows the swatches and 0 hides them. Being static, it is shared by all
	/// instances.
	/// </summary>
	public static int Paused;
	public virtual void OnGUI () {
		GUI.skin = timer;
		// The return value is ignored; opening the palette relies on GUI.changed below, which this
		// button, the only control drawn so far in the pass, sets when pressed.
		GUI.Button(new Rect(30,20,80,80),"");
		// A press while Home.MenuVisible is 1 does not open the palette, and nothing here ever
		// closes it except a swatch choice.
		if (GUI.changed && Home.MenuVisible!=1){
			Paused=1;
		}
		if (Paused==1)
		{
			// The area is screen-sized but shifted 240 left, and the flexible spaces centre the
			// column inside it. On a 1920-wide screen, the column centres sit at 720, 800, 880,
			// 960, 1040 and 1120.
			GUILayout.BeginArea(new Rect(-240,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			// The flexible spaces above and below centre the column vertically; five 25-pixel gaps
			// plus five 50-pixel buttons make a 375-pixel stack.
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			// GUILayout.Button uses GUI.skin at the moment it is called, so assigning the skin
			// after the call would draw the swatch in the previous colour.
			GUI.skin = colour1;
			// GUILayout.Button returns true only on the pass that completes a click, so each
			// selection runs once per click.
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 1;
				// Clearing Paused hides the palette from the next pass onward; the rest of this
				// pass still lays out the remaining buttons, because the if-block was already
				// entered.
				Paused = 0;
			}
			GUI.skin = colour2;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 2;
				Paused = 0;
			}
			GUI.skin = colour3;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 3;
				Paused = 0;
			}
			GUI.skin = colour4;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 4;
				Paused = 0;
			}
			GUI.skin = colour5;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 5;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			// Each Begin call must be matched by its End call in reverse order within the same
			// pass, or GUILayout reports a layout error.
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(-160,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			GUI.skin = colour6;
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 6;
				Paused = 0;
			}
			GUI.skin = colour7;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 7;
				Paused = 0;
			}
			GUI.skin = colour8;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 8;
				Paused = 0;
			}
			GUI.skin = colour9;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 9;
				Paused = 0;
			}
			GUI.skin = colour10;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 10;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(-80,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			GUI.skin = colour11;
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 11;
				Paused = 0;
			}
			GUI.skin = colour12;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 12;
				Paused = 0;
			}
			GUI.skin = colour13;
			// This gap is 20 rather than 25, so the column is 370 pixels tall. Since it is
			// centred, swatches 11 and 12 sit 2.5 pixels lower than their neighbours and swatches
			// 13 to 15 sit 2.5 pixels higher.
			GUILayout.Space(20);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 13;
				Paused = 0;
			}
			GUI.skin = colour14;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 14;
				Paused = 0;
			}
			GUI.skin = colour15;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 15;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			// With an offset of 0, this fourth column is centred on the screen; the six offsets
			// from -240 to 160 put the whole palette's centre 40 pixels left of the screen centre.
			GUILayout.BeginArea(new Rect(0,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			GUI.skin = colour16;
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 16;
				Paused = 0;
			}
			GUI.skin = colour17;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 17;
				Paused = 0;
			}
			GUI.skin = colour18;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 18;
				Paused = 0;
			}
			GUI.skin = colour19;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 19;
				Paused = 0;
			}
			GUI.skin = colour20;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 20;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(80,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			GUI.skin = colour21;
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 21;
				Paused = 0;
			}
			GUI.skin = colour22;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 22;
				Paused = 0;
			}
			GUI.skin = colour23;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 23;
				Paused = 0;
			}
			GUI.skin = colour24;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 24;
				Paused = 0;
			}
			GUI.skin = colour25;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 25;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
			GUILayout.BeginArea(new Rect(160,0,Screen.width,Screen.height));
			GUILayout.BeginHorizontal();
			GUILayout.FlexibleSpace();
			GUILayout.BeginVertical();
			GUILayout.FlexibleSpace();
			GUILayout.Space(25);
			GUI.skin = colour26;
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 26;
				Paused = 0;
			}
			GUI.skin = colour27;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 27;
				Paused = 0;
			}
			GUI.skin = colour28;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 28;
				Paused = 0;
			}
			GUI.skin = colour29;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 29;
				Paused = 0;
			}
			GUI.skin = colour30;
			GUILayout.Space(25);
			if (GUILayout.Button("",GUILayout.Height(50),GUILayout.Width(50)))
			{
				Brush.Code = 30;
				Paused = 0;
			}
			GUILayout.FlexibleSpace();
			GUILayout.EndVertical();
			GUILayout.FlexibleSpace();
			GUILayout.EndHorizontal();
			GUILayout.EndArea();
		}
	}
	public virtual void Main () {
	}
	/// <summary>
	/// The palette starts closed before any OnGUI pass runs.
	/// </summary>
	static ButtonTest () {
		Paused = 0;
	}
}
