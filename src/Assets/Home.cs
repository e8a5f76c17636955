/*
 * Draws a home button that opens a menu with Save, New and Exit. Save updates the "Save Text"
 * label and captures the screen to several storage paths. New flags a fresh picture and loads
 * scene 1, and Exit loads scene 17. Both flags are static, so other scripts and later scenes see
 * them.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Home : MonoBehaviour
{
	
	public GUISkin guiSkin;
	public GUISkin Homebtn;
	
	/// <summary>
	/// Becomes 1 once the menu opens; only Awake sets it back to 0.
	/// </summary>
	[NonSerialized]
	public static int MenuVisible;
	
	/// <summary>
	/// New sets this to 1 so that Environment.Awake clears the old picture number after the scene
	/// load.
	/// </summary>
	[NonSerialized]
	public static int picSelect;

	/// <summary>
	/// Resets both flags whenever a scene containing this component loads, because static values
	/// otherwise persist.
	/// </summary>
	public virtual void Awake()
	{
		picSelect=0;
		MenuVisible=0;
	}

	public virtual void OnGUI()
	{
		
		GUI.skin=Homebtn;
		// The return value is ignored. The click is detected through GUI.changed just below, which
		// also reacts to any earlier control change in this pass.
		GUI.Button(new Rect(30, 120, 80, 80),"");
		
		if(GUI.changed){
			// The menu stays closed while ButtonTest.Paused is 1.
			if(ButtonTest.Paused!=1){
			MenuVisible=1;		
			}		
		}		
		GUI.skin=guiSkin;	
		if (MenuVisible==1) {
			GUI.skin=guiSkin;
		GUILayout.BeginArea(new Rect(0,Screen.height/2,Screen.width, Screen.height));
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		GUILayout.Space(50);
			// Each capture's file name carries a yyyyMMdd_HHmmss timestamp taken at that call.
			if(GUILayout.Button("Save",GUILayout.Height(100),GUILayout.Width(150))){ 
				GameObject.Find("Save Text").GetComponent<GUIText>().text = "Image Saved";
				Application.CaptureScreenshot("mnt/sdcard/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/mnt/sdcard/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/sdcard/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/storage/sdcard/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/mnt/sdcard/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/sdcard/Android/data/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("/mnt/sdcard0/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("mnt/sdcard0/DCIM/Images/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
                Application.CaptureScreenshot("/data/app/com.GarrerelGames.ColourMe."+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
                Application.CaptureScreenshot("/mnt/sdcard/com.GarrerelGames.ColourMe/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
                Application.CaptureScreenshot("mnt/sdcard/com.GarrerelGames.ColourMe/"+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
				Application.CaptureScreenshot("zalrilio/ "+"ZALRILIO GAME "+DateTime.Now.ToString("yyyyMMdd_HHmmss")+".png");
			}	
			GUI.skin=guiSkin;
		GUILayout.Space(40);
			if(GUILayout.Button(" New ",GUILayout.Height(100),GUILayout.Width(150))){	picSelect=1; AdBuddizBinding.ShowAd();	Application.LoadLevel(1);}
			GUI.skin=guiSkin;
		GUILayout.Space(40);
			if(GUILayout.Button(" Exit ",GUILayout.Height(100),GUILayout.Width(150))){ Application.LoadLevel(17);}
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();
		}
	}
}
