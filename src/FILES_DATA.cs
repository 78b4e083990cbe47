using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Keeps the game data PlayerCar_SUBARU.FilesDataDim in a text file beside the records, one
/// number a line. Slot 0 counts the visits left before J0001Go asks for a rating; the other slots
/// are told at the top of JSelectMenu.cs.
/// </summary>
[System.Serializable]
public class FILES_DATA : MonoBehaviour {
	
	static string FilePath () {
		return Path.Combine(Application.persistentDataPath, "Data.txt");
	}
	
	/// <summary>
	/// Writes the defaults only where the file does not exist yet.
	/// </summary>
	public static void CreateFile () {
		if (!File.Exists(FilePath()))
			Write(Defaults());
	}
	
	public static void ReadFile () {
		string[] lines = File.ReadAllLines(FilePath());
		for (int i = 0; i < PlayerCar_SUBARU.FilesDataDim.Length; i++)
			PlayerCar_SUBARU.FilesDataDim[i] = float.Parse(lines[i], CultureInfo.InvariantCulture);
	}
	
	public static void SaveFile () {
		Write(PlayerCar_SUBARU.FilesDataDim);
	}
	
	/// <summary>
	/// Writes the defaults over the file and loads them.
	/// </summary>
	public static void ResetFile () {
		Write(Defaults());
		ReadFile();
	}
	
	/// <summary>
	/// 16 visits before the rating request, no cash, truck 1 selected and owned, trucks 2 to 12
	/// priced 5000 apart, and every truck's engine, suspension and wheels at level 1.
	/// </summary>
	static float[] Defaults () {
		float[] data = new float[PlayerCar_SUBARU.FilesDataDim.Length];
		data[0] = 16;
		data[1] = 0;
		data[2] = 1;
		for (int truck = 1; truck <= 12; truck++) {
			data[truck + 5] = (truck - 1) * 5000;
			data[truck * 3 + 15] = 1;
			data[truck * 3 + 16] = 1;
			data[truck * 3 + 17] = 1;
		}
		return data;
	}
	
	static void Write (float[] data) {
		string[] lines = new string[data.Length];
		for (int i = 0; i < data.Length; i++)
			lines[i] = data[i].ToString("R", CultureInfo.InvariantCulture);
		File.WriteAllLines(FilePath(), lines);
	}
}
