// Stand-in for the Unity engine, which is not rebuilt: an immediate-mode GUI that draws text only.
// Each pass records what was drawn, in order, so the console player can print the screen; a click
// asked for on a button of the last pass makes that button return true once, in the next pass.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int height;
	}

	public class Font : Object
	{
	}

	public class GUISkin : Object
	{
		public Font font;
	}

	public class Material : Object
	{
		public Color color;
	}

	public class GUIText : Behaviour
	{
		public string text = string.Empty;
		public Material material = new Material();
	}

	public class GUIContent
	{
		public string text;
		public Texture image;

		public GUIContent(string text) : this(text, null) { }
		public GUIContent(Texture image) : this(null, image) { }

		public GUIContent(string text, Texture image)
		{
			this.text = text;
			this.image = image;
		}
	}

	public enum EventType { Layout, Repaint }

	/// <summary>The GUI event that the pass under way answers; the player sends a layout and a repaint pass each frame.</summary>
	public class Event
	{
		public static Event current = new Event();
		public EventType type;
	}

	public static class GUIUtility
	{
		/// <summary>Turns later drawing on a real screen; text has nothing to turn.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
	}

	public static class GUI
	{
		/// <summary>One thing drawn: its kind (label, box or button) and what it shows.</summary>
		public class Drawn
		{
			public string kind;
			public string shows;
		}

		static readonly GUISkin standardSkin = new GUISkin { name = "standard" };
		static GUISkin chosenSkin;
		static string clickShows;
		static int clickOrdinal;

		public static Color color = Color.white;

		/// <summary>What the pass under way has drawn, and what the last finished pass drew.</summary>
		public static List<Drawn> pass = new List<Drawn>(), screen = new List<Drawn>();

		public static GUISkin skin
		{
			get => chosenSkin ?? standardSkin;
			set => chosenSkin = value;
		}

		public static void Label(Rect position, string text) => Draw("label", new GUIContent(text));
		public static void Label(Rect position, Texture image) => Draw("label", new GUIContent(image));
		public static void Label(Rect position, GUIContent content) => Draw("label", content);
		public static void Box(Rect position, string text) => Draw("box", new GUIContent(text));
		public static bool Button(Rect position, string text) => Button(position, new GUIContent(text));
		public static bool Button(Rect position, Texture image) => Button(position, new GUIContent(image));

		public static bool Button(Rect position, GUIContent content)
		{
			string shows = Draw("button", content);
			int ordinal = pass.FindAll(d => d.kind == "button" && d.shows == shows).Count - 1;
			if (shows != clickShows || ordinal != clickOrdinal)
				return false;
			clickShows = null;
			return true;
		}

		/// <summary>Asks for a click on button number (1 up) of the last pass; false if there is none.</summary>
		public static bool Click(int number)
		{
			List<Drawn> buttons = screen.FindAll(d => d.kind == "button");
			if (number < 1 || number > buttons.Count)
				return false;
			clickShows = buttons[number - 1].shows;
			clickOrdinal = buttons.GetRange(0, number - 1).FindAll(d => d.shows == clickShows).Count;
			return true;
		}

		/// <summary>Asks for a click on the first button of the last pass that shows this text.</summary>
		public static bool Click(string text)
		{
			List<Drawn> buttons = screen.FindAll(d => d.kind == "button");
			int index = buttons.FindIndex(d => string.Equals(d.shows.Trim('[', ']'), text.Trim().Trim('[', ']'), StringComparison.OrdinalIgnoreCase));
			return index >= 0 && Click(index + 1);
		}

		public static void BeginPass() => pass = new List<Drawn>();

		/// <summary>Ends the pass: it becomes the screen, and a click that found no button is dropped.</summary>
		public static void EndPass()
		{
			screen = pass;
			clickShows = null;
		}

		static string Draw(string kind, GUIContent content)
		{
			var lines = new List<string>();
			if (content.image != null)
				lines.Add("[" + content.image.name + "]");
			foreach (string line in (content.text ?? string.Empty).Split('\n'))
				if (line.Trim().Length > 0)
					lines.Add(string.Join(" ", line.Split(' ', StringSplitOptions.RemoveEmptyEntries)));
			string shows = string.Join(" / ", lines);
			pass.Add(new Drawn { kind = kind, shows = shows });
			return shows;
		}
	}
}
