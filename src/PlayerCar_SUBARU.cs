/*
 * Drives a player vehicle in a Unity race scene and draws its on-screen interface with the
 * immediate-mode GUI. Update reads arrow input, formats the lap clock, pushes the body down,
 * handles nitro and detects the finish from four checkpoint flags. FixedUpdate samples wheel
 * ground forces, turns input into motor and brake torque, engine pitch, suspension damage and
 * friction, then rotates the body to steer. OnGUI runs the start countdown, the pause and result
 * panels and the dial needle. Statics shared with other scripts outlive scene loads, so Start
 * zeroes them, and PauseMenu 2 marks a finished race and halts both update paths.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PlayerCar_SUBARU : MonoBehaviour
{
    private PlayerCar_SUBARU car;

    public GUISkin GuiSkin1;

    public GUISkin GuiSkin2;

    /// <summary>
    /// Awake multiplies this by 0.4 before configuring any source, so the inspector default of 1
    /// becomes 0.4. All six source volumes are derived from the reduced value. CheckIfPoint sets it
    /// to 0 at the finish.
    /// </summary>
    public float CarVolume = 1f;

    public AudioClip DCar;

    public AudioClip RodesHitSound;

    public AudioClip DWinSound;

    public AudioClip DGo321Sound;

    public AudioClip DGoGoSound;

    /// <summary>
    /// The looping engine source whose pitch CheckGkazi writes each physics step. The pause button
    /// stops it and the back button restarts it.
    /// </summary>
    private AudioSource CarAudio;

    private AudioSource RodesHitAudio;

    /// <summary>
    /// No clip is assigned to this source. It is used through PlayOneShot with RodesHitSound at
    /// volume scale 0 and through Stop. CheckGkazi overwrites its volume with CarVolume/2 each
    /// step, replacing the value set in Awake.
    /// </summary>
    private AudioSource GenikoAudio;

    private AudioSource WinAudio;

    private AudioSource Go321Audio;

    private AudioSource GoGoAudio;

    /// <summary>
    /// Wheel objects that CheckGkazi destroys once their ground force passes the break threshold.
    /// Each one can be destroyed independently of the others.
    /// </summary>
    public GameObject RodaFR;

    public GameObject RodaFL;

    public GameObject RodaRR;

    public GameObject RodaRL;

    /// <summary>
    /// When CheckGkazi destroys a Roda object, the matching Xalasmeni object is moved to that
    /// object's position. Nothing in this class destroys or activates these objects.
    /// </summary>
    public GameObject RodaFRXalasmeni;

    public GameObject RodaFLXalasmeni;

    public GameObject RodaRRXalasmeni;

    public GameObject RodaRLXalasmeni;

    /// <summary>
    /// Start destroys eleven of these twelve objects and keeps the one whose number equals
    /// JSelectMenu.PioJeepExo.
    /// </summary>
    public GameObject Jeep01GameObject;

    public GameObject Jeep02GameObject;

    public GameObject Jeep03GameObject;

    public GameObject Jeep04GameObject;

    public GameObject Jeep05GameObject;

    public GameObject Jeep06GameObject;

    public GameObject Jeep07GameObject;

    public GameObject Jeep08GameObject;

    public GameObject Jeep09GameObject;

    public GameObject Jeep10GameObject;

    public GameObject Jeep11GameObject;

    public GameObject Jeep12GameObject;

    /// <summary>
    /// CheckGkazi copies each WheelCollider's rpm into these fields, or writes 0 once the collider
    /// is gone. That keeps the averages for EngineRPM and Speed dividing by four.
    /// </summary>
    public float FrontLeftWheelrpm;

    public float FrontRightWheelrpm;

    public float RealLeftWheelrpm;

    public float RealRightWheelrpm;

    public WheelCollider FrontLeftWheel;

    public WheelCollider FrontRightWheel;

    public Transform CenterOfMass;

    public WheelCollider RealLeftWheel;

    public WheelCollider RealRightWheel;

    /// <summary>
    /// Start sets this to 0. CheckIfPoint sets it to 99 when a finished lap fails to beat the
    /// Recors3 time, and OnGUI then shows the lose texture with no NEXT button. A value of 99 at
    /// the finish also skips all record and reward updates.
    /// </summary>
    [NonSerialized]
    public static int WhatPoint;

    /// <summary>
    /// CheckIfPoint finishes the race only when Point1 through Point4 all equal 1, and Point1 alone
    /// starts the lap clock. The finish panel writes 9999 to all four while it is shown, and its
    /// buttons set them back to 0.
    /// </summary>
    [NonSerialized]
    public static int Point1;

    [NonSerialized]
    public static int Point2;

    [NonSerialized]
    public static int Point3;

    [NonSerialized]
    public static int Point4;

    /// <summary>
    /// Written at the end of CheckGkazi on each physics step and read by OnGUI to aim the dial
    /// needle.
    /// </summary>
    [NonSerialized]
    public static float RigidbodyVelocityMagnitude;

    public GameObject CarObject;

    /// <summary>
    /// Shared 100-slot table. Slot 1 holds the running total that each win adds PosaLeftaWin to.
    /// Vehicle n uses slot 3n+15 for the engine level, 3n+16 for suspension and 3n+17 for wheels,
    /// so vehicle 12 reaches slot 53.
    /// </summary>
    [NonSerialized]
    public static float[] FilesDataDim = new float[100];

    /// <summary>
    /// Scratch WheelHit that CheckRodesGround reuses for all four wheels. Only its force is kept,
    /// copied out before the next wheel overwrites it.
    /// </summary>
    public WheelHit hit;

    /// <summary>
    /// Must hold at least one element. CheckGkazi indexes it with CurrentGear, and FixedUpdate
    /// resets that to 0 after every step.
    /// </summary>
    public float[] GearRatio;

    public int CurrentGear;

    /// <summary>
    /// Target needle angle in degrees, five times the body speed, recomputed on every GUI event.
    /// </summary>
    public float PosoRotateStrofometro;

    /// <summary>
    /// Sound-only rev value that CheckGkazi moves in small steps from UP and DOWN. It stays roughly
    /// between -0.6 and 0.8 and feeds only the engine pitch.
    /// </summary>
    public float GkaziSound;

    /// <summary>
    /// Mean absolute wheel rpm divided by 7.1. It drives the speed cap, the finish-panel freeze and
    /// PosoGlistraei. The default of 0.5 applies only until the first physics step.
    /// </summary>
    public float Speed = 0.5f;

    public GUIText SpeedText;

    /// <summary>
    /// Per-track lap records stored as "MM:SS.hh" strings and indexed by JSelectMenu.PistaSelect -
    /// 1. CheckIfPoint moves the old Recors1 entry into Recors2 on a new best, writes Recors2 on a
    /// second best, and only reads Recors3 as the time a lap must beat to win.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array Recors1 = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array Recors2 = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array Recors3 = new UnityScript.Lang.Array();

    [NonSerialized]
    public static UnityScript.Lang.Array Recors3Ckeck = new UnityScript.Lang.Array();

    /// <summary>
    /// CheckIfPoint stores "ok" at the track index whenever a lap beats the Recors3 time.
    /// </summary>
    [NonSerialized]
    public static UnityScript.Lang.Array OkNoPinakas = new UnityScript.Lang.Array();

    /// <summary>
    /// Recomputed every physics step from the engine upgrade level, so the inspector value is
    /// replaced.
    /// </summary>
    public float MaxSpeed = 120;

    /// <summary>
    /// Copy of GKAZI that the torque and brake code reads. It is only refreshed when one of the
    /// GKAZI steps in CheckGkazi changes the value.
    /// </summary>
    public float GetGkazi = 0.5f;

    public float EngineTorque = 600f;

    /// <summary>
    /// Torque used to compute the throttle. It is copied from EngineTorque in Start and again each
    /// physics step after the motor torques are written, so halving EngineTorque reaches the
    /// throttle one step later.
    /// </summary>
    public float Prosorina_EngineTorque;

    /// <summary>
    /// Makes the halving of EngineTorque after a lost wheel happen once per scene instead of on
    /// every step.
    /// </summary>
    private bool EngineTorqueHalved;

    /// <summary>
    /// Engine upgrade level read from slot 3n+15. It sets the torque in Start and the speed cap in
    /// CheckGkazi.
    /// </summary>
    public float PosoUpgradeEngine;

    /// <summary>
    /// Within this class, MaxEngineRPM and MinEngineRPM are read only by ShiftGears.
    /// </summary>
    public float MaxEngineRPM = 3100f;

    public float MinEngineRPM = 1000f;

    /// <summary>
    /// CheckGkazi removes motor torque from all wheels while EngineRPM is at or above this value.
    /// </summary>
    public float MaxStrofes = 2800f;

    public float EngineRPM;

    public float NaAfksaneteSound;

    public float ProsthetoSound;

    /// <summary>
    /// Motor torque computed in CheckGkazi. It is floored at -150 before being applied to any
    /// wheel.
    /// </summary>
    public float throttle;

    public float GetPliktroGkazi;

    public float JxInput;

    public float JyInput;

    public float JxInputUP = 0.1f;

    public float JyInputUP = 0.1f;

    public float GetTouchGkazi;

    public float PosoGrigoraNaEpanerxete;

    public Vector3 PosoRotateZ;

    public float PosoRotate;

    /// <summary>
    /// Stiffness values recorded right after Start builds each wheel's friction curves. CheckGkazi
    /// rewrites the live stiffness every step without reading these fields.
    /// </summary>
    public float FrontLeftWheelforwardFrictionstiffnessSAVE;

    public float FrontLeftWheelsidewaysFrictionstiffnessSAVE;

    public float FrontRightWheelforwardFrictionstiffnessSAVE;

    public float FrontRightWheelsidewaysFrictionstiffnessSAVE;

    public float RealLeftWheelforwardFrictionstiffnessSAVE;

    public float RealLeftWheelsidewaysFrictionstiffnessSAVE;

    public float RealRightWheelforwardFrictionstiffnessSAVE;

    public float RealRightWheelsidewaysFrictionstiffnessSAVE;

    /// <summary>
    /// Setting this to 1 makes CheckGkazi load every wheel with a force of 9000 once. It then
    /// changes the value to 888 so the trigger does not repeat.
    /// </summary>
    [NonSerialized]
    public static int DestroyAllWhells;

    /// <summary>
    /// Ground contact force of each wheel from the last CheckRodesGround, or 0 when the wheel is
    /// airborne. CheckGkazi uses the largest value for the damage gauge and each value to break its
    /// own wheel.
    /// </summary>
    public float FLhit;

    public float FRhit;

    public float RLhit;

    public float RRhit;

    /// <summary>
    /// Steering accumulator. It moves 0.02 per step while a side is held, returns 0.2 per step on
    /// release, and snaps to 0 inside plus or minus 0.22.
    /// </summary>
    public float TURN;

    public float HowTurn;

    public float FastTurn;

    public float LEFT;

    public float RIGHT;

    public float GetTURN;

    public float PosoGlistraei;

    /// <summary>
    /// Equals 1 while a nitro burn runs. The GUI button sets it, and ArrowNitro.PressNITRO is
    /// copied into it while no burn is running.
    /// </summary>
    [NonSerialized]
    public static int NitroOn;

    /// <summary>
    /// One-shot latch set by the Nitro button and consumed on the next NitroCheck.
    /// </summary>
    public int NitroBottonGUI;

    /// <summary>
    /// Burn timer. It rests at 2 and falls during a burn, so a value below 2 means a burn is in
    /// progress.
    /// </summary>
    public float NitroTime;

    /// <summary>
    /// Each press of the Nitro button decrements this value. The count label in OnGUI appears only
    /// while it is above 0.
    /// </summary>
    [NonSerialized]
    public static int NitroPosaExo;

    public float NitroSound;

    /// <summary>
    /// Drive input built up from UP and DOWN in fixed steps and kept near -1 to 1. It only changes
    /// after the countdown, apart from the small revving range used during it.
    /// </summary>
    public float GKAZI;

    public float UP;

    public float DOWN;

    /// <summary>
    /// Start overwrites these inspector values with 1, 0.01, 0.9, 0.04 and 9000 before building
    /// every wheel's friction curves from them.
    /// </summary>
    public float VextremumSlip = 1;

    public float VextremumValue = 50;

    public float VasymptoteSlip = 2;

    public float VasymptoteValue = 25;

    public float Vstiffness = 1;

    public float GlistreiMprosta;

    public float GlistreiPlai;

    public GUIText LapTimeText;

    public GUIText LapTimeTextShadow;

    [NonSerialized]
    public static float startTime;

    public float LapTime;

    public int iMinutes;

    public int iSeconds;

    public int iHundredths;

    /// <summary>
    /// 0 while racing, 1 while paused, 2 once the race is finished. Update and FixedUpdate do
    /// nothing in state 2.
    /// </summary>
    public int PauseMenu;

    public Texture icon;

    public Texture iconRestart;

    public Texture iconExit;

    public GUIText YouWinText;

    /// <summary>
    /// Divisor for the result texture size. Start sets it to 10, and OnGUI lowers it by 0.15 per
    /// repaint until it reaches 2.2, so the texture grows from a tenth of the screen width to about
    /// 45 percent.
    /// </summary>
    public float YouWinLost = 18;

    public Texture YouWinTexture;

    public Texture YouLoseTexture;

    public Texture YouWin1osTexture;

    public Texture YouWin2osTexture;

    public Texture YouWin3osTexture;

    public Texture SuspensionTisEkatoTexture;

    /// <summary>
    /// The damage gauge pipeline. The Float value is this step's percentage, FloatSave holds the
    /// current peak, Print eases toward that peak, and Int is Print truncated for display.
    /// </summary>
    public float SuspensionTisEkatoPrint;

    public int SuspensionTisEkatoInt;

    public float SuspensionTisEkatoFloat;

    public float SuspensionTisEkatoFloatSave;

    /// <summary>
    /// Stays 0 until a winning finish, then becomes 1, 2 or 3 depending on how far under the
    /// Recors3 time the lap was. It selects the place texture and the reward factor 4 minus place.
    /// </summary>
    [NonSerialized]
    public static int YouWinPosition;

    /// <summary>
    /// PosaLeftaExo is the slot 1 total read before a win, and PosaLeftaWin is the amount added to
    /// it and shown on the finish panel.
    /// </summary>
    public float PosaLeftaExo;

    public float PosaLeftaWin;

    /// <summary>
    /// Base camera distance, set to 42 in Start. OnGUI adds VelocityCameras to it.
    /// </summary>
    public float CameraDistanceSave;

    /// <summary>
    /// Eased copy of the body speed. OnGUI adds it to CameraDistanceSave and writes the sum to
    /// JSelectMenu.CameraDistance on every GUI event.
    /// </summary>
    [NonSerialized]
    public static float VelocityCameras;

    public string time1 = string.Empty;

    public string time2 = string.Empty;

    public string time3 = string.Empty;

    public float time1Float;

    public float time2Float;

    public float time3Float;

    public Font myFont1;

    public Font myFontNormal;

    public Texture CameraTexture;

    public Texture Go3Texture;

    public Texture Go2Texture;

    public Texture Go1Texture;

    public Texture GoGoTexture;

    /// <summary>
    /// Divisor for the countdown texture size. It starts at 5 and shrinks to 2.2, so the texture
    /// grows from a fifth of the screen to about 45 percent.
    /// </summary>
    public float Go321Float = 5;

    public float GoGoKathisterisi = 5;

    /// <summary>
    /// Countdown state: 4 before the first beep, then 3, 2 and 1 for the numbers, 0 for the go
    /// texture, -1 while that texture is held and -2 when done. CheckGkazi holds the brakes while
    /// the value is above 0 and ignores throttle until it reaches 0.
    /// </summary>
    public int Go321Int = 4;

    public float PosoUpgradeWheels;

    public float PosoUpgradeSuspension;

    /// <summary>
    /// Set to 1 when any wheel is torn off. It hides the Nitro count, hides the Nitro button unless
    /// AllLevelUnLockAndMoneyButton is 1, shows the broken panel below suspension level 10, and
    /// stops the gauge from falling. Pausing resets it to 0.
    /// </summary>
    [NonSerialized]
    public static int SuspensionBreak;

    public Texture StrofometroDiktis;

    public Texture StrofometroKantran;

    public float updateInterval = 0.5f;

    private float accum = 0f;

    private int frames = 0;

    private float timeleft;

    /// <summary>
    /// Current needle angle in degrees. OnGUI moves it toward PosoRotateStrofometro on each
    /// repaint.
    /// </summary>
    private float rotAngle;

    private Vector2 pivotPoint;

    [NonSerialized]
    public static int PosaFindXomaClone;

    /// <summary>
    /// Refilled on every OnGUI call with all objects tagged XomaClone. Its length goes into the
    /// static PosaFindXomaClone.
    /// </summary>
    public GameObject[] FindXomaClone;

    /// <summary>
    /// Draws the start countdown. OnGUI calls it only during Repaint, so each state advances once
    /// per rendered frame. States 3, 2 and 1 lower Go321Float by 1.4 per second from 5 to 2.2,
    /// about 2 seconds each, then reset it and beep. The checks are sequential ifs, so a state
    /// change falls into the next block in the same call and that frame draws both the old and the
    /// new texture.
    /// </summary>
    public virtual void Go321Function()
    {
        // State 4 only plays the first beep and then drops straight into the state 3 block below.
        if (Go321Int == 4)
        {
            Go321Int--;
            Go321Audio.Play();
        }

        if (Go321Int == 3)
        {
            if (!(Go321Float <= 2.2f))
            {
                Go321Float -= Time.deltaTime * 1.4f;
            }
            else
            {
                Go321Int--;
                Go321Float = 5;
                Go321Audio.Play();
            }

            // Every stage uses the same rect: x at width/2.9, y from integer divisions of the
            // screen height and the Go3Texture height, and size width/Go321Float by
            // height/Go321Float. On an 800 by 480 screen the box is 160 by 96 at a divisor of 5
            // and about 364 by 218 at 2.2.
            GUI.Label(
                new Rect(
                    Screen.width / 2.9f, Screen.height / 100 - Go3Texture.height / 9,
                    Screen.width / Go321Float, Screen.height / Go321Float), new GUIContent(this.Go3Texture));
        }

        if (Go321Int == 2)
        {
            if (!(Go321Float <= 2.2f))
            {
                Go321Float -= Time.deltaTime * 1.4f;
            }
            else
            {
                Go321Int--;
                Go321Float = 5;
                Go321Audio.Play();
            }

            GUI.Label(
                new Rect(
                    Screen.width / 2.9f, Screen.height / 100 - Go3Texture.height / 9,
                    Screen.width / Go321Float, Screen.height / Go321Float), new GUIContent(this.Go2Texture));
        }

        if (Go321Int == 1)
        {
            if (!(Go321Float <= 2.2f))
            {
                Go321Float -= Time.deltaTime * 1.4f;
            }
            else
            {
                Go321Int--;
                Go321Float = 5;
                // Leaving state 1 plays the GoGo clip instead of the countdown beep.
                GoGoAudio.Play();
            }

            GUI.Label(
                new Rect(
                    Screen.width / 2.9f, Screen.height / 100 - Go3Texture.height / 9,
                    Screen.width / Go321Float, Screen.height / Go321Float), new GUIContent(this.Go1Texture));
        }

        // State 0 grows the go texture but does not reset Go321Float on exit. State -1 therefore
        // keeps drawing it at full size.
        if (Go321Int == 0)
        {
            if (!(Go321Float <= 2.2f))
            {
                Go321Float -= Time.deltaTime * 1.4f;
            }
            else
            {
                Go321Int--;
            }

            GUI.Label(
                new Rect(
                    Screen.width / 2.9f, Screen.height / 100 - Go3Texture.height / 9,
                    Screen.width / Go321Float, Screen.height / Go321Float), new GUIContent(this.GoGoTexture));
        }

        // State -1 holds the go texture while GoGoKathisterisi falls from 5 to 2.2 at 1.3 per
        // second, roughly 2.2 seconds. It then moves to -2, where no block matches and nothing is
        // drawn.
        if (Go321Int == -1)
        {
            if (!(GoGoKathisterisi <= 2.2f))
            {
                GoGoKathisterisi -= Time.deltaTime * 1.3f;
            }
            else
            {
                Go321Int--;
                GoGoKathisterisi = 5;
            }

            GUI.Label(
                new Rect(
                    Screen.width / 2.9f, Screen.height / 100 - Go3Texture.height / 9,
                    Screen.width / Go321Float, Screen.height / Go321Float), new GUIContent(this.GoGoTexture));
        }
    }

    /// <summary>
    /// Unity calls this several times per frame for layout, input and repaint. Every timed
    /// animation inside is therefore gated on EventType.Repaint so it advances once per frame,
    /// while buttons react on their input events. The needle rotation is applied last so that it
    /// rotates only the needle.
    /// </summary>
    public virtual void OnGUI()
    {
        // The tag search runs on every GUI event, and the count is published through the static
        // field.
        FindXomaClone = GameObject.FindGameObjectsWithTag("XomaClone");
        PosaFindXomaClone = FindXomaClone.Length;
        // Screens narrower than 500 pixels get GuiSkin1, and wider ones get GuiSkin2.
        if (Screen.width < 500)
        {
            GUI.skin = GuiSkin1;
        }
        else
        {
            GUI.skin = GuiSkin2;
        }

        if (Event.current.type == EventType.Repaint)
        {
            this.Go321Function();
        }
        // The & operator binds tighter than ||. The button therefore shows when
        // AllLevelUnLockAndMoneyButton is 1, or when PistaSelect is 0 and no wheel has broken.
        if (JSelectMenu.AllLevelUnLockAndMoneyButton == 1 ||
            JSelectMenu.PistaSelect == 0 & SuspensionBreak == 0)
                if (GUI.Button(
                    new Rect(
                        Screen.width / 90, Screen.height / 3, Screen.width / 10, Screen.height / 20),
                    "Nitro"))
                {
                    NitroBottonGUI = 1;
                    --NitroPosaExo;
                }

        // The count stays hidden during a burn and after a wheel break. During a burn NitroTime
        // drops below 2, and it is reset to 2 when the burn ends.
        if (NitroPosaExo > 0 && !(NitroTime < 2) && SuspensionBreak == 0)
        {
            GUI.color = Color.blue;
            GUI.Label(
                new Rect(Screen.width / 99, Screen.height / 1.6f, Screen.width / 2, Screen.height / 8),
                NitroPosaExo + " ");
            GUI.color = Color.white;
        }

        // Top offset for the lap clock and pause buttons: height/9 when LiteOrFull is 0, 5 pixels
        // when it is 1, and 0 for any other value.
        int placepauze = 0;
        if (JSelectMenu.LiteOrFull == 0)
        {
            placepauze = Screen.height / 9;
        }

        if (JSelectMenu.LiteOrFull == 1)
        {
            placepauze = 5;
        }

        GUI.Label(
            new Rect(
                0 - Screen.width / 50,
                Screen.height / 5.2f,
                Screen.width / 2,
                Screen.height / 8),
            SuspensionTisEkatoTexture);
        // The colour bands apply to the percentage text only: up to 15 green, 16 to 40
        // yellow-green, 41 to 60 yellow, 61 to 80 orange, and above 80 red. GUI.color returns to
        // white right after the label.
        if (SuspensionTisEkatoInt <= 15)
        {
            GUI.color = Color.green;
        }

        if (SuspensionTisEkatoInt > 15 && (SuspensionTisEkatoInt <= 40))
        {
            GUI.color = new Color(0.5f, 1, 0, 1);
        }

        if (SuspensionTisEkatoInt > 40 && (SuspensionTisEkatoInt <= 60))
        {
            GUI.color = Color.yellow;
        }

        if (SuspensionTisEkatoInt > 60 && (SuspensionTisEkatoInt <= 80))
        {
            GUI.color = new Color(1, 0.5f, 0, 1);
        }

        if (SuspensionTisEkatoInt > 80)
        {
            GUI.color = Color.red;
        }

        GUI.Label(
            new Rect(
                Screen.width / 15,
                Screen.height / 4.5f,
                Screen.width / 2,
                Screen.height / 8),
            SuspensionTisEkatoInt + "%");
        GUI.color = Color.white;
        // The broken panel appears only when the suspension level is under 10. At level 10 or
        // above, CheckGkazi also adds 4000 to the break threshold.
        if (SuspensionBreak == 1 && !(PosoUpgradeSuspension >= 10))
        {
            GUI.Box(
                new Rect(Screen.width / 10, Screen.height / 3.5f, Screen.width / 1.228f,
                    Screen.height / 2.6f),
                " Suspension Broken \n \n IMPORTANT: \n ");
            GUI.color = Color.green;
            GUI.Label(
                new Rect(Screen.width / 2.8f, Screen.height / 2.2f, Screen.width / 2.5f, Screen.height / 1.2f),
                "Upgrade  Suspension");
            GUI.color = Color.white;
        }

        // VelocityCameras climbs 0.8 per second while the body is faster and falls 0.4 per second
        // while it is slower. Starting from 0 at a steady 20 units per second, it takes 25 seconds
        // to catch up, moving CameraDistance from 42 to 62.
        if (Event.current.type == EventType.Repaint && !(this.rigidbody.velocity.magnitude <= VelocityCameras))
        {
            VelocityCameras += Time.deltaTime * 0.8f;
        }

        if (Event.current.type == EventType.Repaint && !(this.rigidbody.velocity.magnitude >= VelocityCameras))
        {
            VelocityCameras -= Time.deltaTime * 0.4f;
        }

        JSelectMenu.CameraDistance = CameraDistanceSave + VelocityCameras;
        // The pause button is only drawn while racing. It stops the engine loop and plays
        // RodesHitSound through GenikoAudio at volume scale 0.
        if (PauseMenu == 0)
        {
            GUI.skin.font = myFontNormal;
            if (GUI.Button(
                new Rect(
                    (float)(Screen.width / 1.12), placepauze, Screen.width / 10, Screen.height / 20),
                "| |"))
            {
                this.PauseMenu = 1;
                this.CarAudio.Stop();
                this.GenikoAudio.PlayOneShot(this.RodesHitSound, 0f);
            }
        }

        // Lap clock label. It shows the text that DisplayTime last wrote, next to the icon
        // texture.
        GUI.skin.font = this.myFont1;
        GUI.Label(
            new Rect(0, placepauze, Screen.width / 2, Screen.height / 15),
            new GUIContent(this.LapTimeText.text, this.icon));
        GUI.skin.font = myFontNormal;
        // While paused, time stops and SuspensionBreak is cleared on each GUI event, which removes
        // the broken panel. The back button sits in the pause button's rect and replaces it while
        // PauseMenu is 1.
        if (PauseMenu == 1)
        {
            Time.timeScale = 0f;
            SuspensionBreak = 0;
            GUI.Box(
                new Rect(Screen.width / 10, Screen.height / 3.5f, Screen.width / 1.228f, Screen.height / 2.6f),
                " PAUSE \n  \n ");
            GUI.skin.font = myFontNormal;
            if (GUI.Button(
                new Rect(
                    (float)(Screen.width / 1.12), placepauze, Screen.width / 10, Screen.height / 20),
                "<-"))
            {
                this.PauseMenu = 0;
                Time.timeScale = 1f;
                this.CarAudio.Play();
            }

            GUI.skin.font = this.myFont1;
            if (GUI.Button(
                new Rect(Screen.width / 9, Screen.height / 2f, Screen.width / 5, Screen.height / 9),
                new GUIContent("RESTART")))
            {
                this.PauseMenu = 0;
                Time.timeScale = 1f;
                // Restart reloads scene index 1, and EXIT below loads scene 0. Both restore
                // timeScale first, because Time.timeScale is global and a value of 0 would carry
                // into the loaded scene.
                Application.LoadLevel(1);
            }

            GUI.skin.font = this.myFont1;
            if (GUI.Button(
                new Rect(Screen.width / 1.42f, Screen.height / 2f, Screen.width / 5, Screen.height / 9),
                new GUIContent("EXIT")))
            {
                this.PauseMenu = 0;
                Time.timeScale = 1f;
                Application.LoadLevel(0);
            }
        }

        // Finish panel, entered when CheckIfPoint sets PauseMenu to 2. Time runs at 0.9 until the
        // car is nearly still (Speed at most 2 and body speed under 1), then stops. Update and
        // FixedUpdate skip their work in this state, so nothing overwrites the values written
        // here.
        if (PauseMenu == 2)
        {
            Time.timeScale = 0.9f;
            if (!(Speed > 2))
            {
                if (!(this.rigidbody.velocity.magnitude >= 1))
                {
                    Time.timeScale = 0f;
                }
            }

            // Every present wheel gets a stiffness of Vstiffness times 16 on both curves, which is
            // 144000 with the Start value of 9000. CheckGkazi, which normally resets stiffness
            // each step, does not run in this state.
            if (this.FrontLeftWheel != null)
            {
                WheelFrictionCurve forwardFriction = this.FrontLeftWheel.forwardFriction;
                forwardFriction.stiffness = this.Vstiffness * 16;
                this.FrontLeftWheel.forwardFriction = forwardFriction;
                WheelFrictionCurve sidewaysFriction = this.FrontLeftWheel.sidewaysFriction;
                sidewaysFriction.stiffness = this.Vstiffness * 16;
                this.FrontLeftWheel.sidewaysFriction = sidewaysFriction;
            }

            if (this.FrontRightWheel != null)
            {
                WheelFrictionCurve forwardFriction = this.FrontRightWheel.forwardFriction;
                forwardFriction.stiffness = this.Vstiffness * 16;
                this.FrontRightWheel.forwardFriction = forwardFriction;
                WheelFrictionCurve sidewaysFriction = this.FrontRightWheel.sidewaysFriction;
                sidewaysFriction.stiffness = this.Vstiffness * 16;
                this.FrontRightWheel.sidewaysFriction = sidewaysFriction;
            }

            if (this.RealLeftWheel != null)
            {
                WheelFrictionCurve forwardFriction = this.RealLeftWheel.forwardFriction;
                forwardFriction.stiffness = this.Vstiffness * 16;
                this.RealLeftWheel.forwardFriction = forwardFriction;
                WheelFrictionCurve sidewaysFriction = this.RealLeftWheel.sidewaysFriction;
                sidewaysFriction.stiffness = this.Vstiffness * 16;
                this.RealLeftWheel.sidewaysFriction = sidewaysFriction;
            }

            if (this.RealRightWheel != null)
            {
                WheelFrictionCurve forwardFriction = this.RealRightWheel.forwardFriction;
                forwardFriction.stiffness = this.Vstiffness * 16;
                this.RealRightWheel.forwardFriction = forwardFriction;
                WheelFrictionCurve sidewaysFriction = this.RealRightWheel.sidewaysFriction;
                sidewaysFriction.stiffness = this.Vstiffness * 16;
                this.RealRightWheel.sidewaysFriction = sidewaysFriction;
            }

            GUI.Box(
                new Rect(Screen.width / 10, Screen.height / 3.85f, Screen.width / 1.228f, Screen.height / 2.6f),
                "  \n  \n ");
            // Written on every GUI event while the panel is shown, so no checkpoint flag reads 1.
            // A button resets them to 0 before loading.
            Point1 = 9999;
            Point2 = 9999;
            Point3 = 9999;
            Point4 = 9999;
            GUI.skin.font = myFont1;
            // Each way out of the panel clears the finish brake torques, resets the checkpoint
            // flags and the time scale, and then loads a scene.
            if (GUI.Button(
                new Rect(Screen.width / 9, Screen.height / 2f, Screen.width / 5, Screen.height / 9),
                new GUIContent("RESTART")))
            {
                Point1 = 0;
                Point2 = 0;
                Point3 = 0;
                Point4 = 0;
                if (this.FrontLeftWheel != null)
                {
                    this.FrontLeftWheel.brakeTorque = 0f;
                }

                if (this.FrontRightWheel != null)
                {
                    this.FrontRightWheel.brakeTorque = 0f;
                }

                if (this.RealLeftWheel != null)
                {
                    this.RealLeftWheel.brakeTorque = 0f;
                }

                if (this.RealRightWheel != null)
                {
                    this.RealRightWheel.brakeTorque = 0f;
                }

                this.PauseMenu = 0;
                Time.timeScale = 1f;
                Application.LoadLevel(1);
            }

            GUI.skin.font = this.myFont1;
            if (GUI.Button(
                new Rect(Screen.width / 1.42f, Screen.height / 2f, Screen.width / 5, Screen.height / 9),
                new GUIContent("EXIT")))
            {
                Point1 = 0;
                Point2 = 0;
                Point3 = 0;
                Point4 = 0;
                if (this.FrontLeftWheel != null)
                {
                    this.FrontLeftWheel.brakeTorque = 0f;
                }

                if (this.FrontRightWheel != null)
                {
                    this.FrontRightWheel.brakeTorque = 0f;
                }

                if (this.RealLeftWheel != null)
                {
                    this.RealLeftWheel.brakeTorque = 0f;
                }

                if (this.RealRightWheel != null)
                {
                    this.RealRightWheel.brakeTorque = 0f;
                }

                this.PauseMenu = 0;
                Time.timeScale = 1f;
                Application.LoadLevel(0);
            }

            GUI.color = Color.green;
            // Places 1 to 3 show the reward in green. Any other value shows "Try again".
            if (YouWinPosition == 1 || YouWinPosition == 2 || YouWinPosition == 3)
            {
                GUI.Label(
                    new Rect(
                        Screen.width / 2.3f, Screen.height / 3f, Screen.width / 5.5f, Screen.height / 1.2f),
                    "+ Cr " + PosaLeftaWin);
            }
            else
            {
                GUI.Label(
                    new Rect(Screen.width / 2.8f, Screen.height / 3f, Screen.width / 2.5f, Screen.height / 1.2f),
                    "Try again");
            }

            GUI.color = Color.white;
            if (YouWinPosition == 1)
            {
                GUI.Label(
                    new Rect(Screen.width / 5.3f, Screen.height / 3.3f, Screen.width / 5.5f, Screen.height / 5.2f),
                    this.YouWin1osTexture);
            }

            if (YouWinPosition == 2)
            {
                GUI.Label(
                    new Rect(Screen.width / 5.3f, Screen.height / 3.3f, Screen.width / 5.5f, Screen.height / 5.2f),
                    this.YouWin2osTexture);
            }

            if (YouWinPosition == 3)
            {
                GUI.Label(
                    new Rect(Screen.width / 5.3f, Screen.height / 3.3f, Screen.width / 5.5f, Screen.height / 5.2f),
                    this.YouWin3osTexture);
            }

            // On a win the texture divisor drops by 0.15 per repaint with no time scaling, so
            // going from 10 to 2.2 takes 52 frames. NEXT advances JSelectMenu.PistaSelect by one
            // and reloads scene 1.
            if (WhatPoint != 99)
            {
                if (Event.current.type == EventType.Repaint && !(YouWinLost <= 2.2f))
                {
                    this.YouWinLost -= 0.15f;
                }

                GUI.Label(
                    new Rect(
                        Screen.width / 2.9f, Screen.height / 100 - YouWinTexture.height / 9,
                        Screen.width / YouWinLost, Screen.height / YouWinLost), new GUIContent(this.YouWinTexture));
                GUI.skin.font = myFont1;
                if (GUI.Button(
                    new Rect(Screen.width / 2.45f, Screen.height / 2.2f, Screen.width / 5, Screen.height / 6),
                    new GUIContent("NEXT")))
                {
                    Point1 = 0;
                    Point2 = 0;
                    Point3 = 0;
                    Point4 = 0;
                    if (this.FrontLeftWheel != null)
                    {
                        this.FrontLeftWheel.brakeTorque = 0f;
                    }

                    if (this.FrontRightWheel != null)
                    {
                        this.FrontRightWheel.brakeTorque = 0f;
                    }

                    if (this.RealLeftWheel != null)
                    {
                        this.RealLeftWheel.brakeTorque = 0f;
                    }

                    if (this.RealRightWheel != null)
                    {
                        this.RealRightWheel.brakeTorque = 0f;
                    }

                    this.PauseMenu = 0;
                    Time.timeScale = 1f;
                    JSelectMenu.PistaSelect += 1;
                    Application.LoadLevel(1);
                }
            }
            else
            {
                // On a loss the same growth shows the lose texture and no NEXT button. The y
                // offset still uses YouWinTexture's height.
                if (Event.current.type == EventType.Repaint && !(YouWinLost <= 2.2f))
                {
                    this.YouWinLost -= 0.15f;
                }

                GUI.Label(
                    new Rect(
                        Screen.width / 2.9f, Screen.height / 100 - YouWinTexture.height / 9,
                        Screen.width / YouWinLost, Screen.height / YouWinLost), new GUIContent(this.YouLoseTexture));
            }
        }

        // Dial face at the bottom centre. Its size uses width/8 while the needle uses width/9, and
        // both x offsets subtract a half size derived from the screen height.
        GUI.Label(
            new Rect(
                Screen.width / 2 - Screen.height / 8 / 2, Screen.height / 1 - Screen.height / 8 / 2,
                Screen.width / 8, Screen.height / 8), new GUIContent(this.StrofometroKantran));
        // The pivot is the bottom centre of the screen. RotateAroundPivot changes GUI.matrix for
        // everything drawn after it in this call, which is why the needle is drawn last.
        this.pivotPoint = new Vector2(Screen.width / 2, Screen.height / 1);
        GUIUtility.RotateAroundPivot(this.rotAngle, this.pivotPoint);
        GUI.Label(
            new Rect(
                Screen.width / 2 - Screen.height / 9 / 2, Screen.height / 1 - Screen.height / 9 / 2,
                Screen.width / 9, Screen.height / 9), new GUIContent(this.StrofometroDiktis));
        // The needle target is five degrees per unit of body speed, so a speed of 10 gives 50
        // degrees. On each repaint the angle moves toward the target at (55 minus speed) degrees
        // per second, which is 45 degrees per second at speed 10.
        this.PosoRotateStrofometro = RigidbodyVelocityMagnitude * 5;
        if (Event.current.type == EventType.Repaint && !(this.PosoRotateStrofometro <= this.rotAngle))
        {
            this.rotAngle += Time.deltaTime * (55 - RigidbodyVelocityMagnitude);
        }

        if (Event.current.type == EventType.Repaint && !(this.PosoRotateStrofometro >= this.rotAngle))
        {
            this.rotAngle -= Time.deltaTime * (55 - RigidbodyVelocityMagnitude);
        }
    }

    /// <summary>
    /// Creates six AudioSources at runtime, one per clip, so they exist before Start or any update
    /// uses them. Volumes derive from CarVolume after it is scaled by 0.4. With the default of 1
    /// that gives 0.4 for the engine and hit sources, 0.8 for win, 0.32 for the countdown and 0.4
    /// for go.
    /// </summary>
    public virtual void Awake()
    {
        this.car = (PlayerCar_SUBARU) this.transform.GetComponent(typeof(PlayerCar_SUBARU));
        this.CarVolume *= 0.4f;
        this.CarAudio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.CarAudio.loop = true;
        this.CarAudio.playOnAwake = true;
        this.CarAudio.clip = this.DCar;
        this.CarAudio.volume = this.CarVolume;
        this.RodesHitAudio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.RodesHitAudio.loop = false;
        this.RodesHitAudio.playOnAwake = true;
        this.RodesHitAudio.clip = this.RodesHitSound;
        this.RodesHitAudio.volume = this.CarVolume;
        this.GenikoAudio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.GenikoAudio.loop = false;
        this.GenikoAudio.playOnAwake = false;
        this.GenikoAudio.volume = this.CarVolume * 80;
        this.GenikoAudio.Play();
        this.WinAudio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.WinAudio.loop = false;
        this.WinAudio.playOnAwake = true;
        this.WinAudio.clip = this.DWinSound;
        this.WinAudio.volume = this.CarVolume * 2;
        this.Go321Audio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.Go321Audio.loop = false;
        this.Go321Audio.playOnAwake = true;
        this.Go321Audio.clip = this.DGo321Sound;
        this.Go321Audio.volume = this.CarVolume * 0.8f;
        this.Go321Audio.pitch = 1f;
        this.GoGoAudio = (AudioSource) this.gameObject.AddComponent(typeof(AudioSource));
        this.GoGoAudio.loop = false;
        this.GoGoAudio.playOnAwake = true;
        this.GoGoAudio.clip = this.DGoGoSound;
        this.GoGoAudio.volume = this.CarVolume * 1;
        this.GoGoAudio.pitch = 1f;
    }

    /// <summary>
    /// Sets up the race. It keeps the chosen body, reads upgrade levels from FilesDataDim, resets
    /// shared statics, tunes the rigidbody and writes spring and friction curves for the wheels.
    /// Unlike later methods it uses the four WheelColliders without null checks, so all four must
    /// be assigned.
    /// </summary>
    public virtual void Start()
    {
        this.timeleft = this.updateInterval;
        // A PioJeepExo of 0 falls back to vehicle 6 and writes 9 into its suspension slot, 6*3+16
        // = 34.
        if (JSelectMenu.PioJeepExo == 0)
        {
            JSelectMenu.PioJeepExo = 6;
            FilesDataDim[(int) (JSelectMenu.PioJeepExo * 3 + 16)] = 9;
        }

        if (this.PosoUpgradeEngine == 0)
        {
            this.PosoUpgradeEngine = 2;
        }

        // The engine level comes from slot 3n+15, which is slot 33 for vehicle 6.
        this.PosoUpgradeEngine = FilesDataDim[(int) (JSelectMenu.PioJeepExo * 3 + 15)];
        // Each branch destroys the other eleven bodies and sets EngineTorque to 2900 plus 100 per
        // engine level, so level 3 gives 3200. A value outside 1 to 12 destroys nothing and keeps
        // the inspector torque.
        if (JSelectMenu.PioJeepExo == 1)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 2)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 3)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 4)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 5)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 6)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 7)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 8)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 9)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 10)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 11)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep12GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        if (JSelectMenu.PioJeepExo == 12)
        {
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep01GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep02GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep03GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep04GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep05GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep06GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep07GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep08GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep09GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep10GameObject);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.Jeep11GameObject);
            this.EngineTorque = 2900 + this.PosoUpgradeEngine * 100;
        }

        // Statics keep their values across scene loads, so every shared flag, counter and
        // checkpoint is reset here before the race begins.
        this.Prosorina_EngineTorque = this.EngineTorque;
        this.NitroBottonGUI = 0;
        NitroOn = 0;
        this.NitroTime = 2;
        NitroPosaExo = 0;
        this.SuspensionTisEkatoPrint = 0;
        SuspensionBreak = 0;
        YouWinPosition = 0;
        this.NaAfksaneteSound = 0;
        this.ProsthetoSound = 0;
        this.GkaziSound = 0;
        this.Go321Int = 4;
        this.Go321Float = 5;
        this.YouWinLost = 10;
        this.PauseMenu = 0;
        // FILES.ReadFile is called here and again at the finish in CheckIfPoint, before the record
        // lists are read.
        FILES.ReadFile();
        this.CameraDistanceSave = 42;
        VelocityCameras = 0;
        // Body physics are set in code and override the inspector: mass 17, almost no drag, and
        // interpolation so rendering is smoothed between physics steps.
        this.rigidbody.mass = 17;
        this.rigidbody.drag = 0.001f;
        this.rigidbody.angularDrag = 0.1f;
        this.rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
        DestroyAllWhells = 0;
        this.FLhit = 0;
        this.FRhit = 0;
        this.RLhit = 0;
        this.RRhit = 0;
        WhatPoint = 0;
        Point1 = 0;
        Point2 = 0;
        Point3 = 0;
        Point4 = 0;
        this.FrontLeftWheel.suspensionDistance = 0.5f;
        this.FrontRightWheel.suspensionDistance = 0.5f;
        this.RealLeftWheel.suspensionDistance = 0.5f;
        this.RealRightWheel.suspensionDistance = 0.5f;
        /* suspensionSpring: Determina la fuerza de la suspension. */
        int _suspensionSpring;
        _suspensionSpring = 85;
        // JointSpring is a struct, so each wheel's spring is copied, edited and assigned back.
        // Writing a field through the property directly would not compile in C#.
        JointSpring _suspensionSpring2;
        _suspensionSpring2 = this.FrontLeftWheel.suspensionSpring;
        _suspensionSpring2.spring = (float) _suspensionSpring;
        this.FrontLeftWheel.suspensionSpring = (JointSpring) _suspensionSpring2;
        int _suspensionSpring3;
        _suspensionSpring3 = 85;
        JointSpring _suspensionSpring4;
        _suspensionSpring4 = this.FrontRightWheel.suspensionSpring;
        _suspensionSpring4.spring = (float) _suspensionSpring3;
        this.FrontRightWheel.suspensionSpring = (JointSpring) _suspensionSpring4;
        int _suspensionSpring5;
        _suspensionSpring5 = 85;
        JointSpring _suspensionSpring6;
        _suspensionSpring6 = this.RealLeftWheel.suspensionSpring;
        _suspensionSpring6.spring = (float) _suspensionSpring5;
        this.RealLeftWheel.suspensionSpring = (JointSpring) _suspensionSpring6;
        int _suspensionSpring7;
        _suspensionSpring7 = 85;
        JointSpring _suspensionSpring8;
        _suspensionSpring8 = this.RealRightWheel.suspensionSpring;
        _suspensionSpring8.spring = (float) _suspensionSpring7;
        this.RealRightWheel.suspensionSpring = (JointSpring) _suspensionSpring8;
        /* dampner: Determina la fuerza de atenuacion*/
        float _suspensionDampner;
        _suspensionDampner = 8.5f;
        JointSpring _suspensionDampner2;
        _suspensionDampner2 = this.FrontLeftWheel.suspensionSpring;
        _suspensionDampner2.damper = (float) _suspensionDampner;
        this.FrontLeftWheel.suspensionSpring = (JointSpring) _suspensionDampner2;
        float _suspensionDampner3;
        _suspensionDampner3 = 8.5f;
        JointSpring _suspensionDampner4;
        _suspensionDampner4 = this.FrontRightWheel.suspensionSpring;
        _suspensionDampner4.damper = (float) _suspensionDampner3;
        this.FrontRightWheel.suspensionSpring = (JointSpring) _suspensionDampner4;
        float _suspensionDampner5;
        _suspensionDampner5 = 8.5f;
        JointSpring _suspensionDampner6;
        _suspensionDampner6 = this.RealLeftWheel.suspensionSpring;
        _suspensionDampner6.damper = (float) _suspensionDampner5;
        this.RealLeftWheel.suspensionSpring = (JointSpring) _suspensionDampner6;
        float _suspensionDampner7;
        _suspensionDampner7 = 8.5f;
        JointSpring _suspensionDampner8;
        _suspensionDampner8 = this.RealRightWheel.suspensionSpring;
        _suspensionDampner8.damper = (float) _suspensionDampner7;
        this.RealRightWheel.suspensionSpring = (JointSpring) _suspensionDampner8;
        // All four wheels get a mass of 1, and suspensionDistance is set to 0.5 just above.
        this.FrontLeftWheel.mass = 1;
        this.FrontRightWheel.mass = 1;
        this.RealLeftWheel.mass = 1;
        this.RealRightWheel.mass = 1;
        // These are the curve values every wheel receives below. Forward stiffness is Vstiffness
        // times GlistreiMprosta and sideways stiffness is Vstiffness times GlistreiPlai, both 9000
        // with the multipliers at 1.
        this.VextremumSlip = 1;
        this.VextremumValue = 0.01f;
        this.VasymptoteSlip = 0.9f;
        this.VasymptoteValue = 0.04f;
        this.Vstiffness = 9000;
        // Wheel upgrade level from slot 3n+17. CheckGkazi uses it each step to scale forward
        // stiffness.
        this.PosoUpgradeWheels = FilesDataDim[(int) (JSelectMenu.PioJeepExo * 3 + 17)];
        this.GlistreiMprosta = 1;
        this.GlistreiPlai = 1;
        // Each WheelFrictionCurve property is written with its own copy, edit and assign round
        // trip, because the curve is a struct. The pattern repeats for each wheel, forward curve
        // first and then sideways.
        float _forwardFrinctionExtremumSlip;
        _forwardFrinctionExtremumSlip = this.VextremumSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve;
        _WheelForwardFrictionCurve = this.FrontLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve.extremumSlip = (float) _forwardFrinctionExtremumSlip;
        this.FrontLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve;
        float _forwardFrictionextremumValue;
        _forwardFrictionextremumValue = this.VextremumValue;
        WheelFrictionCurve _WheelForwardFrictionCurve2;
        _WheelForwardFrictionCurve2 = this.FrontLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve2.extremumValue = (float) _forwardFrictionextremumValue;
        this.FrontLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve2;
        float _forwardFrictionasymptoteSlip;
        _forwardFrictionasymptoteSlip = this.VasymptoteSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve3;
        _WheelForwardFrictionCurve3 = this.FrontLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve3.asymptoteSlip = (float) _forwardFrictionasymptoteSlip;
        this.FrontLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve3;
        float _forwardFrictionasymptoteValue;
        _forwardFrictionasymptoteValue = this.VasymptoteValue;
        WheelFrictionCurve _WheelForwardFrictionCurve4;
        _WheelForwardFrictionCurve4 = this.FrontLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve4.asymptoteValue = (float) _forwardFrictionasymptoteValue;
        this.FrontLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve4;
        float _forwardFrictionstiffness;
        _forwardFrictionstiffness = this.Vstiffness * this.GlistreiMprosta;
        WheelFrictionCurve _WheelForwardFrictionCurve5;
        _WheelForwardFrictionCurve5 = this.FrontLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve5.stiffness = (float) _forwardFrictionstiffness;
        this.FrontLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve5;
        this.FrontLeftWheelforwardFrictionstiffnessSAVE = this.FrontLeftWheel.forwardFriction.stiffness;
        float _sidewaysFrictionExtremumSlip;
        _sidewaysFrictionExtremumSlip = this.VextremumSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve;
        _WheelSidewaysFrictionCurve = this.FrontLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve.extremumSlip = (float) _sidewaysFrictionExtremumSlip;
        this.FrontLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve;
        float _sidewaysFrictionextremumValue;
        _sidewaysFrictionextremumValue = this.VextremumValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve2;
        _WheelSidewaysFrictionCurve2 = this.FrontLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve2.extremumValue = (float) _sidewaysFrictionextremumValue;
        this.FrontLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve2;
        float _sidewaysFrictionasymptoteSlip;
        _sidewaysFrictionasymptoteSlip = this.VasymptoteSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve3;
        _WheelSidewaysFrictionCurve3 = this.FrontLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve3.asymptoteSlip = (float) _sidewaysFrictionasymptoteSlip;
        this.FrontLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve3;
        float _sidewaysFrictionasymptoteValue;
        _sidewaysFrictionasymptoteValue = this.VasymptoteValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve4;
        _WheelSidewaysFrictionCurve4 = this.FrontLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve4.asymptoteValue = (float) _sidewaysFrictionasymptoteValue;
        this.FrontLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve4;
        float _sidewaysFrictionstiffness;
        _sidewaysFrictionstiffness = this.Vstiffness * this.GlistreiPlai;
        WheelFrictionCurve _WheelSidewaysFrictionCurve5;
        _WheelSidewaysFrictionCurve5 = this.FrontLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve5.stiffness = (float) _sidewaysFrictionstiffness;
        this.FrontLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve5;
        this.FrontLeftWheelsidewaysFrictionstiffnessSAVE = this.FrontLeftWheel.sidewaysFriction.stiffness;
        float _forwardFrinctionExtremumSlip2;
        _forwardFrinctionExtremumSlip2 = this.VextremumSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve6;
        _WheelForwardFrictionCurve6 = this.FrontRightWheel.forwardFriction;
        _WheelForwardFrictionCurve6.extremumSlip = (float) _forwardFrinctionExtremumSlip2;
        this.FrontRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve6;
        float _forwardFrictionextremumValue2;
        _forwardFrictionextremumValue2 = this.VextremumValue;
        WheelFrictionCurve _WheelForwardFrictionCurve7;
        _WheelForwardFrictionCurve7 = this.FrontRightWheel.forwardFriction;
        _WheelForwardFrictionCurve7.extremumValue = (float) _forwardFrictionextremumValue2;
        this.FrontRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve7;
        float _forwardFrictionasymptoteSlip2;
        _forwardFrictionasymptoteSlip2 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve8;
        _WheelForwardFrictionCurve8 = this.FrontRightWheel.forwardFriction;
        _WheelForwardFrictionCurve8.asymptoteSlip = (float) _forwardFrictionasymptoteSlip2;
        this.FrontRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve8;
        float _forwardFrictionasymptoteValue2;
        _forwardFrictionasymptoteValue2 = this.VasymptoteValue;
        WheelFrictionCurve _WheelForwardFrictionCurve9;
        _WheelForwardFrictionCurve9 = this.FrontRightWheel.forwardFriction;
        _WheelForwardFrictionCurve9.asymptoteValue = (float) _forwardFrictionasymptoteValue2;
        this.FrontRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve9;
        float _forwardFrictionstiffness2;
        _forwardFrictionstiffness2 = this.Vstiffness * this.GlistreiMprosta;
        WheelFrictionCurve _WheelForwardFrictionCurve10;
        _WheelForwardFrictionCurve10 = this.FrontRightWheel.forwardFriction;
        _WheelForwardFrictionCurve10.stiffness = (float) _forwardFrictionstiffness2;
        this.FrontRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve10;
        this.FrontRightWheelforwardFrictionstiffnessSAVE = this.FrontRightWheel.forwardFriction.stiffness;
        float _sidewaysFrictionExtremumSlip2;
        _sidewaysFrictionExtremumSlip2 = this.VextremumSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve6;
        _WheelSidewaysFrictionCurve6 = this.FrontRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve6.extremumSlip = (float) _sidewaysFrictionExtremumSlip2;
        this.FrontRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve6;
        float _sidewaysFrictionextremumValue2;
        _sidewaysFrictionextremumValue2 = this.VextremumValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve7;
        _WheelSidewaysFrictionCurve7 = this.FrontRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve7.extremumValue = (float) _sidewaysFrictionextremumValue2;
        this.FrontRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve7;
        float _sidewaysFrictionasymptoteSlip2;
        _sidewaysFrictionasymptoteSlip2 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve8;
        _WheelSidewaysFrictionCurve8 = this.FrontRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve8.asymptoteSlip = (float) _sidewaysFrictionasymptoteSlip2;
        this.FrontRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve8;
        float _sidewaysFrictionasymptoteValue2;
        _sidewaysFrictionasymptoteValue2 = this.VasymptoteValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve9;
        _WheelSidewaysFrictionCurve9 = this.FrontRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve9.asymptoteValue = (float) _sidewaysFrictionasymptoteValue2;
        this.FrontRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve9;
        float _sidewaysFrictionstiffness2;
        _sidewaysFrictionstiffness2 = this.Vstiffness * this.GlistreiPlai;
        WheelFrictionCurve _WheelSidewaysFrictionCurve10;
        _WheelSidewaysFrictionCurve10 = this.FrontRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve10.stiffness = (float) _sidewaysFrictionstiffness2;
        this.FrontRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve10;
        this.FrontRightWheelsidewaysFrictionstiffnessSAVE = this.FrontRightWheel.sidewaysFriction.stiffness;
        float _forwardFrinctionExtremumSlip3;
        _forwardFrinctionExtremumSlip3 = this.VextremumSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve11;
        _WheelForwardFrictionCurve11 = this.RealLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve11.extremumSlip = (float) _forwardFrinctionExtremumSlip3;
        this.RealLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve11;
        float _forwardFrictionextremumValue3;
        _forwardFrictionextremumValue3 = this.VextremumValue;
        WheelFrictionCurve _WheelForwardFrictionCurve12;
        _WheelForwardFrictionCurve12 = this.RealLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve12.extremumValue = (float) _forwardFrictionextremumValue3;
        this.RealLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve12;
        float _forwardFrictionasymptoteSlip3;
        _forwardFrictionasymptoteSlip3 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve13;
        _WheelForwardFrictionCurve13 = this.RealLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve13.asymptoteSlip = (float) _forwardFrictionasymptoteSlip3;
        this.RealLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve13;
        float _forwardFrictionasymptoteValue3;
        _forwardFrictionasymptoteValue3 = this.VasymptoteValue;
        WheelFrictionCurve _WheelForwardFrictionCurve14;
        _WheelForwardFrictionCurve14 = this.RealLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve14.asymptoteValue = (float) _forwardFrictionasymptoteValue3;
        this.RealLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve14;
        float _forwardFrictionstiffness3;
        _forwardFrictionstiffness3 = this.Vstiffness * this.GlistreiMprosta;
        WheelFrictionCurve _WheelForwardFrictionCurve15;
        _WheelForwardFrictionCurve15 = this.RealLeftWheel.forwardFriction;
        _WheelForwardFrictionCurve15.stiffness = (float) _forwardFrictionstiffness3;
        this.RealLeftWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve15;
        this.RealLeftWheelforwardFrictionstiffnessSAVE = this.RealLeftWheel.forwardFriction.stiffness;
        float _sidewaysFrictionExtremumSlip3;
        _sidewaysFrictionExtremumSlip3 = this.VextremumSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve11;
        _WheelSidewaysFrictionCurve11 = this.RealLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve11.extremumSlip = (float) _sidewaysFrictionExtremumSlip3;
        this.RealLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve11;
        float _sidewaysFrictionextremumValue3;
        _sidewaysFrictionextremumValue3 = this.VextremumValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve12;
        _WheelSidewaysFrictionCurve12 = this.RealLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve12.extremumValue = (float) _sidewaysFrictionextremumValue3;
        this.RealLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve12;
        float _sidewaysFrictionasymptoteSlip3;
        _sidewaysFrictionasymptoteSlip3 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve13;
        _WheelSidewaysFrictionCurve13 = this.RealLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve13.asymptoteSlip = (float) _sidewaysFrictionasymptoteSlip3;
        this.RealLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve13;
        float _sidewaysFrictionasymptoteValue3;
        _sidewaysFrictionasymptoteValue3 = this.VasymptoteValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve14;
        _WheelSidewaysFrictionCurve14 = this.RealLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve14.asymptoteValue = (float) _sidewaysFrictionasymptoteValue3;
        this.RealLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve14;
        float _sidewaysFrictionstiffness3;
        _sidewaysFrictionstiffness3 = this.Vstiffness * this.GlistreiPlai;
        WheelFrictionCurve _WheelSidewaysFrictionCurve15;
        _WheelSidewaysFrictionCurve15 = this.RealLeftWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve15.stiffness = (float) _sidewaysFrictionstiffness3;
        this.RealLeftWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve15;
        this.RealLeftWheelsidewaysFrictionstiffnessSAVE = this.RealLeftWheel.sidewaysFriction.stiffness;
        float _forwardFrinctionExtremumSlip4;
        _forwardFrinctionExtremumSlip4 = this.VextremumSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve16;
        _WheelForwardFrictionCurve16 = this.RealRightWheel.forwardFriction;
        _WheelForwardFrictionCurve16.extremumSlip = (float) _forwardFrinctionExtremumSlip4;
        this.RealRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve16;
        float _forwardFrictionextremumValue4;
        _forwardFrictionextremumValue4 = this.VextremumValue;
        WheelFrictionCurve _WheelForwardFrictionCurve17;
        _WheelForwardFrictionCurve17 = this.RealRightWheel.forwardFriction;
        _WheelForwardFrictionCurve17.extremumValue = (float) _forwardFrictionextremumValue4;
        this.RealRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve17;
        float _forwardFrictionasymptoteSlip4;
        _forwardFrictionasymptoteSlip4 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelForwardFrictionCurve18;
        _WheelForwardFrictionCurve18 = this.RealRightWheel.forwardFriction;
        _WheelForwardFrictionCurve18.asymptoteSlip = (float) _forwardFrictionasymptoteSlip4;
        this.RealRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve18;
        float _forwardFrictionasymptoteValue4;
        _forwardFrictionasymptoteValue4 = this.VasymptoteValue;
        WheelFrictionCurve _WheelForwardFrictionCurve19;
        _WheelForwardFrictionCurve19 = this.RealRightWheel.forwardFriction;
        _WheelForwardFrictionCurve19.asymptoteValue = (float) _forwardFrictionasymptoteValue4;
        this.RealRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve19;
        float _forwardFrictionstiffness4;
        _forwardFrictionstiffness4 = this.Vstiffness * this.GlistreiMprosta;
        WheelFrictionCurve _WheelForwardFrictionCurve20;
        _WheelForwardFrictionCurve20 = this.RealRightWheel.forwardFriction;
        _WheelForwardFrictionCurve20.stiffness = (float) _forwardFrictionstiffness4;
        this.RealRightWheel.forwardFriction = (WheelFrictionCurve) _WheelForwardFrictionCurve20;
        this.RealRightWheelforwardFrictionstiffnessSAVE = this.RealRightWheel.forwardFriction.stiffness;
        float _sidewaysFrictionExtremumSlip4;
        _sidewaysFrictionExtremumSlip4 = this.VextremumSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve16;
        _WheelSidewaysFrictionCurve16 = this.RealRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve16.extremumSlip = (float) _sidewaysFrictionExtremumSlip4;
        this.RealRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve16;
        float _sidewaysFrictionextremumValue4;
        _sidewaysFrictionextremumValue4 = this.VextremumValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve17;
        _WheelSidewaysFrictionCurve17 = this.RealRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve17.extremumValue = (float) _sidewaysFrictionextremumValue4;
        this.RealRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve17;
        float _sidewaysFrictionasymptoteSlip4;
        _sidewaysFrictionasymptoteSlip4 = this.VasymptoteSlip;
        WheelFrictionCurve _WheelSidewaysFrictionCurve18;
        _WheelSidewaysFrictionCurve18 = this.RealRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve18.asymptoteSlip = (float) _sidewaysFrictionasymptoteSlip4;
        this.RealRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve18;
        float _sidewaysFrictionasymptoteValue4;
        _sidewaysFrictionasymptoteValue4 = this.VasymptoteValue;
        WheelFrictionCurve _WheelSidewaysFrictionCurve19;
        _WheelSidewaysFrictionCurve19 = this.RealRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve19.asymptoteValue = (float) _sidewaysFrictionasymptoteValue4;
        this.RealRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve19;
        float _sidewaysFrictionstiffness4;
        _sidewaysFrictionstiffness4 = this.Vstiffness * this.GlistreiPlai;
        WheelFrictionCurve _WheelSidewaysFrictionCurve20;
        _WheelSidewaysFrictionCurve20 = this.RealRightWheel.sidewaysFriction;
        _WheelSidewaysFrictionCurve20.stiffness = (float) _sidewaysFrictionstiffness4;
        this.RealRightWheel.sidewaysFriction = (WheelFrictionCurve) _WheelSidewaysFrictionCurve20;
        this.RealRightWheelsidewaysFrictionstiffnessSAVE = this.RealRightWheel.sidewaysFriction.stiffness;
    }

    /// <summary>
    /// Despite the name, this pushes the body down with a constant world-space force of 55. It is
    /// called from Update, so the push is added once per rendered frame rather than once per
    /// physics step.
    /// </summary>
    public virtual void SetupCenterOfMass()
    {
        this.rigidbody.AddForce(Vector3.up * -55);
    }

    /// <summary>
    /// Formats LapTime into LapTimeText and also keeps the split minutes, seconds and hundredths in
    /// fields, which CheckIfPoint reads at the finish. SpeedText is cleared to a single space.
    /// </summary>
    public virtual void DisplayTime()
    {
        // For a LapTime of 75.437 this gives 1 minute, 15 seconds and 43 hundredths (7543.7 mod
        // 100, truncated), shown as 01:15.43.
        iMinutes = (int)(LapTime / 60);
        iSeconds = (int)(LapTime % 60);
        iHundredths = (int)(LapTime * 100 % 100);
        LapTimeText.text = string.Format("{0:00}:{1:00}.{2:00}", iMinutes, iSeconds, iHundredths);
        SpeedText.text = " ";
    }

    /// <summary>
    /// Runs each frame from Update. Point1 starts the lap clock. Once all four flags are 1, the
    /// nested block compares the frozen lap with the track's three records, updates records, reward
    /// and place, brakes the car and sets PauseMenu to 2. That state stops Update calling this
    /// method, so the finish block runs once.
    /// </summary>
    public virtual void CheckIfPoint()
    {
        if (Point1 == 1)
        {
            // LapTime stops advancing once Point4 is 1, so the text that DisplayTime formatted
            // this frame matches the digits parsed below.
            if (Point4 != 1)
            {
                LapTime = Time.time - startTime;
            }

            if (Point2 == 1)
            {
                if (Point3 == 1)
                {
                    if (Point4 == 1)
                    {
                        FILES.ReadFile();
                        CarAudio.Stop();
                        GenikoAudio.PlayOneShot(RodesHitSound, 0f);
                        GenikoAudio.Stop();
                        RodesHitAudio.Stop();
                        CarVolume = 0;
                        // The digits are minutes unpadded plus two-digit seconds and hundredths.
                        // For 1:15.43 the string is "11543", and 11543/10000*6000 + 11543%10000 =
                        // 6000 + 1543 = 7543 hundredths. This holds because seconds stay below 60.
                        string LapTimeDigits = iMinutes.ToString();
                        if (iSeconds < 10)
                        {
                            LapTimeDigits += "0" + iSeconds;
                        }
                        else
                        {
                            LapTimeDigits += iSeconds.ToString();
                        }

                        if (iHundredths < 10)
                        {
                            LapTimeDigits += "0" + iHundredths;
                        }
                        else
                        {
                            LapTimeDigits += iHundredths.ToString();
                        }

                        int LapTimeHundredths = int.Parse(LapTimeDigits) / 10000 * 6000 + int.Parse(LapTimeDigits) % 10000;
                        // Records are stored as "MM:SS.hh", and the three substrings drop the
                        // separators. "01:20.00" becomes "012000", which is 12000, giving 6000 +
                        // 2000 = 8000 hundredths. A shorter string or non-digit text makes
                        // Substring or int.Parse throw.
                        string RecordDigits = (string) Recors1[(int) (JSelectMenu.PistaSelect - 1)];
                        RecordDigits = RecordDigits.Substring(0, 2) + RecordDigits.Substring(3, 2) + RecordDigits.Substring(6, 2);
                        int Recors1int = int.Parse(RecordDigits) / 10000 * 6000 + int.Parse(RecordDigits) % 10000;
                        RecordDigits = (string) Recors2[(int) (JSelectMenu.PistaSelect - 1)];
                        RecordDigits = RecordDigits.Substring(0, 2) + RecordDigits.Substring(3, 2) + RecordDigits.Substring(6, 2);
                        int Recors2int = int.Parse(RecordDigits) / 10000 * 6000 + int.Parse(RecordDigits) % 10000;
                        RecordDigits = (string) Recors3[(int) (JSelectMenu.PistaSelect - 1)];
                        RecordDigits = RecordDigits.Substring(0, 2) + RecordDigits.Substring(3, 2) + RecordDigits.Substring(6, 2);
                        int Recors3int = int.Parse(RecordDigits) / 10000 * 6000 + int.Parse(RecordDigits) % 10000;
                        // A WhatPoint of 99 skips all scoring and leaves the result as lost.
                        if (WhatPoint != 99)
                        {
                            // On a new best the old best drops to second place. Only beating the
                            // Recors3 time counts as a win.
                            if (LapTimeHundredths < Recors1int)
                            {
                                Recors2[(int) (JSelectMenu.PistaSelect - 1)] =
                                    Recors1[(int) (JSelectMenu.PistaSelect - 1)];
                                Recors1[(int) (JSelectMenu.PistaSelect - 1)] = LapTimeText.text;
                                if (LapTimeHundredths < Recors3int)
                                {
                                    OkNoPinakas[(int) (JSelectMenu.PistaSelect - 1)] = "ok";
                                    this.WinAudio.Play();
                                    // More than 400 hundredths under the Recors3 time is 1st, more
                                    // than 200 is 2nd, otherwise 3rd. With Recors3 at 8000 and a
                                    // lap of 7543, the lap is 457 under, so it is 1st.
                                    if (LapTimeHundredths < Recors3int - 400)
                                    {
                                        YouWinPosition = 1;
                                    }
                                    else
                                    {
                                        if (LapTimeHundredths < Recors3int - 200)
                                        {
                                            YouWinPosition = 2;
                                        }
                                        else
                                        {
                                            if (LapTimeHundredths < Recors3int)
                                            {
                                                YouWinPosition = 3;
                                            }
                                        }
                                    }

                                    // The reward is 250 times (4 minus place) times (PistaSelect/5
                                    // + 1). Place 1 on track 7 gives 250 × 3 × 2 = 1500, which is
                                    // added to slot 1 of FilesDataDim before FILES_DATA.SaveFile.
                                    this.PosaLeftaExo = FilesDataDim[1];
                                    this.PosaLeftaWin = 250 * (4 - YouWinPosition) *
                                                        ((int) (JSelectMenu.PistaSelect / 5) + 1);
                                    FilesDataDim[1] = this.PosaLeftaWin + this.PosaLeftaExo;
                                    FILES_DATA.SaveFile();
                                }
                                else
                                {
                                    WhatPoint = 99;
                                }

                                FILES.SaveFile();
                            }
                            else
                            {
                                // A second-best lap is scored in the same way.
                                if (LapTimeHundredths < Recors2int)
                                {
                                    Recors2[(int) (JSelectMenu.PistaSelect - 1)] = LapTimeText.text;
                                    if (LapTimeHundredths < Recors3int)
                                    {
                                        OkNoPinakas[(int) (JSelectMenu.PistaSelect - 1)] = "ok";
                                        this.WinAudio.Play();
                                        if (LapTimeHundredths < Recors3int - 400)
                                        {
                                            YouWinPosition = 1;
                                        }
                                        else
                                        {
                                            if (LapTimeHundredths < Recors3int - 200)
                                            {
                                                YouWinPosition = 2;
                                            }
                                            else
                                            {
                                                if (LapTimeHundredths < Recors3int)
                                                {
                                                    YouWinPosition = 3;
                                                }
                                            }
                                        }

                                        this.PosaLeftaExo = FilesDataDim[1];
                                        this.PosaLeftaWin = 250 * (4 - YouWinPosition) *
                                                            ((int) (JSelectMenu.PistaSelect / 5) + 1);
                                        FilesDataDim[1] = this.PosaLeftaWin + this.PosaLeftaExo;
                                        FILES_DATA.SaveFile();
                                    }
                                    else
                                    {
                                        WhatPoint = 99;
                                    }

                                    FILES.SaveFile();
                                }
                                else
                                {
                                    // When no record is beaten, the lap still wins if it is under
                                    // the Recors3 time, and only then does FILES.SaveFile run.
                                    if (LapTimeHundredths < Recors3int)
                                    {
                                        OkNoPinakas[(int) (JSelectMenu.PistaSelect - 1)] = "ok";
                                        this.WinAudio.Play();
                                        if (LapTimeHundredths < Recors3int - 400)
                                        {
                                            YouWinPosition = 1;
                                        }
                                        else
                                        {
                                            if (LapTimeHundredths < Recors3int - 200)
                                            {
                                                YouWinPosition = 2;
                                            }
                                            else
                                            {
                                                if (LapTimeHundredths < Recors3int)
                                                {
                                                    YouWinPosition = 3;
                                                }
                                            }
                                        }

                                        this.PosaLeftaExo = FilesDataDim[1];
                                        this.PosaLeftaWin = 250 * (4 - YouWinPosition) *
                                                            ((int) (JSelectMenu.PistaSelect / 5) + 1);
                                        FilesDataDim[1] = this.PosaLeftaWin + this.PosaLeftaExo;
                                        FILES_DATA.SaveFile();
                                        FILES.SaveFile();
                                    }
                                    else
                                    {
                                        WhatPoint = 99;
                                    }
                                }
                            }
                        }

                        // Heavy brake torque goes on each present wheel, slightly different per
                        // corner, before switching to the finish panel. PauseMenu 2 stops
                        // FixedUpdate from releasing these brakes.
                        if (this.FrontLeftWheel != null)
                        {
                            this.FrontLeftWheel.brakeTorque = 2150f;
                        }

                        if (this.FrontRightWheel != null)
                        {
                            this.FrontRightWheel.brakeTorque = 2215f;
                        }

                        if (this.RealLeftWheel != null)
                        {
                            this.RealLeftWheel.brakeTorque = 2140f;
                        }

                        if (this.RealRightWheel != null)
                        {
                            this.RealRightWheel.brakeTorque = 2140f;
                        }

                        this.PauseMenu = 2;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Starts and times a nitro burn. A GUI press takes priority over the ArrowNitro input, which
    /// is read only while no burn is running. A burn lasts while NitroTime falls from 2 at 1.8 per
    /// second, about 1.1 seconds of game time. It pushes the body with a constant world-space force
    /// along negative x, once per Update.
    /// </summary>
    public virtual void NitroCheck()
    {
        if (this.NitroBottonGUI == 1)
        {
            NitroOn = 1;
            this.NitroBottonGUI = 0;
        }
        else
        {
            if (NitroOn <= 0)
            {
                NitroOn = (int) ArrowNitro.PressNITRO;
            }
        }

        if (NitroOn == 1)
        {
            this.NitroTime -= Time.deltaTime * 1.8f;
            if (this.NitroTime <= 0 || this.PauseMenu == 2)
            {
                this.NitroTime = 2;
                NitroOn = 0;
            }

            this.rigidbody.AddForce(new Vector3(-80, 0, 0));
        }
    }

    /// <summary>
    /// Main physics-step driving routine, run after CheckRodesGround so it sees this step's wheel
    /// forces. It updates the damage gauge and breaks overloaded wheels, derives EngineRPM and
    /// Speed, sets engine pitch, and halves torque after a wheel loss. It then moves the sound and
    /// throttle values, computes throttle and brakes, applies capped motor torque, resets friction
    /// and publishes body speed. Later brake writes override earlier ones in the same step.
    /// </summary>
    public virtual void CheckGkazi()
    {
        float _CarVolumeAndGenikoSound = CarVolume / 2;
        float _PosoHitOkNo;
        // The break threshold comes from the suspension level in slot 3n+16: 4200 plus 250 per
        // level, plus a further 4000 from level 10 up. Level 4 gives 5200, and level 10 gives
        // 10700, which is above the 9000 that DestroyAllWhells applies.
        PosoUpgradeSuspension = FilesDataDim[(int) (JSelectMenu.PioJeepExo * 3 + 16)];
        if (!(PosoUpgradeSuspension < 10))
        {
            _PosoHitOkNo = 4200 + PosoUpgradeSuspension * 250 + 4000;
        }
        else
        {
            _PosoHitOkNo = 4200 + PosoUpgradeSuspension * 250;
        }

        this.GenikoAudio.volume = _CarVolumeAndGenikoSound;
        // Takes the largest of the four wheel forces, truncated to int. It starts at 0, so
        // negative forces are ignored.
        int _maxFRhitRLhitFLhitRRhit = 0;
        if (DestroyAllWhells == 1)
        {
            DestroyAllWhells = 888;
            this.FLhit = 9000;
            this.FRhit = 9000;
            this.RLhit = 9000;
            this.RRhit = 9000;
        }

        if (!(this.FLhit <= _maxFRhitRLhitFLhitRRhit))
        {
            _maxFRhitRLhitFLhitRRhit = (int) this.FLhit;
        }

        if (!(this.FRhit <= _maxFRhitRLhitFLhitRRhit))
        {
            _maxFRhitRLhitFLhitRRhit = (int) this.FRhit;
        }

        if (!(this.RLhit <= _maxFRhitRLhitFLhitRRhit))
        {
            _maxFRhitRLhitFLhitRRhit = (int) this.RLhit;
        }

        if (!(this.RRhit <= _maxFRhitRLhitFLhitRRhit))
        {
            _maxFRhitRLhitFLhitRRhit = (int) this.RRhit;
        }

        // The gauge is a percentage of the threshold, using float division because the threshold
        // is a float, so 2600 against 5200 gives 50. The printed value climbs 142 per second
        // toward the saved peak. Once it passes the peak, the peak is cleared and the value falls
        // 12 per second, so hits show fast and fade slowly.
        SuspensionTisEkatoFloat = _maxFRhitRLhitFLhitRRhit / _PosoHitOkNo * 100;
        if (!(SuspensionTisEkatoFloat <= SuspensionTisEkatoFloatSave))
        {
            SuspensionTisEkatoFloatSave = SuspensionTisEkatoFloat;
        }

        if (!(SuspensionTisEkatoFloatSave <= SuspensionTisEkatoPrint))
        {
            SuspensionTisEkatoPrint += Time.deltaTime * 142;
        }

        if (!(SuspensionTisEkatoPrint <= SuspensionTisEkatoFloatSave) && SuspensionBreak == 0)
        {
            SuspensionTisEkatoFloatSave = 0;
            SuspensionTisEkatoPrint -= Time.deltaTime * 12;
        }

        this.SuspensionTisEkatoInt = (int) SuspensionTisEkatoPrint;
        // For each wheel, a force over 140 plays the hit clip at (CarVolume/2) × force/320, which
        // is 0.4 for a force of 640 with CarVolume at 0.4. A force over the threshold moves the
        // Xalasmeni object into the Roda object's place, destroys the Roda object, clears the
        // force and sets SuspensionBreak.
        if (!(FLhit <= 80))
        {
            if (!(FLhit <= 140))
            {
                this.RodesHitAudio.volume = _CarVolumeAndGenikoSound * FLhit / 320;
                if (!this.RodesHitAudio.isPlaying)
                {
                    this.RodesHitAudio.Play();
                }
            }

            if (!(FLhit <= _PosoHitOkNo))
            {
                this.RodaFLXalasmeni.transform.position = this.RodaFL.transform.position;
                UnityEngine.Object.Destroy(this.RodaFL);
                FLhit = 0;
                SuspensionBreak = 1;
            }
        }

        if (!(FRhit <= 80))
        {
            if (!(FRhit <= 140))
            {
                this.RodesHitAudio.volume = _CarVolumeAndGenikoSound * FRhit / 320;
                if (!this.RodesHitAudio.isPlaying)
                {
                    this.RodesHitAudio.Play();
                }
            }

            if (!(FRhit <= _PosoHitOkNo))
            {
                this.RodaFRXalasmeni.transform.position = this.RodaFR.transform.position;
                UnityEngine.Object.Destroy(this.RodaFR);
                FRhit = 0;
                SuspensionBreak = 1;
            }
        }

        if (!(RLhit <= 80))
        {
            if (!(RLhit <= 140))
            {
                this.RodesHitAudio.volume = _CarVolumeAndGenikoSound * RLhit / 320;
                if (!this.RodesHitAudio.isPlaying)
                {
                    this.RodesHitAudio.Play();
                }
            }

            if (!(RLhit <= _PosoHitOkNo))
            {
                this.RodaRLXalasmeni.transform.position = this.RodaRL.transform.position;
                UnityEngine.Object.Destroy(this.RodaRL);
                RLhit = 0;
                SuspensionBreak = 1;
            }
        }

        if (!(RRhit <= 80))
        {
            if (!(RRhit <= 140))
            {
                this.RodesHitAudio.volume = _CarVolumeAndGenikoSound * RRhit / 320;
                if (!this.RodesHitAudio.isPlaying)
                {
                    this.RodesHitAudio.Play();
                }
            }

            if (!(RRhit <= _PosoHitOkNo))
            {
                this.RodaRRXalasmeni.transform.position = this.RodaRR.transform.position;
                UnityEngine.Object.Destroy(this.RodaRR);
                RRhit = 0;
                SuspensionBreak = 1;
            }
        }

        // A missing wheel counts as 0 rpm, so the averages below still divide by four.
        if (this.FrontLeftWheel != null)
        {
            FrontLeftWheelrpm = this.FrontLeftWheel.rpm;
        }
        else
        {
            FrontLeftWheelrpm = 0;
        }

        if (this.FrontRightWheel != null)
        {
            FrontRightWheelrpm = this.FrontRightWheel.rpm;
        }
        else
        {
            FrontRightWheelrpm = 0;
        }

        if (this.RealLeftWheel != null)
        {
            RealLeftWheelrpm = this.RealLeftWheel.rpm;
        }
        else
        {
            RealLeftWheelrpm = 0;
        }

        if (this.RealRightWheel != null)
        {
            RealRightWheelrpm = this.RealRightWheel.rpm;
        }
        else
        {
            RealRightWheelrpm = 0;
        }

        // EngineRPM is the mean wheel rpm times the ratio of CurrentGear, which is gear 0 after
        // the first step because FixedUpdate resets it. Speed is the absolute mean rpm divided by
        // 7.1, so 213 rpm gives 30.
        this.EngineRPM = (FrontLeftWheelrpm + FrontRightWheelrpm + RealLeftWheelrpm +
                          RealRightWheelrpm) / 4 * GearRatio[CurrentGear];
        this.Speed = Mathf.Abs((FrontLeftWheelrpm + FrontRightWheelrpm + RealLeftWheelrpm + RealRightWheelrpm) / 4 /
                               7.1f);
        // During the countdown the brakes hold the car. UP only raises GKAZI to about 0.6, giving
        // a revving pitch of |GKAZI| + 0.6.
        if (Go321Int > 0)
        {
            if (this.UP == 1 && !(this.GKAZI >= 0.6f))
            {
                this.GKAZI += 0.02f;
            }

            if (!(this.GKAZI <= 0.9f))
            {
                this.GKAZI -= 0.1f;
            }

            if (!this.CarAudio.isPlaying)
            {
                this.CarAudio.Play();
            }

            this.CarAudio.pitch = Mathf.Abs(this.GKAZI) + 0.6f;
        }
        else
        {
            if (!this.CarAudio.isPlaying)
            {
                this.CarAudio.Play();
            }

            // After the start the pitch gains extra terms. The target NaAfksaneteSound is 0.3 when
            // total wheel force is under 10, 0.2 when the rotation quaternion's x is below -0.05,
            // and -0.05 when x is above 0.2 with the wheels loaded; later checks win.
            // ProsthetoSound eases toward the target at 0.2 per second upward and 0.4 per second
            // downward.
            NaAfksaneteSound = 0;
            if (!(RRhit + RLhit + FLhit + FRhit >= 10))
            {
                NaAfksaneteSound = 0.3f;
            }

            if (!(this.rigidbody.transform.rotation.x >= -0.05f))
            {
                NaAfksaneteSound = 0.2f;
            }

            if (!(this.rigidbody.transform.rotation.x <= 0.2f))
            {
                if (!(RRhit + RLhit + FLhit + FRhit <= 10))
                {
                    NaAfksaneteSound = -0.05f;
                }
            }

            if (!(this.ProsthetoSound >= this.NaAfksaneteSound))
            {
                this.ProsthetoSound += Time.deltaTime * 0.2f;
            }

            if (!(this.ProsthetoSound <= this.NaAfksaneteSound))
            {
                this.ProsthetoSound -= Time.deltaTime * 0.4f;
            }

            // NitroSound rises to 0.4 at 0.5 per second during a burn and falls at 0.6 per second
            // afterwards. It adds directly onto the pitch.
            if (NitroOn == 1)
            {
                if (!(this.NitroSound >= 0.4f))
                {
                    this.NitroSound += Time.deltaTime * 0.5f;
                }
            }
            else
            {
                if (!(this.NitroSound <= 0))
                {
                    this.NitroSound -= Time.deltaTime * 0.6f;
                }
            }

            // With GkaziSound at 0.8 and the extra terms at 0, the pitch is 0.8/2.2 + 0.6, about
            // 0.96.
            this.CarAudio.pitch = Mathf.Abs(
                this.GkaziSound / 2.2f) + 0.6f + this.ProsthetoSound + this.NitroSound;
        }

        // Once any wheel is gone, the body is locked against z movement and y rotation, replacing
        // any earlier constraints. EngineTorque is also halved once, for example from 3200 to
        // 1600.
        if (this.FrontLeftWheel == null || this.FrontRightWheel == null || this.RealLeftWheel == null ||
            this.RealRightWheel == null)
        {
            this.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationY;
            if (!this.EngineTorqueHalved)
            {
                this.EngineTorque /= 2;
                this.EngineTorqueHalved = true;
            }
        }

        // After the finish flag, while the car is nearly still, GkaziSound steps 0.02 toward 0
        // from either side.
        if (Point4 == 1)
        {
            if (!(Speed > 2))
            {
                if (!(this.rigidbody.velocity.magnitude >= 1))
                {
                    if (!(GkaziSound <= 0))
                    {
                        GkaziSound -= 0.02f;
                    }
                }
            }
        }

        if (Point4 == 1)
        {
            if (!(Speed > 2))
            {
                if (!(this.rigidbody.velocity.magnitude >= 1))
                {
                    if (!(GkaziSound >= 0))
                    {
                        GkaziSound += 0.02f;
                    }
                }
            }
        }

        // After the countdown, UP raises GkaziSound by 0.015 per step up to 0.8 while EngineRPM is
        // positive and all four wheels exist, and releasing UP lowers it by 0.02. DOWN lowers it
        // by 0.01 down to -0.6 while EngineRPM is negative, and releasing DOWN raises it by 0.02
        // while EngineRPM stays negative.
        if (UP == 1 && !(GkaziSound >= 0.8f) && Go321Int <= 0)
        {
            if (!(EngineRPM <= 0))
            {
                if (this.FrontLeftWheel != null)
                {
                    if (this.FrontRightWheel != null)
                    {
                        if (this.RealLeftWheel != null)
                        {
                            if (this.RealRightWheel != null)
                            {
                                GkaziSound += 0.015f;
                            }
                        }
                    }
                }
            }
        }

        if (UP == 0 && !(GkaziSound <= 0) && Go321Int <= 0)
        {
            GkaziSound -= 0.02f;
        }

        if (DOWN == 1 && !(GkaziSound <= -0.6f) && Go321Int <= 0)
        {
            if (!(EngineRPM >= 0))
            {
                if (this.FrontLeftWheel != null)
                {
                    if (this.FrontRightWheel != null)
                    {
                        if (this.RealLeftWheel != null)
                        {
                            if (this.RealRightWheel != null)
                            {
                                GkaziSound -= 0.01f;
                            }
                        }
                    }
                }
            }
        }

        if (DOWN == 0 && !(GkaziSound >= 0) && Go321Int <= 0)
        {
            if (!(EngineRPM >= 0))
            {
                GkaziSound += 0.02f;
            }
        }

        // UP adds 0.05 per step up to 1, so 20 steps from 0, and releasing UP takes 0.1 per step.
        // DOWN takes 0.2 per step down to -1, and releasing DOWN adds 0.2. Each change is copied
        // to GetGkazi, which the torque code reads.
        if (UP == 1 && !(GKAZI >= 1f) && Go321Int <= 0)
        {
            this.GKAZI += 0.05f;
            this.GetGkazi = this.GKAZI;
        }

        if (UP == 0 && !(GKAZI <= 0) && Go321Int <= 0)
        {
            this.GKAZI -= 0.1f;
            this.GetGkazi = this.GKAZI;
        }

        if (DOWN == 1 && !(GKAZI <= -1f) && Go321Int <= 0)
        {
            this.GKAZI -= 0.2f;
            this.GetGkazi = this.GKAZI;
        }

        if (DOWN == 0 && !(GKAZI >= 0) && Go321Int <= 0)
        {
            this.GKAZI += 0.2f;
            this.GetGkazi = this.GKAZI;
        }

        // The speed cap comes from the engine level: 29 plus 0.8 per level, so level 5 gives 33.
        this.MaxSpeed = 29 + this.PosoUpgradeEngine * 0.8f;
        // Below the cap with forward input, the throttle is Prosorina_EngineTorque /
        // GearRatio[gear] × GetGkazi and the brakes are released. A torque of 3200 with a ratio of
        // 4 and input 0.5 gives 400.
        if (!(Speed >= MaxSpeed) && !(this.GetGkazi <= 0))
        {
            this.throttle = this.Prosorina_EngineTorque /
                            this.GearRatio[this.CurrentGear] *
                            this.GetGkazi;
            if (this.FrontLeftWheel != null)
            {
                this.FrontLeftWheel.brakeTorque = 0;
            }

            if (this.FrontRightWheel != null)
            {
                this.FrontRightWheel.brakeTorque = 0;
            }

            if (this.RealLeftWheel != null)
            {
                this.RealLeftWheel.brakeTorque = 0;
            }

            if (this.RealRightWheel != null)
            {
                this.RealRightWheel.brakeTorque = 0;
            }
        }
        else
        {
            // On reverse input, the brakes apply at 950 front and 970 rear while the front-left
            // wheel still turns forward, and release at or below 0 rpm. Negative throttle is
            // applied only while front-left rpm is above -150, which caps reversing speed.
            if (!(this.GetGkazi >= 0))
            {
                if (!(FrontLeftWheelrpm <= 0))
                {
                    if (this.FrontLeftWheel != null)
                    {
                        this.FrontLeftWheel.brakeTorque = 950;
                    }

                    if (this.FrontRightWheel != null)
                    {
                        this.FrontRightWheel.brakeTorque = 950;
                    }

                    if (this.RealLeftWheel != null)
                    {
                        this.RealLeftWheel.brakeTorque = 970;
                    }

                    if (this.RealRightWheel != null)
                    {
                        this.RealRightWheel.brakeTorque = 970;
                    }
                }
                else
                {
                    if (!(FrontLeftWheelrpm > 0))
                    {
                        if (this.FrontLeftWheel != null)
                        {
                            this.FrontLeftWheel.brakeTorque = 0;
                        }

                        if (this.FrontRightWheel != null)
                        {
                            this.FrontRightWheel.brakeTorque = 0;
                        }

                        if (this.RealLeftWheel != null)
                        {
                            this.RealLeftWheel.brakeTorque = 0;
                        }

                        if (this.RealRightWheel != null)
                        {
                            this.RealRightWheel.brakeTorque = 0;
                        }
                    }
                }

                if (!(FrontLeftWheelrpm <= -150))
                {
                    this.throttle = this.Prosorina_EngineTorque /
                                    this.GearRatio[CurrentGear] *
                                    this.GetGkazi;
                }
                else
                {
                    this.throttle = 0;
                }
            }
            else
            {
                // With no input, or with forward input at the speed cap, there is no throttle and
                // the brakes are released.
                this.throttle = 0;
                if (this.FrontLeftWheel != null)
                {
                    this.FrontLeftWheel.brakeTorque = 0;
                }

                if (this.FrontRightWheel != null)
                {
                    this.FrontRightWheel.brakeTorque = 0;
                }

                if (this.RealLeftWheel != null)
                {
                    this.RealLeftWheel.brakeTorque = 0;
                }

                if (this.RealRightWheel != null)
                {
                    this.RealRightWheel.brakeTorque = 0;
                }
            }
        }

        // Light coast braking: with GetGkazi from 0 to 0.2 and the front-left wheel above 50 rpm,
        // every wheel gets a brake torque of 90, overriding the release above.
        if (!(this.GetGkazi < 0))
        {
            if (!(GetGkazi > 0.2f))
            {
                if (!(FrontLeftWheelrpm <= 0))
                {
                    if (!(FrontLeftWheelrpm <= 50))
                    {
                        if (this.FrontLeftWheel != null)
                        {
                            this.FrontLeftWheel.brakeTorque = 90;
                        }

                        if (this.FrontRightWheel != null)
                        {
                            this.FrontRightWheel.brakeTorque = 90;
                        }

                        if (this.RealLeftWheel != null)
                        {
                            this.RealLeftWheel.brakeTorque = 90;
                        }

                        if (this.RealRightWheel != null)
                        {
                            this.RealRightWheel.brakeTorque = 90;
                        }
                    }
                }
            }
        }

        // At or above MaxStrofes, no wheel gets any motor torque.
        if (this.EngineRPM >= this.MaxStrofes)
        {
            if (this.FrontLeftWheel != null)
            {
                this.FrontLeftWheel.motorTorque = 0;
            }

            if (this.FrontRightWheel != null)
            {
                this.FrontRightWheel.motorTorque = 0;
            }

            if (this.RealLeftWheel != null)
            {
                this.RealLeftWheel.motorTorque = 0;
            }

            if (this.RealRightWheel != null)
            {
                this.RealRightWheel.motorTorque = 0;
            }
        }
        else
        {
            // The throttle is floored at -150. A wheel below 650 rpm gets the throttle, and a
            // wheel at 650 or more gets no torque plus a brake of 20, which caps forward wheel
            // speed.
            if (!(throttle > -150))
            {
                this.throttle = -150;
            }

            if (this.FrontLeftWheel != null)
            {
                if (!(FrontLeftWheel.rpm >= 650))
                {
                    this.FrontLeftWheel.motorTorque = this.throttle;
                }
                else
                {
                    FrontLeftWheel.motorTorque = 0;
                    this.FrontLeftWheel.brakeTorque = 20;
                }
            }

            if (this.FrontRightWheel != null)
            {
                if (!(FrontRightWheel.rpm >= 650))
                {
                    this.FrontRightWheel.motorTorque = this.throttle;
                }
                else
                {
                    FrontRightWheel.motorTorque = 0;
                    this.FrontRightWheel.brakeTorque = 20;
                }
            }

            if (this.RealLeftWheel != null)
            {
                if (!(RealLeftWheel.rpm >= 650))
                {
                    this.RealLeftWheel.motorTorque = this.throttle;
                }
                else
                {
                    RealLeftWheel.motorTorque = 0;
                    this.RealLeftWheel.brakeTorque = 20;
                }
            }

            if (this.RealRightWheel != null)
            {
                if (!(RealRightWheel.rpm >= 650))
                {
                    this.RealRightWheel.motorTorque = this.throttle;
                }
                else
                {
                    RealRightWheel.motorTorque = 0;
                    this.RealRightWheel.brakeTorque = 20;
                }
            }

            // During the countdown every wheel is braked at 2550, overriding all brake values set
            // above.
            if (Go321Int > 0)
            {
                if (this.FrontLeftWheel != null)
                {
                    this.FrontLeftWheel.brakeTorque = 2550f;
                }

                if (this.FrontRightWheel != null)
                {
                    this.FrontRightWheel.brakeTorque = 2550f;
                }

                if (this.RealLeftWheel != null)
                {
                    this.RealLeftWheel.brakeTorque = 2550f;
                }

                if (this.RealRightWheel != null)
                {
                    this.RealRightWheel.brakeTorque = 2550f;
                }
            }

            // Refreshed here, so a halved EngineTorque reaches the throttle on the next step.
            this.Prosorina_EngineTorque = this.EngineTorque;
            // With no forward input (GetGkazi at or below 0), each wheel above -100 rpm gets the
            // throttle again. This overrides the 650 rpm cut, so reverse or zero torque reaches a
            // wheel that is still spinning fast.
            if (this.FrontLeftWheel != null)
            {
                if (!(this.FrontLeftWheel.rpm <= -100))
                {
                    if (!(this.GetGkazi > 0))
                    {
                        this.FrontLeftWheel.motorTorque = this.throttle;
                    }
                }
            }

            if (this.FrontRightWheel != null)
            {
                if (!(this.FrontRightWheel.rpm <= -100))
                {
                    if (!(this.GetGkazi > 0))
                    {
                        this.FrontRightWheel.motorTorque = this.throttle;
                    }
                }
            }

            if (this.RealLeftWheel != null)
            {
                if (!(this.RealLeftWheel.rpm <= -100))
                {
                    if (!(this.GetGkazi > 0))
                    {
                        this.RealLeftWheel.motorTorque = this.throttle;
                    }
                }
            }

            if (this.RealRightWheel != null)
            {
                if (!(this.RealRightWheel.rpm <= -100))
                {
                    if (!(this.GetGkazi > 0))
                    {
                        this.RealRightWheel.motorTorque = this.throttle;
                    }
                }
            }
        }

        // Friction stiffness is reset every step. Forward stiffness is Vstiffness × (0.5 + wheel
        // level / 20), which is 6300 at level 4 and 9000 at level 10, and sideways stiffness is
        // the full Vstiffness.
        if (this.FrontLeftWheel != null)
        {
            WheelFrictionCurve forwardFriction = FrontLeftWheel.forwardFriction;
            forwardFriction.stiffness = this.Vstiffness * (0.5f + PosoUpgradeWheels / 20);
            FrontLeftWheel.forwardFriction = forwardFriction;
            WheelFrictionCurve sidewaysFriction = FrontLeftWheel.sidewaysFriction;
            sidewaysFriction.stiffness = this.Vstiffness;
            FrontLeftWheel.sidewaysFriction = sidewaysFriction;
        }

        if (this.FrontRightWheel != null)
        {
            WheelFrictionCurve forwardFriction = FrontRightWheel.forwardFriction;
            forwardFriction.stiffness = this.Vstiffness * (0.5f + PosoUpgradeWheels / 20);
            FrontRightWheel.forwardFriction = forwardFriction;
            WheelFrictionCurve sidewaysFriction = FrontRightWheel.sidewaysFriction;
            sidewaysFriction.stiffness = this.Vstiffness;
            FrontRightWheel.sidewaysFriction = sidewaysFriction;
        }

        if (this.RealLeftWheel != null)
        {
            WheelFrictionCurve forwardFriction = RealLeftWheel.forwardFriction;
            forwardFriction.stiffness = this.Vstiffness * (0.5f + PosoUpgradeWheels / 20);
            RealLeftWheel.forwardFriction = forwardFriction;
            WheelFrictionCurve sidewaysFriction = RealLeftWheel.sidewaysFriction;
            sidewaysFriction.stiffness = this.Vstiffness;
            RealLeftWheel.sidewaysFriction = sidewaysFriction;
        }

        if (this.RealRightWheel != null)
        {
            WheelFrictionCurve forwardFriction = RealRightWheel.forwardFriction;
            forwardFriction.stiffness = this.Vstiffness * (0.5f + PosoUpgradeWheels / 20);
            RealRightWheel.forwardFriction = forwardFriction;
            WheelFrictionCurve sidewaysFriction = RealRightWheel.sidewaysFriction;
            sidewaysFriction.stiffness = this.Vstiffness;
            RealRightWheel.sidewaysFriction = sidewaysFriction;
        }

        RigidbodyVelocityMagnitude = this.rigidbody.velocity.magnitude;
    }

    /// <summary>
    /// Copies each wheel's ground contact force into FLhit, FRhit, RLhit and RRhit, or 0 when the
    /// wheel touches nothing. A null WheelCollider leaves its value unchanged. The shared hit field
    /// is overwritten for each wheel in turn.
    /// </summary>
    public virtual void CheckRodesGround()
    {
        if (this.FrontLeftWheel != null)
        {
            if (this.FrontLeftWheel.GetGroundHit(out this.hit))
            {
                this.FLhit = this.hit.force;
            }
            else
            {
                this.FLhit = 0;
            }
        }

        if (this.FrontRightWheel != null)
        {
            if (this.FrontRightWheel.GetGroundHit(out this.hit))
            {
                this.FRhit = this.hit.force;
            }
            else
            {
                this.FRhit = 0;
            }
        }

        if (this.RealLeftWheel != null)
        {
            if (this.RealLeftWheel.GetGroundHit(out this.hit))
            {
                this.RLhit = this.hit.force;
            }
            else
            {
                this.RLhit = 0;
            }
        }

        if (this.RealRightWheel != null)
        {
            if (this.RealRightWheel.GetGroundHit(out this.hit))
            {
                this.RRhit = this.hit.force;
            }
            else
            {
                this.RRhit = 0;
            }
        }
    }

    /// <summary>
    /// Sets LEFT, RIGHT, UP and DOWN to 0 or 1 each frame. When either input axis is non-zero, the
    /// arrow keys are read by name. Otherwise the values come from the static ArrowLEFT,
    /// ArrowRIGHT, ArrowUP and ArrowDOWN fields, so keyboard and on-screen controls are never mixed
    /// within one frame.
    /// </summary>
    public virtual void CheckPliktra()
    {
        if (Input.GetAxis("Vertical") != 0 || Input.GetAxis("Horizontal") != 0)
        {
            if (Input.GetKey("left"))
            {
                LEFT = 1;
            }
            else
            {
                LEFT = 0;
            }

            if (Input.GetKey("right"))
            {
                this.RIGHT = 1;
            }
            else
            {
                this.RIGHT = 0;
            }

            if (Input.GetKey("up"))
            {
                this.UP = 1;
            }
            else
            {
                this.UP = 0;
            }

            if (Input.GetKey("down"))
            {
                this.DOWN = 1;
            }
            else
            {
                this.DOWN = 0;
            }
        }
        else
        {
            this.LEFT = ArrowLEFT.PressLEFT;
            this.RIGHT = ArrowRIGHT.PressRIGHT;
            this.UP = ArrowUP.PressUP;
            this.DOWN = ArrowDOWN.PressDOWN;
        }
    }

    /// <summary>
    /// Steers by rotating the whole body. Each physics step with a side held and all four wheels
    /// present turns the transform 1.9 degrees about its local z axis, positive for left, which is
    /// 95 degrees per second at 50 steps per second. It also lowers the centre of mass and sets
    /// PosoGlistraei from Speed.
    /// </summary>
    public virtual void CheckTurn()
    {
        FastTurn = 2.85f;
        if (!(FastTurn >= 0.45f))
        {
            FastTurn = 0.45f;
        }

        if (LEFT == 1)
        {
            if (this.FrontLeftWheel != null)
            {
                if (this.FrontRightWheel != null)
                {
                    if (this.RealLeftWheel != null)
                    {
                        if (this.RealRightWheel != null)
                        {
                            this.TURN -= 0.02f;
                            this.transform.Rotate(new Vector3(0, 0, 1.9f));
                        }
                    }
                }
            }
        }

        // Releasing a side returns TURN toward 0 in steps of 0.2.
        if (LEFT == 0)
        {
            if (!(TURN >= 0))
            {
                this.TURN += 0.2f;
            }
        }

        if (RIGHT == 1)
        {
            if (this.FrontLeftWheel != null)
            {
                if (this.FrontRightWheel != null)
                {
                    if (this.RealLeftWheel != null)
                    {
                        if (this.RealRightWheel != null)
                        {
                            this.TURN += 0.02f;
                            this.transform.Rotate(new Vector3(0, 0, -1.9f));
                        }
                    }
                }
            }
        }

        if (RIGHT == 0)
        {
            if (!(TURN <= 0))
            {
                this.TURN -= 0.2f;
            }
        }

        // With neither side held, a TURN inside plus or minus 0.22 snaps to exactly 0, clearing
        // the remainder left by the 0.2 steps.
        if (RIGHT == 0)
        {
            if (LEFT == 0)
            {
                if (!(TURN <= -0.22f))
                {
                    if (!(TURN >= 0.22f))
                    {
                        this.TURN = 0;
                    }
                }
            }
        }

        this.HowTurn = (MaxSpeed - Speed + 0.1f) * 0.1f;
        // Rigidbody.centerOfMass is in local space, so this lowers it to y -0.5 under the body. It
        // is rewritten every step.
        Vector3 centerOfMass = this.rigidbody.centerOfMass;
        centerOfMass.y = -0.5f;
        this.rigidbody.centerOfMass = centerOfMass;
        if (!(HowTurn >= 4f))
        {
            this.HowTurn = 4f;
        }

        HowTurn = 10f;
        if (this.FrontLeftWheel != null)
        {
            this.FrontLeftWheel.steerAngle = (HowTurn * TURN * 3.8f) * 0;
        }

        if (this.FrontRightWheel != null)
        {
            this.FrontRightWheel.steerAngle = (HowTurn * TURN * 3.8f) * 0;
        }

        // PosoGlistraei by Speed: 1 up to 40, 0.7 above 40, 0.65 above 80, 0.6 above 100, and 0.55
        // above 120. Later checks override earlier ones.
        PosoGlistraei = 1;
        if (!(Speed <= 40))
        {
            PosoGlistraei = 0.7f;
        }

        if (!(Speed <= 80))
        {
            PosoGlistraei = 0.65f;
        }

        if (!(Speed <= 100))
        {
            PosoGlistraei = 0.6f;
        }

        if (!(Speed <= 120))
        {
            PosoGlistraei = 0.55f;
        }
    }

    /// <summary>
    /// Ground forces are read first so the drive code uses this step's values, and steering runs
    /// after it. CurrentGear is reset to 0 after each step, so the next step's drive code uses
    /// GearRatio[0]. The whole step is skipped in PauseMenu 2, so finish brakes and friction stay
    /// as set.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (PauseMenu != 2)
        {
            this.CheckRodesGround();
            this.CheckGkazi();
            this.CheckTurn();
            CurrentGear = 0;
        }
    }

    /// <summary>
    /// DisplayTime runs before CheckIfPoint, so the finish compares against text formatted from the
    /// frozen lap time. All of this is skipped once the race is finished.
    /// </summary>
    public virtual void Update()
    {
        if (PauseMenu != 2)
        {
            this.DisplayTime();
            this.CheckPliktra();
            this.SetupCenterOfMass();
            this.CheckIfPoint();
            this.NitroCheck();
        }
    }

    /// <summary>
    /// Picks a gear from the front-left wheel rpm. At or above MaxEngineRPM it takes the lowest
    /// index whose rpm × ratio is under the maximum, and at or below MinEngineRPM the highest index
    /// whose product is over the minimum. With no match the gear stays. At 800 rpm with ratios 4, 3
    /// and 2 and a maximum of 3100, it skips 3200 and picks index 1 (2400). It requires
    /// FrontLeftWheel to be assigned.
    /// </summary>
    public virtual void ShiftGears()
    {
        int newGear;
        if (!(this.EngineRPM < this.MaxEngineRPM))
        {
            newGear = CurrentGear;
            for (int i = 0; i < this.GearRatio.Length; i++)
            {
                if (!(FrontLeftWheel.rpm * GearRatio[i] >= MaxEngineRPM))
                {
                    newGear = i;
                    break;
                }
            }

            CurrentGear = newGear;
        }

        if (!(this.EngineRPM > this.MinEngineRPM))
        {
            newGear = CurrentGear;
            for (int j = this.GearRatio.Length - 1; j >= 0; j--)
            {
                if (!(FrontLeftWheel.rpm * GearRatio[j] <= MinEngineRPM))
                {
                    newGear = j;
                    break;
                }
            }

            CurrentGear = newGear;
        }
    }

    public virtual void Main()
    {
    }
}
