/*
 * Shows the tier selection menu. Which tier buttons appear depends on the static
 * JSelectMenu.LiteOrFull, and which store buttons appear depends on JSelectMenu.IosOrAndroid.
 * Picking a tier stores its number in JSelectMenu.WhatCountrySelect before loading scene 9, so the
 * next scene reads the choice from that shared static. Back returns to scene 0.
 */
using UnityEngine;

[System.Serializable]
public class JSelectCountry : MonoBehaviour {
	
	public Texture MenuTexture;
	public Texture MenuTexturePrint;
	public Texture MenuTextureDown;
	
	public GUISkin GuiSkin1;
	public GUISkin GuiSkin2;
	
	public Font myFont1;
	public Font myFontNormal;
	
	public Texture Offroad2Texture;
	
	/// <summary>
	/// Stops this object's AudioSource as the scene starts; the buttons below play it again on
	/// click.
	/// </summary>
	public void Start () {
		audio.Stop();
	}	
	
	public void OnGUI () 
	{
		
		
		if (Screen.width<500) 
			GUI.skin = GuiSkin1;
		else 
			GUI.skin = GuiSkin2;
		
		GUI.Label(new Rect(0,-4,Screen.width,Screen.height/8), MenuTexture );
		
		GUI.Label(new Rect(5,1,Screen.width/5,Screen.height/12),"Select Tier");
		GUI.Label(new Rect(Screen.width/1.55f,1,Screen.width/1.4f,Screen.height/12),"DRAROVO GAMES");
		

		// The footer bar begins Screen.height/9.7 above the bottom edge, e.g. y 870 on a
		// 970-pixel-high screen, and is drawn wider than the screen.
		GUI.Label(new Rect(0,Screen.height-Screen.height/9.7f ,Screen.width+Screen.width/4,Screen.height), MenuTextureDown );
		
		////////////-LITE VERSION--//////////////
		
		if (JSelectMenu.LiteOrFull==0) {
			// Lite mode offers tiers 1 to 3 in one row; on an 800-pixel-wide screen the buttons
			// sit at x 101, 326 and 551, each about 177 wide.
			if (GUI.Button(new Rect(Screen.width/7.9f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 1")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 1;
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(Screen.width/2.45f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 2")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 2;
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(Screen.width/1.45f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 3")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 3;
				Application.LoadLevel(9);
			}
			
			
			// With value 1 two store buttons are drawn, with 2 only the texture button; any other
			// value shows neither.
			if (JSelectMenu.IosOrAndroid == 1) {
				if (GUI.Button(new Rect(Screen.width/3.2f,Screen.height/1.5f,Screen.width/4f,Screen.height/6),"Full Version")) {
                    audio.Play();
					Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-truck/id622790754?ls=1&mt=8");
				}
				if (GUI.Button(new Rect(Screen.width/1.45f,Screen.height/1.5f,Screen.width/4f,Screen.height/5),Offroad2Texture)) {
                    audio.Play();
					Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-2-lite/id683844100?mt=8");
				}
			}
			if (JSelectMenu.IosOrAndroid == 2) {
				if (GUI.Button(new Rect(Screen.width/1.45f,Screen.height/1.5f,Screen.width/4f,Screen.height/5),Offroad2Texture)) {
                    audio.Play();
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.OffroadMonster2Lite.wrc3");
				}
			}
			
				
		
		}
		
		///////////////FULL VERSION////////////////
		
		
		if (JSelectMenu.LiteOrFull==1) 
		{
		
			// Full mode repeats the same three tier buttons and adds tier 4 on a second row at
			// half the screen height.
			if (GUI.Button(new Rect(Screen.width/7.9f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 1")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 1;
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(Screen.width/2.45f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 2")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 2;
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(Screen.width/1.45f,Screen.height/4,Screen.width/4.5f,Screen.height/6),"TIER 3")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 3;
				Application.LoadLevel(9);
			}
			if (GUI.Button(new Rect(Screen.width/7.9f,Screen.height/2,Screen.width/4.5f,Screen.height/6),"TIER 4")) {
                audio.Play();
				JSelectMenu.WhatCountrySelect = 4;
				Application.LoadLevel(9);
			}				
		}
		
		
		
		
		// Drawn whatever LiteOrFull holds, so with a value other than 0 or 1 this is the only
		// button on screen.
		if (GUI.Button(new Rect(5,Screen.height/1.06f,Screen.width/10,Screen.height/20),"Back")) {
            audio.Play();
			Application.LoadLevel(0);
		}
		
		
	}
	
	public void Update () {
	}
}
