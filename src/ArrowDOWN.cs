using UnityEngine;

/// <summary>
/// On-screen touch button of the race: PressDOWN is 1 while it is held and 0 once it is let go.
/// PlayerCar_SUBARU reads it when no key is held.
/// </summary>
[System.Serializable]
public class ArrowDOWN : MonoBehaviour {
	
	[System.NonSerialized]
	public static float PressDOWN;
	
	public void OnMouseDown () {
		PressDOWN = 1;
	}
	
	public void OnMouseUp () {
		PressDOWN = 0;
	}
}
