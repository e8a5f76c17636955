// Stand-in for the Unity engine (UnityEngine.dll): Unity is not rebuilt. It holds the members that the
// game's scripts call and what the host in example/ needs to drive them. What the engine would do to a
// device or the outside world (sound, store pages, quitting, loading a level) it prints as one line; the
// renderer draws nothing, so a screen capture is a blank PNG.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BigGustave;

namespace UnityEngine
{
	public class GameObject
	{
		// the objects of the loaded level, in the order in which they were built
		public static List<GameObject> all = new List<GameObject>();
		public string name;
		public bool activeSelf = true;
		List<Component> components = new List<Component>();
		// the labels of the buttons that this object's OnGUI drew in the last frame
		public List<string> buttons = new List<string>();

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find(string name)
		{
			return all.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(component => component is T);
		}

		// calls the method of that name on each of the object's scripts, as Unity does; an inactive object gets no messages
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				if (!activeSelf) return;
				MethodInfo method = component.GetType().GetMethod(methodName, Type.EmptyTypes);
				if (method != null) method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public Color(float r, float g, float b) : this(r, g, b, 1) { }

		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color blue { get { return new Color(0, 0, 1); } }
		public static Color cyan { get { return new Color(0, 1, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public static Color magenta { get { return new Color(1, 0, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }

		public override string ToString()
		{
			return FormattableString.Invariant($"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})");
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class GUIText : Component
	{
		public string text = "";
	}

	public class GUISkin
	{
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public class Application
	{
		public static int loadedLevel;
		// the level that LoadLevel asked for in this frame, -1 for none; the host loads it at the end of the frame
		public static int levelToLoad = -1;
		public static bool hasQuit;

		public static void LoadLevel(int index)
		{
			Console.WriteLine("load level " + index);
			levelToLoad = index;
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			hasQuit = true;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}

		// Unity's capture fails where the folder is missing; the renderer is a stand-in, so the picture is blank
		public static void CaptureScreenshot(string filename)
		{
			if (!Directory.Exists(Path.GetDirectoryName(filename))) return;
			File.WriteAllBytes(filename, PngBuilder.Create(Screen.width, Screen.height, false).Save());
			Console.WriteLine("screen saved to " + filename);
		}
	}

	// Unity's immediate-mode GUI, with no layout engine: a click is given by the button's place, the host
	// naming the N-th button (from 1) that one object's OnGUI draws in the next frame
	public class GUI
	{
		public static GUISkin skin;
		public static bool changed;
		public static GameObject pressed;
		public static int pressedButton;
		static GameObject drawing;

		// runs the object's OnGUI, as Unity does each frame
		public static void Draw(GameObject gameObject)
		{
			drawing = gameObject;
			gameObject.buttons.Clear();
			changed = false;
			gameObject.SendMessage("OnGUI");
		}

		public static bool Button(Rect position, string text)
		{
			drawing.buttons.Add(text);
			bool clicked = drawing == pressed && drawing.buttons.Count == pressedButton;
			if (clicked) changed = true;
			return clicked;
		}
	}

	public class GUILayoutOption
	{
	}

	public class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
		public static void BeginVertical() { }
		public static void EndVertical() { }
		public static void FlexibleSpace() { }
		public static void Space(float pixels) { }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }

		public static bool Button(string text, params GUILayoutOption[] options)
		{
			return GUI.Button(new Rect(), text);
		}
	}
}
