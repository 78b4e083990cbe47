// Stand-in for the Unity engine, which is not rebuilt: the application, screen, clock and input
// that the game's scripts call. The console player reads what is asked here and sets what is held.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The level asked for by LoadLevel, loaded by the player at the end of the frame; -1 if none.</summary>
		public static int levelAsked = -1;

		/// <summary>Addresses asked for by OpenURL, printed by the player; nothing is opened.</summary>
		public static readonly List<string> opened = new List<string>();

		/// <summary>The folder named by the setting PERSISTENT_DATA_PATH, else the working directory.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				return Directory.CreateDirectory(string.IsNullOrEmpty(path) ? Directory.GetCurrentDirectory() : path).FullName;
			}
		}

		public static void LoadLevel(int index) => levelAsked = index;
		public static void OpenURL(string url) => opened.Add(url);
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class Time
	{
		/// <summary>Seconds since the start, moved on by the player one frame at a time.</summary>
		public static float time;
		public static float timeScale = 1;

		/// <summary>A fixed step of a fiftieth of a second, scaled.</summary>
		public static float deltaTime => 0.02f * timeScale;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		/// <summary>Names of the keys held down: up, down, left, right.</summary>
		public static readonly HashSet<string> held = new HashSet<string>();
		public static Touch[] touches = new Touch[0];

		public static bool GetKey(string name) => held.Contains(name);

		public static float GetAxis(string axisName)
		{
			if (axisName == "Horizontal")
				return (GetKey("right") ? 1 : 0) - (GetKey("left") ? 1 : 0);
			if (axisName == "Vertical")
				return (GetKey("up") ? 1 : 0) - (GetKey("down") ? 1 : 0);
			return 0;
		}
	}
}
