/*
 * Drives the garage menu scene. OnGUI draws credits, ratings and buttons on every GUI pass and
 * turns clicks into state flags. Update and UPGRADE run once per frame to animate the raised
 * objects, move the chosen truck into view and set the engine pitch. All lasting progress lives in
 * the shared array PlayerCar_SUBARU.FilesDataDim: slot 1 is cash, slot 2 the selected truck, slot
 * truck+5 its price (0 meaning owned), and slots truck*3+15..17 the engine, suspension and wheel
 * levels. Each purchase is written out through FILES_DATA.SaveFile, and Start must run first so
 * the files are loaded and the base heights recorded.
 */
using System;

/// <summary>
/// Menu state is kept in integer flags: 0 means idle, 1 means active, and 333 marks either the
/// lowering phase (RabaGoUp) or a not-enough-cash dialog (the Upgrade* fields).
/// </summary>
[Serializable]
public class JSelectMenu : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Moved vertically by UPGRADE() to its saved start height plus RabaY; the UPGRADE button
	/// starts it rising.
	/// </summary>
	public UnityEngine.GameObject RabaGameObject;

	public UnityEngine.GameObject DoorMprostaGameObject;

	/// <summary>
	/// Current vertical offset of RabaGameObject. It climbs at 1.4 units per second up to 1.8 and
	/// falls back to 0, and the upgrade panel shows only while it exceeds 1.7.
	/// </summary>
	public float RabaY;

	/// <summary>
	/// World y of RabaGameObject captured in Start; UPGRADE() adds RabaY to it each frame.
	/// </summary>
	public float RabasYpsosSave;

	/// <summary>
	/// 0 means idle, 1 rising, 333 lowering after Done. Any nonzero value hides the main buttons,
	/// and UPGRADE() sets it back to 0 once RabaY reaches 0 with RabaGoDown at 1.
	/// </summary>
	public int RabaGoUp;

	public int RabaGoDown;

	/// <summary>
	/// Offset of DoorMprostaGameObject above DoorYpsosSave; it grows at 1.2 per second while
	/// DoorGoUp is 1 and stops rising at 5.6.
	/// </summary>
	public float DoorY;

	public float DoorYpsosSave;

	/// <summary>
	/// Set to 1 by the Start button and left at 1, so the main buttons stay hidden until the level
	/// load.
	/// </summary>
	public int DoorGoUp;

	/// <summary>
	/// Price multiplier per upgrade level: a part at level n costs n times this value, so level 4
	/// at 750 costs 3000 Cr. Start resets it to 750, overriding any Inspector value.
	/// </summary>
	public int PosoNaKostizounTaUpgrade;

	/// <summary>
	/// Static; Update reads it every frame to set the engine pitch, and Start resets it to 0, which
	/// gives the base pitch of 0.4.
	/// </summary>
	[NonSerialized]
	public static float EngineRPM;

	/// <summary>
	/// Static; Start sets it to 110.
	/// </summary>
	[NonSerialized]
	public static float AllmotorTorque;

	/// <summary>
	/// Race-start handshake: 1 when Start is clicked, 2 once UPGRADE() sees the door past 5.6, and
	/// back to 0 as OnGUI saves and loads scene 8.
	/// </summary>
	[NonSerialized]
	public static int CarGo;

	public UnityEngine.Texture MenuEngineTexture;

	public UnityEngine.Texture MenuSuspensionTexture;

	public UnityEngine.Texture MenuWheelTexture;

	/// <summary>
	/// Scratch slot reused for each rating badge drawn in OnGUI; a rating outside 1..10 leaves the
	/// last assigned texture in place.
	/// </summary>
	public UnityEngine.Texture UpgradePrintTexture;

	/// <summary>
	/// Badges for ratings 1 to 10, picked by exact match on a rounded level.
	/// </summary>
	public UnityEngine.Texture Upgrade1_10Texture;

	public UnityEngine.Texture Upgrade2_10Texture;

	public UnityEngine.Texture Upgrade3_10Texture;

	public UnityEngine.Texture Upgrade4_10Texture;

	public UnityEngine.Texture Upgrade5_10Texture;

	public UnityEngine.Texture Upgrade6_10Texture;

	public UnityEngine.Texture Upgrade7_10Texture;

	public UnityEngine.Texture Upgrade8_10Texture;

	public UnityEngine.Texture Upgrade9_10Texture;

	public UnityEngine.Texture Upgrade10_10Texture;

	/// <summary>
	/// Number of selectable trucks, which Update sets to 6 every frame; the arrow buttons wrap the
	/// selection within 1..PosaCarExo.
	/// </summary>
	public float PosaCarExo;

	/// <summary>
	/// Copy of FilesDataDim[2] taken on each OnGUI pass and used to index the truck's three upgrade
	/// slots.
	/// </summary>
	public float PioCarExo;

	/// <summary>
	/// Engine level of the current truck, read only to compute the horsepower label.
	/// </summary>
	public float PosoUpdateExo;

	/// <summary>
	/// Levels read for the current truck: this one is the engine (slot truck*3+15), the next two
	/// are suspension (+16) and wheels (+17).
	/// </summary>
	public float PosoUpdateExo1;

	public float PosoUpdateExo2;

	public float PosoUpdateExo3;

	/// <summary>
	/// Rounded mean of the three levels; it picks the overall rating badge.
	/// </summary>
	public float PosoUpdateExoABS;

	/// <summary>
	/// Rounded per-part levels. Each is the badge index, the multiplier for that part's price, and
	/// the value raised by one and stored back on purchase.
	/// </summary>
	public float PosoUpdateExoABS1;

	public float PosoUpdateExoABS2;

	public float PosoUpdateExoABS3;

	/// <summary>
	/// Per-part dialog state: 0 none, 1 confirm purchase, 333 not enough cash. A nonzero value in
	/// any of the three hides the panel and all part buttons.
	/// </summary>
	public int UpgradeEngine;

	public int UpgradeSuspension;

	public int UpgradeWheels;

	/// <summary>
	/// Selected truck number copied from FilesDataDim[2]; adding 5 gives its price slot, where 0
	/// means owned.
	/// </summary>
	public float PrintPosoKostizeiC;

	/// <summary>
	/// 1 while the buy dialog is open; it hides Start, the arrows and the info button.
	/// </summary>
	public int BuyNewCar;

	/// <summary>
	/// Twelve truck objects, selected 1..12 by PioJeepExoSave in Update; with PosaCarExo at 6 the
	/// arrows reach only the first six.
	/// </summary>
	public UnityEngine.GameObject Jeep01GameObject;

	public UnityEngine.GameObject Jeep02GameObject;

	public UnityEngine.GameObject Jeep03GameObject;

	public UnityEngine.GameObject Jeep04GameObject;

	public UnityEngine.GameObject Jeep05GameObject;

	public UnityEngine.GameObject Jeep06GameObject;

	public UnityEngine.GameObject Jeep07GameObject;

	public UnityEngine.GameObject Jeep08GameObject;

	public UnityEngine.GameObject Jeep09GameObject;

	public UnityEngine.GameObject Jeep10GameObject;

	public UnityEngine.GameObject Jeep11GameObject;

	public UnityEngine.GameObject Jeep12GameObject;

	/// <summary>
	/// GuiSkin1 and GuiSkin1Info are used below 500 px screen width, and the *2 skins otherwise.
	/// </summary>
	public UnityEngine.GUISkin GuiSkin1;

	public UnityEngine.GUISkin GuiSkin2;

	public UnityEngine.GUISkin GuiSkin1Info;

	public UnityEngine.GUISkin GuiSkin2Info;

	/// <summary>
	/// Static; Update sets it to 14 every frame.
	/// </summary>
	[NonSerialized]
	public static int PosesPistesExo;

	/// <summary>
	/// Static selected truck number, kept in 1..PosaCarExo by the arrow buttons and mirrored into
	/// FilesDataDim[2].
	/// </summary>
	[NonSerialized]
	public static int PioJeepExo;

	/// <summary>
	/// One-shot request: a nonzero value makes the next Update move that truck into view and park
	/// the rest, then resets it to 0.
	/// </summary>
	[NonSerialized]
	public static int PioJeepExoSave;

	/// <summary>
	/// Background images drawn first in OnGUI, under everything else.
	/// </summary>
	public UnityEngine.Texture MenuTexture;

	public UnityEngine.Texture MenuTextureDown;

	public UnityEngine.Texture MenuTexturePrint;

	/// <summary>
	/// Static; Start sets both PistaSelect and MENU to 9999.
	/// </summary>
	[NonSerialized]
	public static float PistaSelect;

	[NonSerialized]
	public static int MENU;

	[NonSerialized]
	public static int WhatCountrySelect;

	/// <summary>
	/// Static camera settings reset in Start to choice 1, distance 42 and height 1; being static,
	/// they keep these values across scene loads.
	/// </summary>
	[NonSerialized]
	public static int WhatCameraSelect;

	[NonSerialized]
	public static float CameraDistance;

	[NonSerialized]
	public static float CameraHeight;

	public UnityEngine.Font myFont1;

	/// <summary>
	/// Static test switch: 1 shows the TEST MODE label and the Cr 2500 button, but Update writes 0
	/// every frame.
	/// </summary>
	[NonSerialized]
	public static int AllLevelUnLockAndMoneyButton;

	public UnityEngine.AudioClip RodesHitSound;

	public UnityEngine.AudioClip RabaSound;

	public UnityEngine.AudioClip MoneySound;

	public UnityEngine.AudioClip CarEngineSound;

	/// <summary>
	/// Four sources created in Awake on this GameObject, one per clip, so the sounds can overlap.
	/// </summary>
	private UnityEngine.AudioSource RodesHitAudio;

	private UnityEngine.AudioSource RabaAudio;

	private UnityEngine.AudioSource MoneyAudio;

	private UnityEngine.AudioSource CarEngineAudio;

	private Start_Menu_Subaru1 car;

	/// <summary>
	/// Master volume, halved in Awake before it scales each source.
	/// </summary>
	public float CarVolume;

	/// <summary>
	/// Static; starts at 888, then Update writes 0 every frame, which shows the Lite label.
	/// IosOrAndroid likewise becomes 2 every frame.
	/// </summary>
	[NonSerialized]
	public static int LiteOrFull = 888;

	[NonSerialized]
	public static int IosOrAndroid = 888;

	/// <summary>
	/// Static counter; any positive value makes the next Update play the hit sound once and clear
	/// it.
	/// </summary>
	[NonSerialized]
	public static int PoioCarsHit;

	/// <summary>
	/// Field defaults for new instances; Start sets PosoNaKostizounTaUpgrade to 750 again.
	/// </summary>
	public JSelectMenu()
	{
		PosoNaKostizounTaUpgrade = 750;
		CarVolume = 1f;
	}

	/// <summary>
	/// Looks up the Start_Menu_Subaru1 component and creates the four audio sources. With the
	/// default CarVolume of 1, halving gives 0.5, so the volumes are hit 0.5, RabaSound 0.45, money
	/// 0.4 and engine 0.4. Only the engine source loops, and it is the only one started here.
	/// </summary>
	public virtual void Awake()
	{
		car = (Start_Menu_Subaru1)transform.GetComponent(typeof(Start_Menu_Subaru1));
		CarVolume *= 0.5f;
		RodesHitAudio = (UnityEngine.AudioSource)gameObject.AddComponent(typeof(UnityEngine.AudioSource));
		RodesHitAudio.loop = false;
		RodesHitAudio.playOnAwake = false;
		RodesHitAudio.clip = RodesHitSound;
		RodesHitAudio.volume = CarVolume;
		RabaAudio = (UnityEngine.AudioSource)gameObject.AddComponent(typeof(UnityEngine.AudioSource));
		RabaAudio.loop = false;
		RabaAudio.playOnAwake = false;
		RabaAudio.clip = RabaSound;
		RabaAudio.volume = CarVolume * 0.9f;
		MoneyAudio = (UnityEngine.AudioSource)gameObject.AddComponent(typeof(UnityEngine.AudioSource));
		MoneyAudio.loop = false;
		MoneyAudio.playOnAwake = false;
		MoneyAudio.clip = MoneySound;
		MoneyAudio.volume = CarVolume * 0.8f;
		CarEngineAudio = (UnityEngine.AudioSource)gameObject.AddComponent(typeof(UnityEngine.AudioSource));
		CarEngineAudio.loop = true;
		CarEngineAudio.playOnAwake = true;
		CarEngineAudio.clip = CarEngineSound;
		CarEngineAudio.volume = CarVolume * 0.8f;
		CarEngineAudio.Play();
	}

	/// <summary>
	/// Runs on each GUI event. It draws the background, credits and ratings, then a chain of
	/// buttons gated by RabaGoUp, BuyNewCar, DoorGoUp and the Upgrade* flags, so only one dialog
	/// takes clicks at a time. A button's result is acted on in the same pass, and each purchase
	/// writes FilesDataDim and saves at once.
	/// </summary>
	public virtual void OnGUI()
	{
		// Screens narrower than 500 px get the small skin.
		if (UnityEngine.Screen.width < 500)
		{
			UnityEngine.GUI.skin = GuiSkin1;
		}
		else
		{
			UnityEngine.GUI.skin = GuiSkin2;
		}
		// Background images are drawn 1.5 and 1.25 screen widths wide, so their right edges fall
		// offscreen.
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, -20, UnityEngine.Screen.width + UnityEngine.Screen.width / 2, UnityEngine.Screen.height), MenuTexture);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, UnityEngine.Screen.height - UnityEngine.Screen.height / 9.7f, UnityEngine.Screen.width + UnityEngine.Screen.width / 4, UnityEngine.Screen.height), MenuTextureDown);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 1, UnityEngine.Screen.width / 5, UnityEngine.Screen.height / 12), "Menu");
		if (AllLevelUnLockAndMoneyButton == 1)
		{
			UnityEngine.GUI.color = UnityEngine.Color.red;
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2.25f, UnityEngine.Screen.height / 5, UnityEngine.Screen.width / 5, UnityEngine.Screen.height / 12), "TEST MODE");
			UnityEngine.GUI.color = UnityEngine.Color.white;
		}
		// The title is drawn twice, red and then yellow offset by a small fraction of the screen,
		// so the red shows as a shadow.
		UnityEngine.GUI.color = UnityEngine.Color.red;
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 3.72f, UnityEngine.Screen.height / 70, UnityEngine.Screen.width / 1.4f, UnityEngine.Screen.height / 12), "OFFROAD MONSTER TRUCK");
		UnityEngine.GUI.color = UnityEngine.Color.yellow;
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 3.75f, UnityEngine.Screen.height / 69, UnityEngine.Screen.width / 1.4f, UnityEngine.Screen.height / 12), "OFFROAD MONSTER TRUCK");
		UnityEngine.GUI.color = UnityEngine.Color.white;
		if (LiteOrFull == 0)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 1.25f, UnityEngine.Screen.height / 70, UnityEngine.Screen.width / 5, UnityEngine.Screen.height / 12), "Lite");
			UnityEngine.GUI.color = UnityEngine.Color.white;
			// Shown only when IosOrAndroid is 1 and no dialog, raising or door motion is active;
			// Update sets IosOrAndroid to 2.
			if (RabaGoUp == 0 && BuyNewCar == 0 && DoorGoUp == 0 && IosOrAndroid == 1 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2.65f, UnityEngine.Screen.height / 1.08f, UnityEngine.Screen.width / 4f, UnityEngine.Screen.height / 13.8f), "Full Version"))
			{
				audio.Play();
				UnityEngine.Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-truck-lite/idAPP_ID?ls=1&mt=8");
			}
		}
		// Start appears only while nothing is rising and the truck is owned (price slot 0); an
		// unowned truck gets BUY instead.
		if (RabaGoUp == 0)
		{
			// PrintPosoKostizeiC is assigned further down in this method, so this check uses the
			// value from the previous GUI pass; on the very first pass it is 0, which reads slot
			// 5.
			if (PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))] == 0)
			{
				if (DoorGoUp == 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 14, UnityEngine.Screen.height / 1.08f, UnityEngine.Screen.width / 4.5f, UnityEngine.Screen.height / 13.8f), "Start"))
				{
					// This only starts the door. The level load happens on a later pass, once
					// UPGRADE() has set CarGo to 2.
					CarGo = 1;
					DoorGoUp = 1;
				}
				if (CarGo == 2)
				{
					CarGo = 0;
					audio.Play();
					audio.pitch = 1;
					// Runs the FILES create/read sequence and saves FILES_DATA before loading
					// scene 8.
					FILES.CreateFile();
					FILES.ReadFile();
					FILES_DATA.SaveFile();
					UnityEngine.Application.LoadLevel(8);
				}
			}
			else
			{
				UnityEngine.GUI.color = UnityEngine.Color.blue;
				if (BuyNewCar == 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 14, UnityEngine.Screen.height / 1.08f, UnityEngine.Screen.width / 8.5f, UnityEngine.Screen.height / 13.8f), "BUY"))
				{
					BuyNewCar = 1;
				}
				UnityEngine.GUI.color = UnityEngine.Color.white;
			}
		}
		// Buy dialog: cash is compared with the price on every pass. With 4000 cash and price
		// 3500, BUY is offered and would leave 500; at price 5000 only the warning shows. CANCEL
		// is offered in both cases.
		if (BuyNewCar == 1)
		{
			float carPrice = PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))];
			float cash = PlayerCar_SUBARU.FilesDataDim[1];
			if (cash - carPrice < 0)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "WARNING:                      \nNot enough CASH !\n\n ");
			}
			else
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "BUY NEW CAR:                      \n \n\n ");
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3.45f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "BUY"))
				{
					MoneyAudio.Play();
					PlayerCar_SUBARU.FilesDataDim[1] = cash - carPrice;
					// Writing 0 into the price slot marks the truck as owned, so Start and UPGRADE
					// appear instead of BUY on the next pass.
					PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))] = 0;
					FILES_DATA.SaveFile();
					BuyNewCar = 0;
				}
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.8f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "CANCEL"))
			{
				BuyNewCar = 0;
			}
		}
		// Adds a flat 2500 credits and saves; the button is visible only in test mode.
		if (AllLevelUnLockAndMoneyButton == 1 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 90, UnityEngine.Screen.height / 3.08f, UnityEngine.Screen.width / 7.1f, UnityEngine.Screen.height / 13.8f), "Cr 2500"))
		{
			MoneyAudio.Play();
			PlayerCar_SUBARU.FilesDataDim[1] += 2500;
			FILES_DATA.SaveFile();
		}
		UnityEngine.GUI.color = UnityEngine.Color.green;
		// Credits are shown as the raw float in slot 1.
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 90, UnityEngine.Screen.height / 9.08f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 1.2f), "Cr " + PlayerCar_SUBARU.FilesDataDim[1]);
		UnityEngine.GUI.color = UnityEngine.Color.yellow;
		PioCarExo = PlayerCar_SUBARU.FilesDataDim[2];
		PosoUpdateExo = PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 15))];
		// Shown power is 500 plus 50 per engine level, so level 4 reads as 700HP.
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 90, UnityEngine.Screen.height / 5.1f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 1.2f), 500 + PosoUpdateExo * 50 + "HP  #" + PlayerCar_SUBARU.FilesDataDim[2]);
		UnityEngine.GUI.color = UnityEngine.Color.white;
		PosoUpdateExo1 = PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 15))];
		PosoUpdateExo2 = PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 16))];
		PosoUpdateExo3 = PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 17))];
		// The overall badge is the rounded mean of the three levels: levels 4, 2, 3 give 3, and
		// levels 4, 4, 5 give 4.33, which rounds to 4.
		PosoUpdateExoABS = UnityEngine.Mathf.Round((PosoUpdateExo1 + PosoUpdateExo2 + PosoUpdateExo3) / 3f);
		if (PosoUpdateExoABS == 1)
		{
			UpgradePrintTexture = Upgrade1_10Texture;
		}
		if (PosoUpdateExoABS == 2)
		{
			UpgradePrintTexture = Upgrade2_10Texture;
		}
		if (PosoUpdateExoABS == 3)
		{
			UpgradePrintTexture = Upgrade3_10Texture;
		}
		if (PosoUpdateExoABS == 4)
		{
			UpgradePrintTexture = Upgrade4_10Texture;
		}
		if (PosoUpdateExoABS == 5)
		{
			UpgradePrintTexture = Upgrade5_10Texture;
		}
		if (PosoUpdateExoABS == 6)
		{
			UpgradePrintTexture = Upgrade6_10Texture;
		}
		if (PosoUpdateExoABS == 7)
		{
			UpgradePrintTexture = Upgrade7_10Texture;
		}
		if (PosoUpdateExoABS == 8)
		{
			UpgradePrintTexture = Upgrade8_10Texture;
		}
		if (PosoUpdateExoABS == 9)
		{
			UpgradePrintTexture = Upgrade9_10Texture;
		}
		if (PosoUpdateExoABS == 10)
		{
			UpgradePrintTexture = Upgrade10_10Texture;
		}
		UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 90, UnityEngine.Screen.height / 6.2f, UnityEngine.Screen.width / 9.5f, UnityEngine.Screen.height / 13.8f), UpgradePrintTexture);
		// Refreshed on each pass from the selected truck; the Start/BUY block above and the buy
		// dialog also read it.
		PrintPosoKostizeiC = PlayerCar_SUBARU.FilesDataDim[2];
		UnityEngine.GUI.color = UnityEngine.Color.green;
		// The price label appears only for trucks not yet owned.
		if (PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))] != 0)
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2.25f, UnityEngine.Screen.height / 3.45f, UnityEngine.Screen.width / 4f, UnityEngine.Screen.height / 13.8f), "Cr " + PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))]);
		}
		UnityEngine.GUI.color = UnityEngine.Color.white;
		// UPGRADE needs the truck owned and no raising or door motion; it starts RabaGameObject
		// rising by setting RabaGoUp to 1.
		if (RabaGoUp == 0 && PlayerCar_SUBARU.FilesDataDim[((int)(PrintPosoKostizeiC + 5))] == 0 && DoorGoUp == 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.4f, UnityEngine.Screen.height / 1.08f, UnityEngine.Screen.width / 4.5f, UnityEngine.Screen.height / 13.8f), "UPGRADE"))
		{
			RabaAudio.Play();
			RabaGoUp = 1;
		}
		// The upgrade panel appears only once RabaY passes 1.7, about 1.2 s into the 1.4 unit/s
		// climb, and vanishes again early in the descent.
		if (!(RabaY <= 1.7f))
		{
			// This six-part condition, repeated below, means no confirm or warning dialog is open;
			// the panel, badges and part buttons draw only then.
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 98, UnityEngine.Screen.height / 1.6f, UnityEngine.Screen.width / 1.02f, UnityEngine.Screen.height / 2.75f), "                                                                             UPGRADE:\n \n\n ");
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 20, UnityEngine.Screen.height / 1.52f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 1.2f), MenuEngineTexture);
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 3.15f, UnityEngine.Screen.height / 1.52f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 1.2f), MenuSuspensionTexture);
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 1.7f, UnityEngine.Screen.height / 1.52f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 1.2f), MenuWheelTexture);
			}
			// Cash is read once here and used for all three affordability checks and for the
			// subtraction on BUY.
			float availableCash = PlayerCar_SUBARU.FilesDataDim[1];
			// Engine badge from the rounded engine level; suspension and wheels follow the same
			// pattern.
			PosoUpdateExoABS1 = UnityEngine.Mathf.Round(PosoUpdateExo1);
			if (PosoUpdateExoABS1 == 1)
			{
				UpgradePrintTexture = Upgrade1_10Texture;
			}
			if (PosoUpdateExoABS1 == 2)
			{
				UpgradePrintTexture = Upgrade2_10Texture;
			}
			if (PosoUpdateExoABS1 == 3)
			{
				UpgradePrintTexture = Upgrade3_10Texture;
			}
			if (PosoUpdateExoABS1 == 4)
			{
				UpgradePrintTexture = Upgrade4_10Texture;
			}
			if (PosoUpdateExoABS1 == 5)
			{
				UpgradePrintTexture = Upgrade5_10Texture;
			}
			if (PosoUpdateExoABS1 == 6)
			{
				UpgradePrintTexture = Upgrade6_10Texture;
			}
			if (PosoUpdateExoABS1 == 7)
			{
				UpgradePrintTexture = Upgrade7_10Texture;
			}
			if (PosoUpdateExoABS1 == 8)
			{
				UpgradePrintTexture = Upgrade8_10Texture;
			}
			if (PosoUpdateExoABS1 == 9)
			{
				UpgradePrintTexture = Upgrade9_10Texture;
			}
			if (PosoUpdateExoABS1 == 10)
			{
				UpgradePrintTexture = Upgrade10_10Texture;
			}
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 20, UnityEngine.Screen.height / 1.2f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), UpgradePrintTexture);
			}
			PosoUpdateExoABS2 = UnityEngine.Mathf.Round(PosoUpdateExo2);
			if (PosoUpdateExoABS2 == 1)
			{
				UpgradePrintTexture = Upgrade1_10Texture;
			}
			if (PosoUpdateExoABS2 == 2)
			{
				UpgradePrintTexture = Upgrade2_10Texture;
			}
			if (PosoUpdateExoABS2 == 3)
			{
				UpgradePrintTexture = Upgrade3_10Texture;
			}
			if (PosoUpdateExoABS2 == 4)
			{
				UpgradePrintTexture = Upgrade4_10Texture;
			}
			if (PosoUpdateExoABS2 == 5)
			{
				UpgradePrintTexture = Upgrade5_10Texture;
			}
			if (PosoUpdateExoABS2 == 6)
			{
				UpgradePrintTexture = Upgrade6_10Texture;
			}
			if (PosoUpdateExoABS2 == 7)
			{
				UpgradePrintTexture = Upgrade7_10Texture;
			}
			if (PosoUpdateExoABS2 == 8)
			{
				UpgradePrintTexture = Upgrade8_10Texture;
			}
			if (PosoUpdateExoABS2 == 9)
			{
				UpgradePrintTexture = Upgrade9_10Texture;
			}
			if (PosoUpdateExoABS2 == 10)
			{
				UpgradePrintTexture = Upgrade10_10Texture;
			}
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 3.15f, UnityEngine.Screen.height / 1.2f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), UpgradePrintTexture);
			}
			PosoUpdateExoABS3 = UnityEngine.Mathf.Round(PosoUpdateExo3);
			if (PosoUpdateExoABS3 == 1)
			{
				UpgradePrintTexture = Upgrade1_10Texture;
			}
			if (PosoUpdateExoABS3 == 2)
			{
				UpgradePrintTexture = Upgrade2_10Texture;
			}
			if (PosoUpdateExoABS3 == 3)
			{
				UpgradePrintTexture = Upgrade3_10Texture;
			}
			if (PosoUpdateExoABS3 == 4)
			{
				UpgradePrintTexture = Upgrade4_10Texture;
			}
			if (PosoUpdateExoABS3 == 5)
			{
				UpgradePrintTexture = Upgrade5_10Texture;
			}
			if (PosoUpdateExoABS3 == 6)
			{
				UpgradePrintTexture = Upgrade6_10Texture;
			}
			if (PosoUpdateExoABS3 == 7)
			{
				UpgradePrintTexture = Upgrade7_10Texture;
			}
			if (PosoUpdateExoABS3 == 8)
			{
				UpgradePrintTexture = Upgrade8_10Texture;
			}
			if (PosoUpdateExoABS3 == 9)
			{
				UpgradePrintTexture = Upgrade9_10Texture;
			}
			if (PosoUpdateExoABS3 == 10)
			{
				UpgradePrintTexture = Upgrade10_10Texture;
			}
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333)
			{
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 1.7f, UnityEngine.Screen.height / 1.2f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), UpgradePrintTexture);
			}
			// The engine price button shows level * 750 and disappears at level 10. A click opens
			// the confirm dialog (1) when cash covers the price, otherwise the warning (333). For
			// example, level 3 costs 2250, so 2000 cash opens the warning.
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333 && !(PosoUpdateExoABS1 >= 10) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 20, UnityEngine.Screen.height / 1.12f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), "Cr " + PosoUpdateExoABS1 * PosoNaKostizounTaUpgrade) && !(PosoUpdateExoABS1 >= 10))
			{
				if (!(availableCash < PosoUpdateExoABS1 * PosoNaKostizounTaUpgrade))
				{
					UpgradeEngine = 1;
				}
				else
				{
					UpgradeEngine = 333;
				}
			}
			if (UpgradeEngine == 1)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "UPGRADE ENGINE:                      \n \n\n ");
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3.45f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "BUY"))
				{
					MoneyAudio.Play();
					// Deducts the price at the current level, then raises the level by one and
					// stores it in slot truck*3+15; going from level 3 to 4 with 3000 cash leaves
					// 750.
					PlayerCar_SUBARU.FilesDataDim[1] = availableCash - PosoUpdateExoABS1 * PosoNaKostizounTaUpgrade;
					PosoUpdateExoABS1 += 1;
					PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 15))] = PosoUpdateExoABS1;
					UpgradeEngine = 0;
					FILES_DATA.SaveFile();
				}
				// CANCEL clears all three flags, which brings back the part buttons.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.8f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "CANCEL"))
				{
					UpgradeEngine = 0;
					UpgradeSuspension = 0;
					UpgradeWheels = 0;
				}
			}
			// Same flow for suspension, stored in slot truck*3+16.
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333 && !(PosoUpdateExoABS2 >= 10) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3.15f, UnityEngine.Screen.height / 1.12f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), "Cr " + PosoUpdateExoABS2 * PosoNaKostizounTaUpgrade) && !(PosoUpdateExoABS2 >= 10))
			{
				if (!(availableCash < PosoUpdateExoABS2 * PosoNaKostizounTaUpgrade))
				{
					UpgradeSuspension = 1;
				}
				else
				{
					UpgradeSuspension = 333;
				}
			}
			if (UpgradeSuspension == 1)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "UPGRADE SUSPENSION:                      \n \n\n ");
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3.45f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "BUY"))
				{
					MoneyAudio.Play();
					PlayerCar_SUBARU.FilesDataDim[1] = availableCash - PosoUpdateExoABS2 * PosoNaKostizounTaUpgrade;
					PosoUpdateExoABS2 += 1;
					PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 16))] = PosoUpdateExoABS2;
					UpgradeSuspension = 0;
					FILES_DATA.SaveFile();
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.8f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "CANCEL"))
				{
					UpgradeEngine = 0;
					UpgradeSuspension = 0;
					UpgradeWheels = 0;
				}
			}
			// Same flow for wheels, stored in slot truck*3+17.
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333 && !(PosoUpdateExoABS3 >= 10) && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.7f, UnityEngine.Screen.height / 1.12f, UnityEngine.Screen.width / 5.5f, UnityEngine.Screen.height / 13.8f), "Cr " + PosoUpdateExoABS3 * PosoNaKostizounTaUpgrade) && !(PosoUpdateExoABS3 >= 10))
			{
				if (!(availableCash < PosoUpdateExoABS3 * PosoNaKostizounTaUpgrade))
				{
					UpgradeWheels = 1;
				}
				else
				{
					UpgradeWheels = 333;
				}
			}
			if (UpgradeWheels == 1)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "UPGRADE WHEELS:                      \n \n\n ");
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3.45f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "BUY"))
				{
					MoneyAudio.Play();
					PlayerCar_SUBARU.FilesDataDim[1] = availableCash - PosoUpdateExoABS3 * PosoNaKostizounTaUpgrade;
					PosoUpdateExoABS3 += 1;
					PlayerCar_SUBARU.FilesDataDim[((int)(PioCarExo * 3 + 17))] = PosoUpdateExoABS3;
					UpgradeWheels = 0;
					FILES_DATA.SaveFile();
				}
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.8f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "CANCEL"))
				{
					UpgradeEngine = 0;
					UpgradeSuspension = 0;
					UpgradeWheels = 0;
				}
			}
			// One warning box is shared by all three parts, and its CANCEL clears every flag.
			if (UpgradeEngine == 333 || UpgradeSuspension == 333 || UpgradeWheels == 333)
			{
				UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width / 3.95f, UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 3.75f), "WARNING:                      \nNot enough CASH !\n\n ");
				if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.8f, UnityEngine.Screen.height / 1.85f, UnityEngine.Screen.width / 6.1f, UnityEngine.Screen.height / 13.8f), "CANCEL"))
				{
					UpgradeEngine = 0;
					UpgradeSuspension = 0;
					UpgradeWheels = 0;
				}
			}
			// Done starts the descent. RabaGoUp stays at 333 so the main buttons remain hidden
			// until UPGRADE() lowers RabaY to 0 and resets both flags.
			if (UpgradeEngine != 1 && UpgradeSuspension != 1 && UpgradeWheels != 1 && UpgradeEngine != 333 && UpgradeSuspension != 333 && UpgradeWheels != 333 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.18f, UnityEngine.Screen.height / 1.12f, UnityEngine.Screen.width / 7.5f, UnityEngine.Screen.height / 13.8f), "Done"))
			{
				RabaGoUp = 333;
				RabaGoDown = 1;
				FILES_DATA.SaveFile();
				RabaAudio.Play();
			}
		}
		// The info button uses the *Info skin, then the normal skin is restored so later buttons
		// keep their style; a click loads scene 7.
		if (RabaGoUp == 0 && BuyNewCar == 0 && DoorGoUp == 0)
		{
			if (UnityEngine.Screen.width < 500)
			{
				UnityEngine.GUI.skin = GuiSkin1Info;
			}
			else
			{
				UnityEngine.GUI.skin = GuiSkin2Info;
			}
			if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.1f, UnityEngine.Screen.height / 9.08f, UnityEngine.Screen.width / 14.5f, UnityEngine.Screen.height / 11.8f), "  "))
			{
				audio.Play();
				audio.pitch = 1;
				UnityEngine.Application.LoadLevel(7);
			}
			if (UnityEngine.Screen.width < 500)
			{
				UnityEngine.GUI.skin = GuiSkin1;
			}
			else
			{
				UnityEngine.GUI.skin = GuiSkin2;
			}
		}
		// Next truck: going past PosaCarExo wraps to 1, so with 6 trucks the steps are 6 → 7 → 1.
		// Setting PioJeepExoSave makes Update reposition the trucks, and slot 2 records the choice
		// for the next save.
		if (RabaGoUp == 0 && BuyNewCar == 0 && DoorGoUp == 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 1.06f, UnityEngine.Screen.height / 1.82f, UnityEngine.Screen.width / 22, UnityEngine.Screen.height / 6), ">"))
		{
			PioJeepExo += 1;
			PioJeepExoSave = PioJeepExo;
			if (!(PioJeepExo <= PosaCarExo))
			{
				PioJeepExo = 1;
				PioJeepExoSave = 1;
			}
			PlayerCar_SUBARU.FilesDataDim[2] = PioJeepExo;
		}
		// Previous truck: going below 1 wraps to PosaCarExo, so the steps are 1 → 0 → 6.
		if (RabaGoUp == 0 && BuyNewCar == 0 && DoorGoUp == 0 && UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 95, UnityEngine.Screen.height / 1.82f, UnityEngine.Screen.width / 23, UnityEngine.Screen.height / 6), "<"))
		{
			PioJeepExo -= 1;
			PioJeepExoSave = PioJeepExo;
			if (PioJeepExo < 1)
			{
				PioJeepExo = ((int)PosaCarExo);
				PioJeepExoSave = ((int)PosaCarExo);
			}
			PlayerCar_SUBARU.FilesDataDim[2] = PioJeepExo;
		}
	}

	/// <summary>
	/// Resets the menu state and records the resting heights, so UPGRADE() can add offsets to them.
	/// It then creates, reads and saves both file stores before taking the selected truck from slot
	/// 2. Setting PioJeepExoSave makes the first Update place that truck in view.
	/// </summary>
	public virtual void Start()
	{
		PosoNaKostizounTaUpgrade = 750;
		AllmotorTorque = 110;
		EngineRPM = 0f;
		UpgradeEngine = 0;
		UpgradeSuspension = 0;
		UpgradeWheels = 0;
		BuyNewCar = 0;
		RabaY = 0f;
		RabaGoDown = 0;
		RabaGoUp = 0;
		// Base heights must be captured before UPGRADE() first runs, because it writes base plus
		// offset every frame.
		RabasYpsosSave = RabaGameObject.transform.position.y;
		DoorY = 0f;
		DoorGoUp = 0;
		DoorYpsosSave = DoorMprostaGameObject.transform.position.y;
		audio.Stop();
		WhatCameraSelect = 1;
		CameraDistance = 42f;
		CameraHeight = 1f;
		MENU = 9999;
		PistaSelect = 9999f;
		// Both stores are created, read and saved before FilesDataDim is indexed below and in
		// OnGUI.
		FILES.CreateFile();
		FILES.ReadFile();
		FILES.SaveFile();
		FILES_DATA.CreateFile();
		FILES_DATA.ReadFile();
		FILES_DATA.SaveFile();
		PioJeepExo = ((int)PlayerCar_SUBARU.FilesDataDim[2]);
		PioJeepExoSave = PioJeepExo;
	}

	/// <summary>
	/// Per-frame animation called from Update: it moves RabaY and DoorY by deltaTime and writes
	/// them to the objects' world y. RabaGameObject takes about 1.3 s to reach 1.8, and the door
	/// about 4.7 s to pass 5.6, which sets CarGo to 2 so OnGUI starts the race.
	/// </summary>
	public virtual void UPGRADE()
	{
		if (!(RabaY >= 1.8f) && RabaGoUp == 1)
		{
			RabaY += UnityEngine.Time.deltaTime * 1.4f;
		}
		if (!(RabaY <= 0f) && RabaGoDown == 1)
		{
			RabaY -= UnityEngine.Time.deltaTime * 1.4f;
		}
		// Once lowered to 0 or below, both flags clear and the main buttons return.
		if (!(RabaY > 0f) && RabaGoDown == 1)
		{
			RabaGoUp = 0;
			RabaGoDown = 0;
		}
		// Position is rebuilt from the saved base every frame, so the offset does not pile up over
		// frames.
		float rabaHeight = RabasYpsosSave + RabaY;
		UnityEngine.Vector3 rabaPosition = RabaGameObject.transform.position;
		rabaPosition.y = rabaHeight;
		RabaGameObject.transform.position = rabaPosition;
		if (!(DoorY >= 5.6f) && DoorGoUp == 1)
		{
			DoorY += UnityEngine.Time.deltaTime * 1.2f;
		}
		// Runs every frame once the door is past 5.6; OnGUI clears CarGo, but it is set again here
		// until the level changes.
		if (!(DoorY <= 5.6f) && DoorGoUp == 1)
		{
			CarGo = 2;
		}
		float doorHeight = DoorYpsosSave + DoorY;
		UnityEngine.Vector3 doorPosition = DoorMprostaGameObject.transform.position;
		doorPosition.y = doorHeight;
		DoorMprostaGameObject.transform.position = doorPosition;
	}

	/// <summary>
	/// Sets the engine pitch, rewrites the build settings, runs the animation, plays any queued hit
	/// sound, then handles a pending truck placement.
	/// </summary>
	public virtual void Update()
	{
		// Pitch is |EngineRPM| / 3000 * 3.8 + 0.4: 0 gives 0.4, 1500 gives 2.3 and 3000 gives 4.2.
		CarEngineAudio.pitch = UnityEngine.Mathf.Abs(EngineRPM / 3000f) * 3.8f + 0.4f;
		// These static settings are rewritten every frame, so other values do not last: no test
		// mode, IosOrAndroid 2, six trucks, the Lite label, and 14 for PosesPistesExo.
		AllLevelUnLockAndMoneyButton = 0;
		IosOrAndroid = 2;
		PosaCarExo = 6f;
		LiteOrFull = 0;
		PosesPistesExo = 14;
		UPGRADE();
		if (PoioCarsHit > 0)
		{
			RodesHitAudio.Play();
			PoioCarsHit = 0;
		}
		// Each branch puts one truck at the shared view spot and parks the other eleven on a
		// diagonal row, stepping x by 3 and z by -4. It then clears the request, so placement runs
		// once per selection and at most one branch matches.
		if (PioJeepExoSave == 1)
		{
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 2)
		{
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 3)
		{
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 4)
		{
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 5)
		{
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 6)
		{
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 7)
		{
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 8)
		{
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 9)
		{
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 10)
		{
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 11)
		{
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(140.46687f, 0.3237051f, -57.20152f);
		}
		if (PioJeepExoSave == 12)
		{
			Jeep12GameObject.transform.position = new UnityEngine.Vector3(0.381568f, 2.631045f, -3.07092f);
			PioJeepExoSave = 0;
			Jeep01GameObject.transform.position = new UnityEngine.Vector3(103.01943f, 0.1707846f, -18.05677f);
			Jeep02GameObject.transform.position = new UnityEngine.Vector3(110.46688f, 0.3237051f, -17.20152f);
			Jeep03GameObject.transform.position = new UnityEngine.Vector3(113.46688f, 0.3237051f, -21.20152f);
			Jeep04GameObject.transform.position = new UnityEngine.Vector3(116.46688f, 0.3237051f, -25.20152f);
			Jeep05GameObject.transform.position = new UnityEngine.Vector3(119.46688f, 0.3237051f, -29.20152f);
			Jeep06GameObject.transform.position = new UnityEngine.Vector3(122.46688f, 0.3237051f, -33.20152f);
			Jeep07GameObject.transform.position = new UnityEngine.Vector3(125.46688f, 0.3237051f, -37.20152f);
			Jeep08GameObject.transform.position = new UnityEngine.Vector3(128.46687f, 0.3237051f, -41.20152f);
			Jeep09GameObject.transform.position = new UnityEngine.Vector3(131.46687f, 0.3237051f, -45.20152f);
			Jeep10GameObject.transform.position = new UnityEngine.Vector3(134.46687f, 0.3237051f, -49.20152f);
			Jeep11GameObject.transform.position = new UnityEngine.Vector3(137.46687f, 0.3237051f, -53.20152f);
		}
	}

	public virtual void Main()
	{
	}
}
