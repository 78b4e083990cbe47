using UnityEngine;

/// <summary>
/// Level 9: the tracks of the tier picked in JSelectCountry, five a tier. Track 1 is open, and each
/// later track opens once the one before it was beaten ("ok" in OkNoPinakas); choosing a track sets
/// JSelectMenu.PistaSelect and loads J0001Go.
/// </summary>
[System.Serializable]
public class JSelectPista : MonoBehaviour {
	
	public Texture MenuTexture;
	public Texture MenuTexturePrint;
	public Texture MenuTextureDown;
	
	public GUISkin GuiSkin1;
	public GUISkin GuiSkin2;
	
	public Font myFont1;
	public Font myFontNormal;
	
	public void Start () {
		audio.Stop();
		FILES.ReadFile();
	}	
	
	public void OnGUI () 
	{
		
		
		if (Screen.width<500) 
			GUI.skin = GuiSkin1;
		else 
			GUI.skin = GuiSkin2;
		
		GUI.Label(new Rect(0,-4,Screen.width,Screen.height/8), MenuTexture );
		
		GUI.Label(new Rect(5,1,Screen.width/5,Screen.height/12),"Select Track");
		GUI.Label(new Rect(Screen.width/1.55f,1,Screen.width/1.4f,Screen.height/12),"DRAROVO GAMES");
		

		GUI.Label(new Rect(0,Screen.height-Screen.height/9.7f ,Screen.width+Screen.width/4,Screen.height), MenuTextureDown );
		
		float[] placeX = {7.9f, 2.45f, 1.45f, 7.9f, 2.45f};
		float[] placeY = {4, 4, 4, 2, 2};
		for (int i = 0; i < 5; i++) {
			int pista = 5 * (JSelectMenu.WhatCountrySelect - 1) + i + 1;
			Rect place = new Rect(Screen.width/placeX[i],Screen.height/placeY[i],Screen.width/4.5f,Screen.height/6);
			if (pista == 1 || (string)PlayerCar_SUBARU.OkNoPinakas[pista - 2] == "ok") {
				if (GUI.Button(place,"TRACK " + pista)) {
					audio.Play();
					JSelectMenu.PistaSelect = pista;
					Application.LoadLevel(1);
				}
			}
			else
				GUI.Label(place,"TRACK " + pista + " locked");
		}
		
		
		if (GUI.Button(new Rect(5,Screen.height/1.06f,Screen.width/10,Screen.height/20),"Back")) {
            audio.Play();
			Application.LoadLevel(8);
		}
		
		
	}
	
	public void Update () {
	}
}
