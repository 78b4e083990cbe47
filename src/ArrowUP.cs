using UnityEngine;

/// <summary>
/// On-screen touch button of the race: PressUP is 1 while it is held and 0 once it is let go.
/// PlayerCar_SUBARU reads it when no key is held.
/// </summary>
[System.Serializable]
public class ArrowUP : MonoBehaviour {
	
	[System.NonSerialized]
	public static float PressUP;
	
	public void OnMouseDown () {
		PressUP = 1;
	}
	
	public void OnMouseUp () {
		PressUP = 0;
	}
}
