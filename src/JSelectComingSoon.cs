/*
 * Draws a placeholder menu screen with immediate-mode GUI on every OnGUI call: header and footer
 * bars, two title labels, and two buttons that both play this object's AudioSource and return to
 * scene 0.
 */
using UnityEngine;

[System.Serializable]
public class JSelectComingSoon : MonoBehaviour {
	
	public Texture MenuTexture;
	public Texture MenuTexturePrint;
	public Texture MenuTextureDown;
	
	public GUISkin GuiSkin1;
	public GUISkin GuiSkin2;
	
	public Font myFont1;
	public Font myFontNormal;
	
	public void OnGUI () {
		
		// Screens below 500 pixels wide use GuiSkin1, others GuiSkin2; setting it first makes
		// every control drawn after it use that skin.
		if (Screen.width<500) 
			GUI.skin = GuiSkin1;
		else 
			GUI.skin = GuiSkin2;
		
		GUI.Label(new Rect(0,-4,Screen.width,Screen.height/8), MenuTexture );		
		
		GUI.Label(new Rect(5,1,Screen.width/4,Screen.height/12),"Coming Soon ...");
		GUI.Label(new Rect(Screen.width/1.55f,1,Screen.width/1.4f,Screen.height/12),"DRAROVO GAMES");
		

		GUI.Label(new Rect(0,Screen.height-Screen.height/9.7f ,Screen.width+Screen.width/4,Screen.height), MenuTextureDown );
		
		if (GUI.Button(new Rect(Screen.width/7.9f,Screen.height/4,Screen.width/1.4f,Screen.height/6),"More Tracks Coming Soon ...")) {
            audio.Play();
			Application.LoadLevel(0);
		}
		
		if (GUI.Button(new Rect(5,Screen.height/1.06f,Screen.width/10,Screen.height/20),"Back"))			
		{
            audio.Play();
			Application.LoadLevel(0);
		}
				
	     		
	}
	
	public void Update () {
	}
}
