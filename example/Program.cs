// The host: it does Unity's part for the game's scripts. It builds the levels that the scripts load by
// number, in code, runs the frames and takes typed commands, one a line, from standard input.
using System;
using System.Reflection;
using UnityEngine;

public class Host
{
	/// <summary>
	/// Load gives "Picture n" the script at index n - 1, so the order must match the picture
	/// numbers, and all 15 entries are read.
	/// </summary>
	static readonly Type[] pictures = {
		typeof(PictureOneVisibility), typeof(ActivateOnPicture2), typeof(ActivateOnPicture3), typeof(ActivateOnPicture4),
		typeof(ActivateOnPicture5), typeof(ActivateOnPicture6), typeof(ActivateOnPicture7), typeof(ActivateOnPicture8),
		typeof(ActivateOnPicture9), typeof(PictureTenVisibility), typeof(PictureElevenVisibility), typeof(PictureTwelveVisibility),
		typeof(Picture13Visibility), typeof(Picture14Visibility), typeof(Picture15Visibility) };
	/// <summary>
	/// Each swatch's object is named after its type with "Brush" removed, so OliveBrush becomes
	/// "Olive" and Black stays "Black".
	/// </summary>
	static readonly Type[] swatches = {
		typeof(Black), typeof(Blue), typeof(Cyan), typeof(Gray), typeof(Green),
		typeof(Megentha), typeof(Red), typeof(White), typeof(Yellow), typeof(OliveBrush) };

