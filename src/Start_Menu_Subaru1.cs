using UnityEngine;

/// <summary>
/// The garage truck on the menu scene, beside JSelectMenu, which looks it up in Awake.
/// </summary>
[System.Serializable]
public class Start_Menu_Subaru1 : MonoBehaviour {
}
