/*
 * Declares a Unity MonoBehaviour component exposing a public Main method with an empty body.
 */
using UnityEngine;

[System.Serializable]
public class Joystick : MonoBehaviour {

    public void Main() {
    }
}