	public static void Main()
	{
		// The menu is built and sent Awake before any command is read.
		Load(0);
		Console.WriteLine("level 0; commands: click NAME, enter NAME, leave NAME, press NAME N, show");
		// Each input line is one command plus one frame. The loop ends at the end of input, or
		// once a script's Quit sets hasQuit.
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null) Run(line);
	}

	// an object with the components that its script uses and blank art; a null script gives a GUIText
	static Component Add(string name, Type script)
	{
		GameObject gameObject = new GameObject(name);
		// The object gets only a GUIText, whose text starts empty. The same happens when a
		// LevelLinkTo type is not found.
		if (script == null) return gameObject.AddComponent(typeof(GUIText));
		// Type.GetMethod and GetField match only public members. The Renderer's material starts
		// white, and that is the colour Show prints and the tests read.
		if (script.GetMethod("OnMouseUp") != null) gameObject.AddComponent(typeof(Renderer));
		if (script.GetField("click") != null) gameObject.AddComponent(typeof(AudioSource));
		Component behaviour = gameObject.AddComponent(script);
		// Public GUISkin fields get an empty skin and AudioClip fields get a clip named "click".
		// Other fields keep their defaults.
		foreach (FieldInfo field in script.GetFields())
		{
			if (field.FieldType == typeof(GUISkin)) field.SetValue(behaviour, new GUISkin());
			if (field.FieldType == typeof(AudioClip)) field.SetValue(behaviour, new AudioClip { name = "click" });
		}
		return behaviour;
	}

	// the level's objects are gone and level is built; static fields keep their values, as in Unity
	public static void Load(int level)
	{
		// Objects of the old level get no more messages, but static fields keep their values.
		GameObject.all.Clear();
		// loadedLevel is set before building, so Awake already sees the new level.
		Application.loadedLevel = level;
		if (level == 0)
		{
			Add("Play", typeof(Play));
			Add("Rate", typeof(RateButton));
			Add("More Games", typeof(StoreLinkButton));
			// The menu ends with 8 objects: Play, Rate, More Games, Level 2 to Level 5, and Quit.
			for (int n = 2; n <= 5; n++) Add("Level " + n, typeof(Play).Assembly.GetType("LevelLinkTo" + n));
			((Exit)Add("Quit", typeof(Exit))).isQuitButton = true;
		}
		else if (level == 1) Add("Pictures", typeof(Environment));
		else if (level <= 16)
		{
			// Levels 2 to 16 share one layout of 33 objects. All 15 pictures are built in each of
			// them.
			Add("Palette", typeof(ButtonTest));
			Add("Home", typeof(Home));
			Add("Save Text", null);
			Add("Save", typeof(save));
			for (int n = 1; n <= 3; n++) Add("Region " + n, typeof(Brush));
			foreach (Type swatch in swatches) Add(swatch.Name.Replace("Brush", ""), swatch);
			for (int n = 1; n <= 15; n++) Add("Picture " + n, pictures[n - 1]);
			Add("Menu", typeof(MenuButtonHighlight));
		}
		else
		{
			((Exit)Add("Quit", typeof(Exit))).isQuitButton = true;
			// Back runs the same script as Quit, but without isQuitButton.
			Add("Back", typeof(Exit));
			Add("Restart", typeof(Net));
			Add("Menu", typeof(MenuButtonHighlight));
		}
		// Awake is sent only after every object exists, so one script can find another. ToArray
		// copies the list, so objects added meanwhile do not upset the loop.
		foreach (GameObject gameObject in GameObject.all.ToArray()) gameObject.SendMessage("Awake");
	}

	// one command, then one frame: Update, then OnGUI, on each active object; a level asked for loads at its end
	public static void Run(string line)
	{
		// For "press More Games 2", words is [press, More, Games, 2] and end is 3, so name is
		// "More Games". For "show", the join takes 0 words and name is empty.
		string[] words = line.Trim().Split(' ');
		int end = words[0] == "press" ? words.Length - 1 : words.Length;
		string name = string.Join(" ", words, 1, Math.Max(end - 1, 0));
		GameObject target = GameObject.Find(name);
		// Unknown verbs and missing names still let the frame run.
		if (words[0] != "show" && target == null)
		{
			Console.WriteLine("no active object named " + name);
		}
		else if (words[0] == "click")
		{
			// Down and then up, the way a tap arrives.
			target.SendMessage("OnMouseDown");
			target.SendMessage("OnMouseUp");
		}
		else if (words[0] == "enter") target.SendMessage("OnMouseEnter");
		else if (words[0] == "leave") target.SendMessage("OnMouseExit");
		else if (words[0] == "press")
		{
			// The parsed N is kept even when parsing fails, but only a successful parse marks the
			// target as pressed.
			if (int.TryParse(words[words.Length - 1], out GUI.pressedButton)) GUI.pressed = target;
			else Console.WriteLine("press NAME N: N is a number");
		}
		// Every object's Update runs before any object's OnGUI.
		foreach (GameObject gameObject in GameObject.all.ToArray()) gameObject.SendMessage("Update");
		foreach (GameObject gameObject in GameObject.all.ToArray()) GUI.Draw(gameObject);
		// A press lasts for one frame only.
		GUI.pressed = null;
		// Show runs after the frame, so the button lists come from this frame's OnGUI.
		if (words[0] == "show") Show();
		// The load waits until the whole frame has run on the old level's objects. Clearing
		// levelToLoad afterwards stops the next frame from loading again.
		if (Application.levelToLoad >= 0) Load(Application.levelToLoad);
		Application.levelToLoad = -1;
	}

	static void Show()
	{
		Console.WriteLine("level " + Application.loadedLevel);
		// GameObject.all is used, so inactive objects are listed too, for example "Play: active,
		// RGBA(1.000, 1.000, 1.000, 1.000)".
		foreach (GameObject gameObject in GameObject.all)
		{
			Renderer renderer = gameObject.GetComponent<Renderer>();
			GUIText guiText = gameObject.GetComponent<GUIText>();
			Console.WriteLine(gameObject.name + ": " + (gameObject.activeSelf ? "active" : "inactive")
				+ (renderer != null ? ", " + renderer.material.color : "")
				+ (guiText != null ? ", text \"" + guiText.text + "\"" : "")
				+ (gameObject.buttons.Count > 0 ? ", buttons \"" + string.Join("\" \"", gameObject.buttons) + "\"" : ""));
		}
	}
}
