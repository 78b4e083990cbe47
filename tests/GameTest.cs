using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own data folder, and plays the game through the console player as a user
/// types into it, reading the printed screen.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string data = Directory.CreateTempSubdirectory("game-test").FullName;
	readonly StringWriter output = new StringWriter();
	protected Player player;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", data);
		Time.timeScale = 1;
		Input.held.Clear();
	}

	public void Dispose() => Directory.Delete(data, true);

	/// <summary>Starts the player as its command line does, and returns the first screen.</summary>
	protected string Start(string level = "0")
	{
		player = new Player(output);
		player.Load(level);
		player.Frame();
		player.Print();
		return Take();
	}

	/// <summary>Types the commands and returns the screen printed after the last one.</summary>
	protected string Type(params string[] commands)
	{
		foreach (string command in commands)
		{
			Take();
			player.Command(command);
		}
		return Take();
	}

	/// <summary>From the garage through the tier and track select to the go-to-race screen of that track.</summary>
	protected string ToTrack(int tier, int track)
	{
		Start();
		return Type("click Start", "wait 240", "click TIER " + tier, "click TRACK " + track);
	}

	/// <summary>Writes the records of the first tracks as earlier play would have left them: best, second, to beat, ok or no.</summary>
	protected static void SeedRecords(params string[] tracks)
	{
		FILES.CreateFile();
		FILES.ReadFile();
		for (int i = 0; i < tracks.Length; i++)
		{
			string[] record = tracks[i].Split(';');
			PlayerCar_SUBARU.Recors1[i] = record[0];
			PlayerCar_SUBARU.Recors2[i] = record[1];
			PlayerCar_SUBARU.Recors3[i] = record[2];
			PlayerCar_SUBARU.OkNoPinakas[i] = record[3];
		}
		FILES.SaveFile();
	}

	/// <summary>Writes game data slots as earlier play would have left them.</summary>
	protected static void Seed(params (int slot, float value)[] slots)
	{
		FILES_DATA.CreateFile();
		FILES_DATA.ReadFile();
		foreach ((int slot, float value) in slots)
			PlayerCar_SUBARU.FilesDataDim[slot] = value;
		FILES_DATA.SaveFile();
	}

	/// <summary>A game data slot as the data file holds it.</summary>
	protected string Saved(int slot) => File.ReadAllLines(Path.Combine(data, "Data.txt"))[slot];

	protected static T Script<T>() where T : MonoBehaviour => (T)GameObject.live.Find(o => o.GetComponent(typeof(T)) != null).GetComponent(typeof(T));

	string Take()
	{
		string screen = output.ToString();
		output.GetStringBuilder().Clear();
		return screen;
	}
}
