using UnityEngine;

/// <summary>
/// On-screen touch button of the race: PressNITRO is 1 while it is held and 0 once it is let go.
/// PlayerCar_SUBARU turns the nitro on from it.
/// </summary>
[System.Serializable]
public class ArrowNitro : MonoBehaviour {
	
	[System.NonSerialized]
	public static float PressNITRO;
	
	public void OnMouseDown () {
		PressNITRO = 1;
	}
	
	public void OnMouseUp () {
		PressNITRO = 0;
	}
}
