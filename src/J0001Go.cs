/*
 * Shows a pre-race screen with Unity's immediate-mode GUI and, on some launches, a rating prompt
 * before it. Start runs a stored countdown kept in PlayerCar_SUBARU.FilesDataDim[0] and saved
 * through FILES_DATA. When the countdown reaches zero, the Rate field makes OnGUI draw the prompt.
 * Each prompt button stores a new countdown and sets Rate to 888, which brings up the pre-race
 * screen. That screen shows the stored records for JSelectMenu.PistaSelect and three target times
 * made by taking 0, 2 and 4 seconds off the Recors3 entry. On PLAY it loads a scene chosen from
 * PistaSelect, LiteOrFull and PosesPistesExo.
 */
using System;

    



#pragma warning disable 219, 1591

/// <summary>
/// Unity component whose OnGUI runs on every GUI event, so drawing and button handling repeat each
/// event, and the flow depends on Start having set Rate first.
/// </summary>
[System.Serializable]
public class J0001Go : UnityEngine.MonoBehaviour 
{
	/// <summary>
	/// Icon drawn beside the fastest derived time, the Recors3 target minus 4 seconds.
	/// </summary>
	public UnityEngine.Texture YouWin1osTexture;

	/// <summary>
	/// Icon beside the target minus 2 seconds.
	/// </summary>
	public UnityEngine.Texture YouWin2osTexture;

	/// <summary>
	/// Icon beside the target time itself.
	/// </summary>
	public UnityEngine.Texture YouWin3osTexture;

	/// <summary>
	/// Header image stretched across the top eighth of the screen.
	/// </summary>
	public UnityEngine.Texture MenuTexture;

	public UnityEngine.Texture MenuTexturePrint;

	/// <summary>
	/// Footer image drawn along the bottom edge, sized a quarter wider than the screen.
	/// </summary>
	public UnityEngine.Texture MenuTextureDown;

	/// <summary>
	/// Skin used when the screen is under 500 pixels wide.
	/// </summary>
	public UnityEngine.GUISkin GuiSkin1;

	/// <summary>
	/// Skin used for screens 500 pixels wide or wider.
	/// </summary>
	public UnityEngine.GUISkin GuiSkin2;

	/// <summary>
	/// Countdown value after Start's decrement; zero or below shows the rating prompt, any positive
	/// value shows the pre-race screen, and 888 marks that a prompt button was pressed.
	/// </summary>
	public int Rate;

	/// <summary>
	/// Shows the Recors1 entry for the selected index, or a dashed placeholder when the stored
	/// string starts with "99".
	/// </summary>
	public UnityEngine.GUIText RecorText1;

	public UnityEngine.GUIText RecorText2;

	/// <summary>
	/// Shows the Recors3 entry that has to be beaten.
	/// </summary>
	public UnityEngine.GUIText RecorText3;

	/// <summary>
	/// Set to 0 on each pre-race pass and to 1 only in the pass where PLAY was clicked, so a scene
	/// load happens once per click.
	/// </summary>
	public int go;

	/// <summary>
	/// Cleared on every pre-race pass and set to a loading message just before a scene load.
	/// </summary>
	public UnityEngine.GUIText LoadingText;

	/// <summary>
	/// Copies FILES.SaveTestText on each pre-race pass.
	/// </summary>
	public UnityEngine.GUIText TestText;

	/// <summary>
	/// Font put on the skin before each rating-prompt button.
	/// </summary>
	public UnityEngine.Font myFont1;

	public UnityEngine.Font myFontNormal;

	/// <summary>
	/// Reads both data files, then lowers the stored countdown by one and saves it. Example: stored
	/// 3 gives Rate 2 and stores 2. Stored 1 gives Rate 0, so this run shows the prompt and the
	/// stored value restarts at 2.
	/// </summary>
	public void Start()
	{
		// Stops the click sound so that it plays only on PLAY or Cancel.
		this.audio.Stop();
		FILES.ReadFile();
		FILES_DATA.ReadFile();
		// The stored value is cast to int, dropping any fraction.
		Rate = ((int)(PlayerCar_SUBARU.FilesDataDim[0]));
		Rate--;
		// Zero or below resets the stored countdown to 2, but Rate keeps its low value so this run
		// still shows the prompt.
		if (Rate <= 0)
		{
			PlayerCar_SUBARU.FilesDataDim[0] = 2;
		}
		else
		{
			PlayerCar_SUBARU.FilesDataDim[0] = Rate;
		}
		// Saves the decremented or reset countdown for the next Start.
		FILES_DATA.SaveFile();
	}

