using UnityEngine;

/// <summary>
/// On-screen touch button of the race: PressLEFT is 1 while it is held and 0 once it is let go.
/// PlayerCar_SUBARU reads it when no key is held.
/// </summary>
[System.Serializable]
public class ArrowLEFT : MonoBehaviour {
	
	[System.NonSerialized]
	public static float PressLEFT;
	
	public void OnMouseDown () {
		PressLEFT = 1;
	}
	
	public void OnMouseUp () {
		PressLEFT = 0;
	}
}
