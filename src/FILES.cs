using System.IO;
using UnityEngine;

/// <summary>
/// Keeps the per-track records in one text file under Application.persistentDataPath, a line per
/// track: best time, second best, the time to beat to unlock the next track, and "ok" once it was
/// beaten, else "no". Times are "mm:ss.hh" like LapTimeText, and "99:99.99" means none yet. The
/// lines are held in PlayerCar_SUBARU.Recors1, Recors2, Recors3 and OkNoPinakas.
/// </summary>
[System.Serializable]
public class FILES : MonoBehaviour {
	
	/// <summary>
	/// What the last file call did; J0001Go shows it in its TestText.
	/// </summary>
	[System.NonSerialized]
	public static string SaveTestText = string.Empty;
	
	const int PosesPistes = 21;
	
	static string FilePath () {
		return Path.Combine(Application.persistentDataPath, "Records.txt");
	}
	
	/// <summary>
	/// Writes the defaults only where the file does not exist yet.
	/// </summary>
	public static void CreateFile () {
		if (File.Exists(FilePath())) {
			SaveTestText = "Records found";
			return;
		}
		WriteDefaults();
		SaveTestText = "Records created";
	}
	
	/// <summary>
	/// Replaces the contents of the four arrays with the file's.
	/// </summary>
	public static void ReadFile () {
		PlayerCar_SUBARU.Recors1.Clear();
		PlayerCar_SUBARU.Recors2.Clear();
		PlayerCar_SUBARU.Recors3.Clear();
		PlayerCar_SUBARU.OkNoPinakas.Clear();
		foreach (string line in File.ReadAllLines(FilePath())) {
			string[] pista = line.Split(';');
			PlayerCar_SUBARU.Recors1.Add(pista[0]);
			PlayerCar_SUBARU.Recors2.Add(pista[1]);
			PlayerCar_SUBARU.Recors3.Add(pista[2]);
			PlayerCar_SUBARU.OkNoPinakas.Add(pista[3]);
		}
		SaveTestText = "Records read";
	}
	
	public static void SaveFile () {
		string[] lines = new string[PlayerCar_SUBARU.Recors1.Count];
		for (int i = 0; i < lines.Length; i++)
			lines[i] = PlayerCar_SUBARU.Recors1[i] + ";" + PlayerCar_SUBARU.Recors2[i] + ";" + PlayerCar_SUBARU.Recors3[i] + ";" + PlayerCar_SUBARU.OkNoPinakas[i];
		File.WriteAllLines(FilePath(), lines);
		SaveTestText = "Records saved";
	}
	
	/// <summary>
	/// Writes the defaults over the file and loads them.
	/// </summary>
	public static void ResetFile () {
		WriteDefaults();
		ReadFile();
		SaveTestText = "Records reset";
	}
	
	static void WriteDefaults () {
		string[] lines = new string[PosesPistes];
		for (int i = 0; i < lines.Length; i++)
			lines[i] = "99:99.99;99:99.99;01:30.00;no";
		File.WriteAllLines(FilePath(), lines);
	}
}