	/// <summary>
	/// Draws the prompt or the pre-race screen on each GUI event. The prompt buttons set Rate to
	/// 888 before the Rate &gt; 0 check, so the pre-race screen already appears in the pass where
	/// the button was clicked.
	/// </summary>
	public void OnGUI()
	{
		if (UnityEngine.Screen.width < 500)
		{
			UnityEngine.GUI.skin = GuiSkin1;
		}
		else
		{
			UnityEngine.GUI.skin = GuiSkin2;
		}
		if (Rate <= 0)
		{
			// Every rectangle is sized as a fraction of the screen, so the prompt scales with
			// resolution.
			UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 10, UnityEngine.Screen.height/3.5F, UnityEngine.Screen.width / 1.228F, UnityEngine.Screen.height / 2.6F) , " Rate OFFROAD MONSTER TRUCK \n Fully Developed by Brarimex Zenbetra \n If you like this Game please  \n  ");
			UnityEngine.GUI.color = UnityEngine.Color.green;
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width/3.5F, UnityEngine.Screen.height/2.3F, UnityEngine.Screen.width/1.5F, UnityEngine.Screen.height/1.2F) , @"Rate & Get Cr 20.000 !");
			UnityEngine.GUI.color = UnityEngine.Color.white;
			UnityEngine.GUI.skin.font = myFont1;
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 9, UnityEngine.Screen.height/2F, UnityEngine.Screen.width / 5, UnityEngine.Screen.height / 9) , new UnityEngine.GUIContent(@"Rate")))
			{
				// Rate adds 20000 to FilesDataDim[1] and sets the countdown to 120 Start runs,
				// saving after each change. It then opens a store page chosen by IosOrAndroid,
				// with LiteOrFull also deciding the page when IosOrAndroid is 1. Any other
				// IosOrAndroid value opens nothing.
				PlayerCar_SUBARU.FilesDataDim[1] += 20000;
				FILES_DATA.SaveFile();
				PlayerCar_SUBARU.FilesDataDim[0] = 120;
				FILES_DATA.SaveFile();
				Rate = 888;
				if (JSelectMenu.IosOrAndroid == 1)
				{
					if (JSelectMenu.LiteOrFull == 0)
					{
						UnityEngine.Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-truck-lite/id622726575?ls=1&mt=8");
					}
					if (JSelectMenu.LiteOrFull == 1)
					{
						UnityEngine.Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-truck/id622790754?ls=1&mt=8");
					}
				}
				if (JSelectMenu.IosOrAndroid == 2)
				{
					UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.prilanor.admobunity");
				}
			}
			UnityEngine.GUI.skin.font = myFont1;
			// Later sets a countdown of 16 Start runs before the prompt returns and gives no
			// credit.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width/1.42F, UnityEngine.Screen.height/2F, UnityEngine.Screen.width / 5, UnityEngine.Screen.height / 9) , new UnityEngine.GUIContent(@"Later...")))
			{
				PlayerCar_SUBARU.FilesDataDim[0] = 16;
				FILES_DATA.SaveFile();
				Rate = 888;
			}
			UnityEngine.GUI.skin.font = myFont1;
			// No, Thanks sets the same 120-run countdown as Rate, without the credit or the store
			// page.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width/2.55F, UnityEngine.Screen.height/2F, UnityEngine.Screen.width / 4.2F, UnityEngine.Screen.height / 9) , new UnityEngine.GUIContent(@"No, Thanks")))
			{
				PlayerCar_SUBARU.FilesDataDim[0] = 120;
				FILES_DATA.SaveFile();
				Rate = 888;
			}
		}
		// Header and footer are drawn in every state, after the prompt, so they sit on top of it.
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, -4, UnityEngine.Screen.width, UnityEngine.Screen.height / 8) , MenuTexture);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 1, UnityEngine.Screen.width / 4, UnityEngine.Screen.height / 12) , @"Go to Race");
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width/1.55F, 1, UnityEngine.Screen.width/1.4F,UnityEngine.Screen.height / 12) , @"DRAROVO GAMES");
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, UnityEngine.Screen.height-(UnityEngine.Screen.height/9.7f), UnityEngine.Screen.width+(UnityEngine.Screen.width/4), UnityEngine.Screen.height) , MenuTextureDown);
		// The pre-race screen appears only while the countdown has not run out or after a prompt
		// button has been pressed.
		if (Rate > 0)
		{
			TestText.text = FILES.SaveTestText;
			LoadingText.text = string.Empty;
			LoadingText.material.color = UnityEngine.Color.white;
			// PistaSelect counts from 1, so one is subtracted from it to index the record arrays.
			string Record = (string)PlayerCar_SUBARU.Recors1[(int)JSelectMenu.PistaSelect-1];
			RecorText1.material.color = UnityEngine.Color.white;
			// Record strings starting with "99" get a dashed placeholder; Substring(0, 2) needs at
			// least two characters.
			if (Record.Substring(0, 2) == "99")
			{
				RecorText1.text = "Best time 1:  --:--.--";
			}
			else
			{
				RecorText1.text = string.Format("Best time 1:  {0:00}", PlayerCar_SUBARU.Recors1[(int)JSelectMenu.PistaSelect-1]);
			}
			Record = (string)PlayerCar_SUBARU.Recors2[(int)JSelectMenu.PistaSelect-1];
			RecorText2.material.color = UnityEngine.Color.white;
			if (Record.Substring(0, 2) == "99")
			{
				RecorText2.text = "Best time 2:  --:--.--";
			}
			else
			{
				RecorText2.text = string.Format("Best time 2:  {0:00}", PlayerCar_SUBARU.Recors2[(int)JSelectMenu.PistaSelect-1]);
			}
			RecorText3.material.color = UnityEngine.Color.white;
			RecorText3.text = string.Format("Beat Time ->  {0:00} to UNLOCK next Stage", PlayerCar_SUBARU.Recors3[(int)JSelectMenu.PistaSelect-1]);
			// The Recors3 entry is read as "MM:SS.hh": minutes from characters 0-1, seconds from
			// 3-4 and hundredths from 6-7.
			string BeatTime = (string)PlayerCar_SUBARU.Recors3[(int)JSelectMenu.PistaSelect-1];
			string TimeMin = BeatTime.Substring(0, 2);
			string TimeSec = BeatTime.Substring(3, 2);
			string TimeMil = BeatTime.Substring(6, 2);
			int INTSEC = int.Parse(TimeSec);
			// With a zero offset, Time3os is the target rebuilt unchanged, with its seconds padded
			// to two digits.
			INTSEC -= 0;
			string STR = TimeMin;
			if (INTSEC < 10)
			{
				STR += ":0" + INTSEC;
			}
			else
			{
				STR += ":" + INTSEC;
			}
			STR += "." + TimeMil;
			string Time3os = STR;
			INTSEC = int.Parse(TimeSec);
			// Takes two seconds off the target and borrows a minute when the seconds go negative.
			// Example: "01:01.50" gives -1, which becomes 59 with minute "00", so Time2os is
			// "00:59.50".
			INTSEC -= 2;
			STR = TimeMin;
			if (INTSEC < 0)
			{
				INTSEC += 60;
				STR = (int.Parse(TimeMin) - 1).ToString("00");
			}
			if (INTSEC < 10)
			{
				STR += ":0" + INTSEC;
			}
			else
			{
				STR += ":" + INTSEC;
			}
			STR += "." + TimeMil;
			string Time2os = STR;
			INTSEC = int.Parse(TimeSec);
			// Takes four seconds off the same way: "01:03.50" becomes "00:59.50" and "01:30.25"
			// becomes "01:26.25".
			INTSEC -= 4;
			STR = TimeMin;
			if (INTSEC < 0)
			{
				INTSEC += 60;
				STR = (int.Parse(TimeMin) - 1).ToString("00");
			}
			if (INTSEC < 10)
			{
				STR += ":0" + INTSEC;
			}
			else
			{
				STR += ":" + INTSEC;
			}
			STR += "." + TimeMil;
			string Time1os = STR;
			// INTSEC now holds the Time1os seconds, which the borrow keeps at zero or above for
			// two-digit input. The three labels are drawn with the fastest time at the top.
			if (INTSEC >= 0)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width/8.3F, UnityEngine.Screen.height/2.2F, UnityEngine.Screen.width/1.5F, UnityEngine.Screen.height/8.2F) , new UnityEngine.GUIContent(" " + Time1os, YouWin1osTexture));
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width/8.3F, UnityEngine.Screen.height/1.7F, UnityEngine.Screen.width/1.5F, UnityEngine.Screen.height/8.2F) , new UnityEngine.GUIContent(" " + Time2os, YouWin2osTexture));
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width/8.3F, UnityEngine.Screen.height/1.4F, UnityEngine.Screen.width/1.5F, UnityEngine.Screen.height/8.2F) , new UnityEngine.GUIContent(" " + Time3os, YouWin3osTexture));
			}
			go = 0;
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 9, UnityEngine.Screen.height / 4, UnityEngine.Screen.width / 4.5F, UnityEngine.Screen.height / 6) , @"PLAY"))
			{
				go = 1;
				this.audio.Play();
			}
			else
			{
				go = 0;
			}
			if (go == 1)
			{
				LoadingText.text = "Loading ... ";
				// In the lite edition, PistaSelect 1 to 12 map to scenes 10 to 21 (PistaSelect
				// plus 9) with no PosesPistesExo check. 13 and 14 map to scenes 22 and 23 only
				// when PistaSelect does not exceed PosesPistesExo.
				if (JSelectMenu.LiteOrFull == 0)
				{
					if (JSelectMenu.PistaSelect == 1)
					{
						UnityEngine.Application.LoadLevel(10);
					}
					if (JSelectMenu.PistaSelect == 2)
					{
						UnityEngine.Application.LoadLevel(11);
					}
					if (JSelectMenu.PistaSelect == 3)
					{
						UnityEngine.Application.LoadLevel(12);
					}
					if (JSelectMenu.PistaSelect == 4)
					{
						UnityEngine.Application.LoadLevel(13);
					}
					if (JSelectMenu.PistaSelect == 5)
					{
						UnityEngine.Application.LoadLevel(14);
					}
					if (JSelectMenu.PistaSelect == 6)
					{
						UnityEngine.Application.LoadLevel(15);
					}
					if (JSelectMenu.PistaSelect == 7)
					{
						UnityEngine.Application.LoadLevel(16);
					}
					if (JSelectMenu.PistaSelect == 8)
					{
						UnityEngine.Application.LoadLevel(17);
					}
					if (JSelectMenu.PistaSelect == 9)
					{
						UnityEngine.Application.LoadLevel(18);
					}
					if (JSelectMenu.PistaSelect == 10)
					{
						UnityEngine.Application.LoadLevel(19);
					}
					if (JSelectMenu.PistaSelect == 11)
					{
						UnityEngine.Application.LoadLevel(20);
					}
					if (JSelectMenu.PistaSelect == 12)
					{
						UnityEngine.Application.LoadLevel(21);
					}
					if (JSelectMenu.PistaSelect == 13 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(22);
					}
					if (JSelectMenu.PistaSelect == 14 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(23);
					}
					// Any PistaSelect above PosesPistesExo loads scene 2.
					if (!(JSelectMenu.PistaSelect <= JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(2);
					}
				}
				// In the full edition, PistaSelect 1 to 21 map to scenes 10 to 30, each only when
				// within PosesPistesExo. For example, PistaSelect 5 with PosesPistesExo 7 loads
				// scene 14.
				if (JSelectMenu.LiteOrFull == 1)
				{
					if (JSelectMenu.PistaSelect == 1 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(10);
					}
					if (JSelectMenu.PistaSelect == 2 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(11);
					}
					if (JSelectMenu.PistaSelect == 3 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(12);
					}
					if (JSelectMenu.PistaSelect == 4 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(13);
					}
					if (JSelectMenu.PistaSelect == 5 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(14);
					}
					if (JSelectMenu.PistaSelect == 6 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(15);
					}
					if (JSelectMenu.PistaSelect == 7 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(16);
					}
					if (JSelectMenu.PistaSelect == 8 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(17);
					}
					if (JSelectMenu.PistaSelect == 9 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(18);
					}
					if (JSelectMenu.PistaSelect == 10 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(19);
					}
					if (JSelectMenu.PistaSelect == 11 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(20);
					}
					if (JSelectMenu.PistaSelect == 12 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(21);
					}
					if (JSelectMenu.PistaSelect == 13 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(22);
					}
					if (JSelectMenu.PistaSelect == 14 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(23);
					}
					if (JSelectMenu.PistaSelect == 15 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(24);
					}
					if (JSelectMenu.PistaSelect == 16 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(25);
					}
					if (JSelectMenu.PistaSelect == 17 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(26);
					}
					if (JSelectMenu.PistaSelect == 18 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(27);
					}
					if (JSelectMenu.PistaSelect == 19 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(28);
					}
					if (JSelectMenu.PistaSelect == 20 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(29);
					}
					if (JSelectMenu.PistaSelect == 21 && !(JSelectMenu.PistaSelect > JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(30);
					}
					if (!(JSelectMenu.PistaSelect <= JSelectMenu.PosesPistesExo))
					{
						UnityEngine.Application.LoadLevel(2);
					}
				}
			}
			// Cancel plays the click sound and loads scene 8; it is shown whenever the pre-race
			// screen is drawn.
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(5, UnityEngine.Screen.height/1.06F, UnityEngine.Screen.width / 7, UnityEngine.Screen.height / 20) , @"Cancel"))
			{
				this.audio.Play();
				UnityEngine.Application.LoadLevel(8);
			}
		}
	}

	/// <summary>
	/// Empty; all of this class's behaviour runs in Start and OnGUI.
	/// </summary>
	public void Update()
	{
	}

	public void Main()
	{
	}
}
