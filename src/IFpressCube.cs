/*
 * Each frame the first touch is moving, shifts this object in its local X and Y by that touch's
 * drag delta times frame time.
 */
using UnityEngine;

[System.Serializable]
public class IFpressCube : MonoBehaviour {
	
	public System.Object speed;

	public void Update () {
		if (Input.touches.Length > 0) {
			if (Input.touches[0].phase == TouchPhase.Moved) {
				var x = Input.touches[0].deltaPosition.x * Time.deltaTime;
				var y = Input.touches[0].deltaPosition.y * Time.deltaTime;
				transform.Translate(new Vector3(x, y, 0));				
			}
		}
	}
}
