// Stand-in for the Unity player, which is not rebuilt: it loads a level's scripts onto blank objects,
// runs their frames and takes typed commands, printing the text-only screen after each. Missing art
// is a blank placeholder named after its field; no scene, physics, sound or picture is made.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Player
{
	/// <summary>The menu levels by number, each one object holding these scripts.</summary>
	static readonly Dictionary<int, Type[]> Menus = new Dictionary<int, Type[]>
	{
		[0] = new[] { typeof(JSelectMenu), typeof(Start_Menu_Subaru1) },
		[1] = new[] { typeof(J0001Go) },
		[2] = new[] { typeof(JSelectComingSoon) },
		[7] = new[] { typeof(JSelectInfoBack) },
		[8] = new[] { typeof(JSelectCountry) },
		[9] = new[] { typeof(JSelectPista) },
	};

	readonly TextWriter output;
	readonly List<string> happened = new List<string>();
	readonly HashSet<string> touched = new HashSet<string>();
	string level;
	bool loaded;

	public Player(TextWriter output)
	{
		this.output = output;
	}

	public static void Main(string[] args)
	{
		var player = new Player(Console.Out);
		player.Load(args.Length > 0 ? args[0] : "0");
		player.Frame();
		player.Print();
		string line;
		while ((line = Console.ReadLine()) != null)
			player.Command(line);
	}

	/// <summary>Drops the old objects and loads a level by number, or one script class by name.</summary>
	public void Load(string name)
	{
		GameObject.live.Clear();
		Application.levelAsked = -1;
		level = name;
		if (!int.TryParse(name, out int number))
		{
			Type script = typeof(JSelectMenu).Assembly.GetType(name);
			if (script != null && script.IsSubclassOf(typeof(MonoBehaviour)))
				Create(name, script);
			else
				happened.Add("no level or script named " + name);
		}
		else if (Menus.TryGetValue(number, out Type[] menu))
			Create(menu[0].Name, menu);
		else if (number >= 10 && number <= 30)
		{
			((PlayerCar_SUBARU)Create("PlayerCar_SUBARU", typeof(PlayerCar_SUBARU))).GearRatio = new float[] { 1 };
			foreach (Type arrow in new[] { typeof(ArrowUP), typeof(ArrowDOWN), typeof(ArrowLEFT), typeof(ArrowRIGHT), typeof(ArrowNitro) })
				Create(arrow.Name, arrow);
			for (int point = 1; point <= 4; point++)
				((JPoint)Create("JPoint" + point, typeof(JPoint))).Number = point;
		}
		else
			happened.Add("level " + name + " has no scripts");
		List<MonoBehaviour> scripts = Scripts();
		foreach (MonoBehaviour script in scripts)
			Placeholders(script);
		Call(scripts, "Awake");
		Call(scripts, "Start");
	}

	/// <summary>
	/// One frame: the clock moves on, then FixedUpdate, Update and two GUI passes, as Unity sends a
	/// layout and a repaint event each frame (a click comes in the first); then the level asked for loads.
	/// </summary>
	public void Frame()
	{
		Time.time += Time.deltaTime;
		List<MonoBehaviour> scripts = Scripts();
		Call(scripts, "FixedUpdate");
		Call(scripts, "Update");
		for (int pass = 0; pass < 2; pass++)
		{
			Event.current.type = pass == 0 ? EventType.Layout : EventType.Repaint;
			GUI.BeginPass();
			Call(scripts, "OnGUI");
			GUI.EndPass();
		}
		loaded = Application.levelAsked >= 0;
		if (loaded)
		{
			happened.Add("loaded level " + Application.levelAsked);
			Load(Application.levelAsked.ToString());
		}
	}

	/// <summary>Runs a typed command, then a frame more where the last one loaded a level, so that the new level has drawn, and prints the screen.</summary>
	public void Command(string line)
	{
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = string.Join(" ", words.Skip(1));
		if (words.Length == 0)
			return;
		if (words[0] == "wait" && int.TryParse(rest, out int frames) && frames > 0)
			for (int i = 0; i < frames; i++)
				Frame();
		else if (words[0] == "click" && words.Length > 1)
		{
			if (int.TryParse(rest, out int number) ? GUI.Click(number) : GUI.Click(rest))
			{
				Frame();
				Frame();
			}
			else
				happened.Add("no button " + rest);
		}
		else if (words[0] == "key" && new[] { "up", "down", "left", "right" }.Contains(rest))
		{
			happened.Add((Toggle(Input.held, rest) ? "pressed " : "released ") + rest);
			Frame();
		}
		else if (words[0] == "touch" && words.Length == 2 && Live(rest) != null)
		{
			bool press = Toggle(touched, rest);
			happened.Add((press ? "pressed " : "released ") + rest);
			Call(Scripts(Live(rest)), press ? "OnMouseDown" : "OnMouseUp");
			Frame();
		}
		else if (words[0] == "drag" && words.Length == 3 && float.TryParse(words[1], out float dx) && float.TryParse(words[2], out float dy))
		{
			Dictionary<GameObject, Vector3> before = GameObject.live.ToDictionary(thing => thing, thing => thing.transform.position);
			Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, dy) } };
			Frame();
			Input.touches = new Touch[0];
			foreach (GameObject thing in GameObject.live.Where(thing => before.ContainsKey(thing) && !before[thing].Equals(thing.transform.position)))
				happened.Add(string.Format("moved {0} to {1:0.##}, {2:0.##}, {3:0.##}", thing.name, thing.transform.position.x, thing.transform.position.y, thing.transform.position.z));
		}
		else if (words[0] == "trigger" && words.Length == 2 && Live(rest) != null && Live("PlayerCar_SUBARU") != null)
		{
			GameObject truck = Live("PlayerCar_SUBARU");
			object collider = truck.GetComponent(typeof(Collider)) ?? truck.AddComponent(typeof(Collider));
			Call(Scripts(Live(rest)), "OnTriggerEnter", collider);
			Frame();
		}
		else
			happened.Add("unknown command or object: " + line.Trim() + " (commands: wait N, click N|TEXT, key up|down|left|right, touch NAME, drag DX DY, trigger NAME)");
		if (loaded)
			Frame();
		Print();
	}

	/// <summary>The screen of the last frame: labels, boxes and numbered buttons in drawing order, then the texts, then what happened.</summary>
	public void Print()
	{
		output.WriteLine("--- level " + level + ", " + Time.time.ToString("0.00") + " s ---");
		int buttons = 0;
		foreach (GUI.Drawn drawn in GUI.screen)
			if (drawn.kind == "button")
				output.WriteLine("[" + ++buttons + "] " + (drawn.shows.Length > 0 ? drawn.shows : "(blank)"));
			else if (drawn.shows.Length > 0)
				output.WriteLine(drawn.kind + ": " + drawn.shows);
		foreach (GameObject thing in GameObject.live)
			foreach (GUIText text in thing.components.OfType<GUIText>())
				if (text.text.Trim().Length > 0)
					output.WriteLine("text " + thing.name + ": " + text.text);
		foreach (string url in Application.opened)
			output.WriteLine("opened " + url);
		foreach (string line in happened.Distinct())
			output.WriteLine(line);
		Application.opened.Clear();
		happened.Clear();
	}

	static MonoBehaviour Create(string name, params Type[] scripts)
	{
		var thing = new GameObject(name);
		thing.AddComponent(typeof(AudioSource));
		if (scripts[0] == typeof(PlayerCar_SUBARU))
			thing.AddComponent(typeof(Rigidbody));
		MonoBehaviour[] added = scripts.Select(script => (MonoBehaviour)thing.AddComponent(script)).ToArray();
		return added[0];
	}

	/// <summary>Puts the name in the set, or takes it out where it was in; true if it is in now.</summary>
	static bool Toggle(HashSet<string> set, string name) => set.Add(name) || !set.Remove(name);

	static GameObject Live(string name) => GameObject.live.Find(thing => thing.name == name);

	static List<MonoBehaviour> Scripts(GameObject only = null) =>
		GameObject.live.Where(thing => only == null || thing == only).SelectMany(thing => thing.components.OfType<MonoBehaviour>()).ToList();

	/// <summary>Each unset public field of an engine type gets a blank of that type, named after the field.</summary>
	static void Placeholders(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (!typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) || field.GetValue(script) != null)
				continue;
			UnityEngine.Object blank;
			if (field.FieldType == typeof(GameObject))
				blank = new GameObject(field.Name);
			else if (field.FieldType == typeof(Transform))
				blank = new GameObject(field.Name).transform;
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
				blank = new GameObject(field.Name).AddComponent(field.FieldType);
			else
			{
				blank = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
				blank.name = field.Name;
			}
			field.SetValue(script, blank);
		}
	}

	/// <summary>Calls the method on each script still live; an error is told, as Unity logs it, and the rest go on.</summary>
	void Call(List<MonoBehaviour> scripts, string method, params object[] arguments)
	{
		foreach (MonoBehaviour script in scripts)
		{
			MethodInfo called = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (called == null || !GameObject.live.Contains(script.gameObject) || !script.gameObject.components.Contains(script))
				continue;
			try
			{
				called.Invoke(script, arguments);
			}
			catch (TargetInvocationException error)
			{
				happened.Add("error in " + script.GetType().Name + "." + method + ": " + error.InnerException.Message);
			}
		}
	}
}
