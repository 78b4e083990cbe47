/*
 * Draws two country buttons that store 1 or 2 in JSelectMenu.WhatCountrySelect and load scene 9 or
 * 10 respectively, plus a Back button to scene 0; the font is set on the active skin before each
 * button.
 */
using UnityEngine;

[System.Serializable]
public class JSelectCountry1 : MonoBehaviour {
	
	public Font myFont1;
	public Font myFontNormal;
	
	
	public void OnGUI () {
		
		GUI.skin.font = myFont1;
		  
		if (GUI.Button(new Rect(Screen.width/2,Screen.height/2-50,100,50),"GREECE"))
		{
			JSelectMenu.WhatCountrySelect = 1;
			Application.LoadLevel(9);
		}
			
		GUI.skin.font = myFont1;
		if (GUI.Button(new Rect(Screen.width/2,Screen.height/2+50,100,50),"ITALY"))
		{
			JSelectMenu.WhatCountrySelect = 2;
			Application.LoadLevel(10);
		}	
			
		GUI.skin.font = myFontNormal;
		if (GUI.Button(new Rect(5,Screen.height/1.06f,Screen.width/10,Screen.height/20),"Back"))
			Application.LoadLevel(0);
	}
	
	public void Update () {
	}
}
