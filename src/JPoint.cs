using UnityEngine;

/// <summary>
/// A checkpoint trigger of the race, numbered 1 to 4 in the Inspector. The truck passing it sets
/// that PlayerCar_SUBARU.Point; point 1 also starts the lap clock. PlayerCar_SUBARU.CheckIfPoint
/// ends the lap once all four are set.
/// </summary>
[System.Serializable]
public class JPoint : MonoBehaviour {
	
	public int Number;
	
	public void OnTriggerEnter (Collider other) {
		if (Number == 1 && PlayerCar_SUBARU.Point1 == 0) {
			PlayerCar_SUBARU.Point1 = 1;
			PlayerCar_SUBARU.startTime = Time.time;
		}
		if (Number == 2 && PlayerCar_SUBARU.Point2 == 0)
			PlayerCar_SUBARU.Point2 = 1;
		if (Number == 3 && PlayerCar_SUBARU.Point3 == 0)
			PlayerCar_SUBARU.Point3 = 1;
		if (Number == 4 && PlayerCar_SUBARU.Point4 == 0)
			PlayerCar_SUBARU.Point4 = 1;
	}
}
