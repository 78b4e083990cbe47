/*
 * Draws the info screen: header and footer bars, icon-and-link rows for other apps on iOS, a
 * credits box, optional reset buttons, and Back. The statics JSelectMenu.IosOrAndroid and
 * JSelectMenu.AllLevelUnLockAndMoneyButton decide which parts appear, and every button here that
 * changes scene loads scene 0.
 */
using UnityEngine;

[System.Serializable]
public class JSelectInfoBack : MonoBehaviour {
	
	public Texture MenuTexture;
	public Texture MenuTexturePrint;
	public Texture MenuTextureDown;
	
	public GUISkin GuiSkin1;
	public GUISkin GuiSkin2;
	
	public Texture icon1;
	public Texture icon2;
	public Texture icon3;
	
	public Font myFont1;
	public Font myFontNormal;
	
	public void Start () 
    {
		// Silences this object's AudioSource on entry; only the Back button plays it again.
		audio.Stop();
	}	
	
	public void OnGUI () 
	{
		
		
		if (Screen.width<500) 
			GUI.skin = GuiSkin1;
		else 
			GUI.skin = GuiSkin2;
		
		GUI.Label(new Rect(0,-4,Screen.width,Screen.height/8), MenuTexture );
		
		GUI.Label(new Rect(5,1,Screen.width/5,Screen.height/12),"Info");
		GUI.Label(new Rect(Screen.width/1.55f,1,Screen.width/1.4f,Screen.height/12),"DRAROVO GAMES");
		
		
		GUI.Label(new Rect(0,Screen.height-Screen.height/9.7f ,Screen.width+Screen.width/4,Screen.height), MenuTextureDown );
		
		// Only when IosOrAndroid is 1 are the three icon labels and their link buttons drawn; each
		// button opens its store page through Application.OpenURL.
		if (JSelectMenu.IosOrAndroid==1) {
			
			GUI.Label(new Rect(Screen.width/95,Screen.height/11,Screen.width/4.5f,Screen.height/6),icon1);
	 		if (GUI.Button(new Rect(Screen.width/7.5f,Screen.height/8,Screen.width/3,Screen.height/12.5f),"4x4 iMania"))
			{
	 			Application.OpenURL("http://itunes.apple.com/us/app/4x4imania/id545311863?mt=8");
	 		}
			
			
			GUI.Label(new Rect(Screen.width/95,Screen.height/4,Screen.width/4.5f,Screen.height/6),icon2);
	 		if (GUI.Button(new Rect(Screen.width/7.5f,Screen.height/3.5f,Screen.width/3,Screen.height/12.5f),"Metal Detector"))
			{
	 			Application.OpenURL("http://itunes.apple.com/us/app/detector2011/id419177602?mt=8");
	 		}
			
			
			GUI.Label(new Rect(Screen.width/95,Screen.height/2.4f,Screen.width/4.5f,Screen.height/6),icon3);		
	 		if (GUI.Button(new Rect(Screen.width/7.5f,Screen.height/2.2f,Screen.width/3,Screen.height/12.5f),"TopFighter"))
			{
	 			Application.OpenURL("http://itunes.apple.com/us/app/top-fighter/id383059099?mt=8");
	 		}
		}
		
		
		GUI.Box(new Rect(Screen.width/10,Screen.height/1.6f,Screen.width/1.25f,Screen.height/3.8f),"Credits :\nDeveloper & Script : Brarimex Zenbetra \n3D Graphics      : Brarimex Zenbetra \nSound              : Brarimex Zenbetra");

		// With the flag at 1, Reset RECOR calls FILES.ResetFile and Reset BUY calls
		// FILES_DATA.ResetFile, and each then reloads scene 0.
		if (JSelectMenu.AllLevelUnLockAndMoneyButton==1) {
			if (GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.06f,Screen.width/5,Screen.height/20),"Reset RECOR")) {
				FILES.ResetFile();
				Application.LoadLevel(0);		
			}
			if (GUI.Button(new Rect(Screen.width/2,Screen.height/1.06f,Screen.width/5,Screen.height/20),"Reset BUY")) {
				FILES_DATA.ResetFile();
				Application.LoadLevel(0);		
			}
		}
		
		if (GUI.Button(new Rect(5,Screen.height/1.06f,Screen.width/10,Screen.height/20),"Back")) {
            audio.Play();
			// Plays the click, forces normal pitch on this AudioSource, then returns to scene 0.
			audio.pitch = 1;
			Application.LoadLevel(0);
		}	
		
	     		
	}
	
	public void Update () {
	}
}
