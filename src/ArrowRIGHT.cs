using UnityEngine;

/// <summary>
/// On-screen touch button of the race: PressRIGHT is 1 while it is held and 0 once it is let go.
/// PlayerCar_SUBARU reads it when no key is held.
/// </summary>
[System.Serializable]
public class ArrowRIGHT : MonoBehaviour {
	
	[System.NonSerialized]
	public static float PressRIGHT;
	
	public void OnMouseDown () {
		PressRIGHT = 1;
	}
	
	public void OnMouseUp () {
		PressRIGHT = 0;
	}
}
