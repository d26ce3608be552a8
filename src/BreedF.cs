/*
 * Runs a horse breeding screen under Unity's immediate-mode GUI. Start prepares audio, input,
 * three preview model objects and textures. Update keeps the background music playing and
 * refreshes the shown horse when gUpdateHorseTex is raised. OnGUI draws the top bar, the main
 * buttons and whichever overlay the static mode fields pick. Foal data lives in static parallel
 * arrays, the gBHO_ fields, which ClearBornHorseList empties, PushBornHorseList grows one row at a
 * time and SortBornHorseList reorders through gBHO_SortNo. Confirmation dialogs are tracked by
 * flags that CheckMsgBoxResult reads once the message box closes, and a finished breed walks
 * gFinishBreedStatus through an animation wait and a result message.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
[Serializable]
public partial class BreedF : MonoBehaviour
{
    public Vector2 lPressPos;
    public bool isPress;
    [NonSerialized]
    public static int gBreedScreen;
    [NonSerialized]
    public static int gHorseAddSpacePlan;
    public int lBreedPage = 1;
    /// <summary>
    /// Button rectangles; Draw_Main overwrites ButBack and ButBornHorseList on every OnGUI call
    /// with what DrawButtonDown returns, so they follow the current layout.
    /// </summary>
    public Rect ButBack;
    public Rect ButPage;
    public Rect ButHorseBorn;
    public Rect ButHorseRecover;
    public Rect ButHorseToDelete;
    public Rect ButBornHorseList;
    public Rect ButHorseListClose;
    public Rect ButSortName;
    public Rect ButSortGrade;
    public Rect ButSortBorn;
    public Rect ButSortSex;
    public Rect ButSortDistance;
    public Rect ButSortRunningMethod;
    public Rect ButSortGreen;
    public Rect ButSortDirt;
    public Rect ButSortRain;
    public Rect ButRecoverYes;
    public Rect ButRecoverNo;
    public Rect ButCoinToRecover;
    public Rect ButHorseDetailClose;
    public Rect ButSelectBornNo;
    /// <summary>
    /// Pressed state of each button, passed to DrawButtonDown so a held button is drawn pressed.
    /// </summary>
    public bool lMDBack;
    public bool lMDPage;
    public bool lMDHorseBorn;
    public bool lMDHorseRecover;
    public bool lMDHorseToDelete;
    public bool lMDBornHorseList;
    public bool lMDRecoverYes;
    public bool lMDRecoverNo;
    public bool lMDSelectBornYes;
    public bool lMDSelectBornNo;
    public bool lMDCoinToRecover;
    public Texture2D TexMA_style_arrow1;
    public Texture2D TexBN_btn_blood_relationship;
    public Texture2D TexBN_btn_blood_relationship_2;
    public Texture2D TexMA_memu_table_btn_2;
    public Texture2D TexMA_arrow_down;
    public Texture2D TexMA_arrow_up;
    public Texture2D TexMA_style_sign_bg;
    public Texture2D TexMA_box_growth_bar_1;
    public Texture2D TexMA_box_growth_bar_2;
    public Texture2D TexMA_box_growth_bar_3;
    public Texture2D TexMA_box_growth_mark;
    public Texture2D TexBN_memu_table_btn_8;
    public Texture2D TexBN_btn_horse_data_mating;
    public Texture2D TexRH_btn_mating;
    /// <summary>
    /// Each scroll view keeps a scroll position, a content rectangle and an on-screen rectangle,
    /// all in Rect order x, y, width, height.
    /// </summary>
    public Vector2 lRecoverScrollPos = Vector2.zero;
    public Rect lRecoverScrollArea = new Rect(0, 0, 989, 420);
    public Rect lRecoverScrollDispArea = new Rect(20, 130, 1010, 420);
    public Vector2 lSelectBornScrollPos = Vector2.zero;
    public Rect lSelectBornScrollArea = new Rect(0, 0, 810, 0);
    public Rect lSelectBornScrollDispArea = new Rect(0, 132, 831, 374);
    public Vector2 lHorseDetailScrollPos = Vector2.zero;
    public Rect lHorseDetailScrollArea = new Rect(0, 0, 590, 520);
    public Rect lHorseDetailScrollDispArea = new Rect(510, 80, 600, 530);
    [NonSerialized]
    public static Array gBHO_ID = new Array();
    [NonSerialized]
    public static Array gBHO_SortNo = new Array();
    [NonSerialized]
    public static Array gBHO_Name = new Array();
    [NonSerialized]
    public static Array gBHO_Age = new Array();
    [NonSerialized]
    public static Array gBHO_Sex = new Array();
    [NonSerialized]
    public static Array gBHO_BornFlag = new Array();
    [NonSerialized]
    public static Array gBHO_MinDistance = new Array();
    [NonSerialized]
    public static Array gBHO_MaxDistance = new Array();
    [NonSerialized]
    public static Array gBHO_Distance = new Array();
    [NonSerialized]
    public static Array gBHO_BRunningMethod = new Array();
    [NonSerialized]
    public static Array gBHO_SpeedPer = new Array();
    [NonSerialized]
    public static Array gBHO_Power = new Array();
    [NonSerialized]
    public static Array gBHO_Green = new Array();
    [NonSerialized]
    public static Array gBHO_Dirt = new Array();
    [NonSerialized]
    public static Array gBHO_Rain = new Array();
    [NonSerialized]
    public static Array gBHO_Starting = new Array();
    [NonSerialized]
    public static Array gBHO_Control = new Array();
    [NonSerialized]
    public static Array gBHO_TurnRound = new Array();
    [NonSerialized]
    public static Array gBHO_Heart = new Array();
    [NonSerialized]
    public static Array gBHO_Oblique = new Array();
    [NonSerialized]
    public static Array gBHO_Clockwise = new Array();
    [NonSerialized]
    public static Array gBHO_CounterClock = new Array();
    [NonSerialized]
    public static Array gBHO_HR = new Array();
    [NonSerialized]
    public static Array gBHO_Hair = new Array();
    [NonSerialized]
    public static Array gBHO_HHC_No = new Array();
    [NonSerialized]
    public static Array gBHO_HOR_ID = new Array();
    [NonSerialized]
    public static Array gBHO_Grade = new Array();
    [NonSerialized]
    public static Array gBHO_GradePer = new Array();
    /// <summary>
    /// SortBornHorseList uses this list, not gBHO_Grade, as the key for sorting by grade.
    /// </summary>
    [NonSerialized]
    public static Array gBHO_SortGrade = new Array();
    [NonSerialized]
    public static Array gBHO_INT = new Array();
    [NonSerialized]
    public static Array gBHO_G1 = new Array();
    [NonSerialized]
    public static Array gBHO_G2 = new Array();
    [NonSerialized]
    public static Array gBHO_G3 = new Array();
    [NonSerialized]
    public static Array gBHO_SpecialList = new Array();
    [NonSerialized]
    public static Array gBHO_SpecialList2 = new Array();
    [NonSerialized]
    public static Array gBHO_SpecialList3 = new Array();
    [NonSerialized]
    public static Array gBHO_SpecialList4 = new Array();
    [NonSerialized]
    public static Array gBHO_Born = new Array();
    [NonSerialized]
    public static Array gBHO_BreedPoint = new Array();
    [NonSerialized]
    public static Array gBHO_Recover = new Array();
    [NonSerialized]
    public static int gBHO_SortBy = 7;
    [NonSerialized]
    public static Array gBHO_Father = new Array();
    [NonSerialized]
    public static Array gBHO_Mother = new Array();
    [NonSerialized]
    public static Array ButBreedLine = new Array();
    [NonSerialized]
    public static Array ButBreed = new Array();
    [NonSerialized]
    public static Array gMDBreed = new Array();
    [NonSerialized]
    public static Array gBHO_Texture = new Array();
    [NonSerialized]
    public static int gBHO_Select;
    [NonSerialized]
    public static Vector2 gBreedScrollPos = Vector2.zero;
    [NonSerialized]
    public static Rect gBreedScrollArea = new Rect(0, 0, 989, 570);
    [NonSerialized]
    public static Rect gBreedScrollDispArea = new Rect(20, 130, 1010, 570);
    [NonSerialized]
    public static long[] gRecoverFromBHO_ID = new long[6];
    [NonSerialized]
    public static long gRecoverToBHO_ID;
    [NonSerialized]
    public static string gRecoverToBHO_Name = "";
    [NonSerialized]
    public static int gRecoverToBHO_BornFlag;
    [NonSerialized]
    public static long gFather_BHO_ID;
    [NonSerialized]
    public static long gMother_BHO_ID;
    [NonSerialized]
    public static bool gRecoverMode;
    [NonSerialized]
    public static int gBornMode;
    [NonSerialized]
    public static long gBorn_Father_ArrNo;
    [NonSerialized]
    public static long gBorn_Mother_ArrNo;
    [NonSerialized]
    public static string gBreedBornMsg = "";
    public bool lConfirmRetire;
    public bool lConfirmRecover;
    public bool lConfirmCoinToRecover;
    public int lRecover_TempCoin;
    public int lRecover_TempBornFlag;
    /// <summary>
    /// Per-instance lists for the recover overlay, mirroring the gBHO_ fields plus a row number and
    /// a selection flag per row.
    /// </summary>
    public Array lRecover_No = new Array();
    public Array lRecover_ID = new Array();
    public Array lRecover_SortNo = new Array();
    public Array lRecover_Name = new Array();
    public Array lRecover_Age = new Array();
    public Array lRecover_Sex = new Array();
    public Array lRecover_BornFlag = new Array();
    public Array lRecover_MinDistance = new Array();
    public Array lRecover_MaxDistance = new Array();
    public Array lRecover_Distance = new Array();
    public Array lRecover_BRunningMethod = new Array();
    public Array lRecover_SpeedPer = new Array();
    public Array lRecover_Power = new Array();
    public Array lRecover_Green = new Array();
    public Array lRecover_Dirt = new Array();
    public Array lRecover_Rain = new Array();
    public Array lRecover_Starting = new Array();
    public Array lRecover_Control = new Array();
    public Array lRecover_TurnRound = new Array();
    public Array lRecover_Heart = new Array();
    public Array lRecover_Clockwise = new Array();
    public Array lRecover_CounterClock = new Array();
    public Array lRecover_Oblique = new Array();
    public Array lRecover_HR = new Array();
    public Array lRecover_Hair = new Array();
    public Array lRecover_HHC_No = new Array();
    public Array lRecover_HOR_ID = new Array();
    public Array lRecover_Grade = new Array();
    public Array lRecover_GradePer = new Array();
    public Array lRecover_SortGrade = new Array();
    public Array lRecover_INT = new Array();
    public Array lRecover_G1 = new Array();
    public Array lRecover_G2 = new Array();
    public Array lRecover_G3 = new Array();
    public Array lRecover_SpecialList = new Array();
    public Array lRecover_SpecialList2 = new Array();
    public Array lRecover_SpecialList3 = new Array();
    public Array lRecover_SpecialList4 = new Array();
    public Array lRecover_Born = new Array();
    public Array lRecover_BreedPoint = new Array();
    public Array lRecover_Recover = new Array();
    public Array lRecover_Select = new Array();
    public Array ButRecover = new Array();
    /// <summary>
    /// Per-instance lists for the parent selection overlay, in the same field layout as the recover
    /// lists.
    /// </summary>
    public Array lSelectBorn_No = new Array();
    public Array lSelectBorn_ID = new Array();
    public Array lSelectBorn_SortNo = new Array();
    public Array lSelectBorn_Name = new Array();
    public Array lSelectBorn_Age = new Array();
    public Array lSelectBorn_Sex = new Array();
    public Array lSelectBorn_BornFlag = new Array();
    public Array lSelectBorn_MinDistance = new Array();
    public Array lSelectBorn_MaxDistance = new Array();
    public Array lSelectBorn_Distance = new Array();
    public Array lSelectBorn_BRunningMethod = new Array();
    public Array lSelectBorn_SpeedPer = new Array();
    public Array lSelectBorn_Power = new Array();
    public Array lSelectBorn_Green = new Array();
    public Array lSelectBorn_Dirt = new Array();
    public Array lSelectBorn_Rain = new Array();
    public Array lSelectBorn_Starting = new Array();
    public Array lSelectBorn_Control = new Array();
    public Array lSelectBorn_TurnRound = new Array();
    public Array lSelectBorn_Heart = new Array();
    public Array lSelectBorn_Clockwise = new Array();
    public Array lSelectBorn_CounterClock = new Array();
    public Array lSelectBorn_Oblique = new Array();
    public Array lSelectBorn_HR = new Array();
    public Array lSelectBorn_Hair = new Array();
    public Array lSelectBorn_HHC_No = new Array();
    public Array lSelectBorn_HOR_ID = new Array();
    public Array lSelectBorn_Grade = new Array();
    public Array lSelectBorn_GradePer = new Array();
    public Array lSelectBorn_SortGrade = new Array();
    public Array lSelectBorn_INT = new Array();
    public Array lSelectBorn_G1 = new Array();
    public Array lSelectBorn_G2 = new Array();
    public Array lSelectBorn_G3 = new Array();
    public Array lSelectBorn_SpecialList = new Array();
    public Array lSelectBorn_SpecialList2 = new Array();
    public Array lSelectBorn_SpecialList3 = new Array();
    public Array lSelectBorn_SpecialList4 = new Array();
    public Array lSelectBorn_Born = new Array();
    public Array lSelectBorn_BreedPoint = new Array();
    public Array lSelectBorn_Recover = new Array();
    public Array ButSelectBorn = new Array();
    public int lSelectBornSelectNo;
    /// <summary>
    /// Filled by Init_Object from the scene by name.
    /// </summary>
    public GameObject ObjHorseHPmodel;
    public GameObject ObjHorseMHPmodel;
    public GameObject ObjHorseFHPmodel;
    public GameObject ObjHorseRenderer;
    public GameObject ObjHorseMRenderer;
    public GameObject ObjHorseFRenderer;
    [NonSerialized]
    public static bool gUpdateHorseTex;
    [NonSerialized]
    public static int gFinishBreedStatus;
    [NonSerialized]
    public static float gBreedAnimationInterval;
    public AudioClip AudBGMusic;
    public virtual void Start()
    {
        Init();
    }
    public virtual void Init()
    {
        // Update later plays the background music on channel 1.
        SoundF.Prepare_AudioChannel(2);
        // Resources.Load returns null for a missing resource, and the cast keeps that null.
        AudBGMusic = (AudioClip)Resources.Load("menu02_22050_stereo", typeof(AudioClip));
        Init_Button();
        // Objects and textures are loaded before ChangeSelectHorse and before the first OnGUI,
        // because Unity runs Start ahead of both Update and OnGUI.
        Init_Object();
        LoadPrivateTexture();
        LoadPublicTexture();
        ChangeSelectHorse();
        // These fields are static and outlive the screen, so they are reset here to keep a
        // reopened screen from resuming an old animation or timer.
        gFinishBreedStatus = 0;
        gBreedAnimationInterval = 0;
    }
    public virtual void Init_Button()
    {
        // Input held over from the previous screen reads as released, so it is not taken as a
        // press here.
        Input.ResetInputAxes();
        // Only one touch is tracked on this screen.
        Input.multiTouchEnabled = false;
    }
    public virtual void Init_Object()
    {
        // GameObject.Find returns only active objects and null otherwise, so all six objects must
        // exist and be active when the scene loads, or the SetActive calls below throw a
        // NullReferenceException.
        ObjHorseHPmodel = GameObject.Find("HorseHPmodel");
        ObjHorseMHPmodel = GameObject.Find("HorseMHPmodel");
        ObjHorseFHPmodel = GameObject.Find("HorseFHPmodel");
        ObjHorseRenderer = GameObject.Find("hpHorse");
        ObjHorseMRenderer = GameObject.Find("hpMHorse");
        ObjHorseFRenderer = GameObject.Find("hpFHorse");
        // The three models stay hidden until a horse is shown.
        ObjHorseHPmodel.SetActive(false);
        ObjHorseMHPmodel.SetActive(false);
        ObjHorseFHPmodel.SetActive(false);
    }
    public virtual void LoadPrivateTexture()
    {
        TexMA_style_arrow1 = (Texture2D)Resources.Load("MA_style_arrow1");
        TexBN_btn_blood_relationship = (Texture2D)Resources.Load("BN_btn_blood_relationship");
        TexBN_btn_blood_relationship_2 = (Texture2D)Resources.Load("BN_btn_blood_relationship_2");
        // The PubF.gLangStr suffix picks a language-specific version of textures that carry text;
        // the others are shared by all languages.
        TexMA_memu_table_btn_2 = (Texture2D)Resources.Load("MA_memu_table_btn_2" + PubF.gLangStr);
        TexMA_arrow_down = (Texture2D)Resources.Load("MA_arrow_down");
        TexMA_arrow_up = (Texture2D)Resources.Load("MA_arrow_up");
        TexMA_style_sign_bg = (Texture2D)Resources.Load("MA_style_sign_bg");
        TexRH_btn_mating = (Texture2D)Resources.Load("RH_btn_mating" + PubF.gLangStr);
        TexMA_box_growth_bar_1 = (Texture2D)Resources.Load("MA_box_growth_bar_1");
        TexMA_box_growth_bar_2 = (Texture2D)Resources.Load("MA_box_growth_bar_2");
        TexMA_box_growth_bar_3 = (Texture2D)Resources.Load("MA_box_growth_bar_3");
        TexMA_box_growth_mark = (Texture2D)Resources.Load("MA_box_growth_mark");
        TexBN_memu_table_btn_8 = (Texture2D)Resources.Load("BN_memu_table_btn_8" + PubF.gLangStr);
        TexBN_btn_horse_data_mating = (Texture2D)Resources.Load("BN_btn_horse_data_mating" + PubF.gLangStr);
    }
    public virtual void LoadPublicTexture()
    {
    }
    public virtual void ClearPublicTexture()
    {
        Debug.Log("BreedF.ClearPublicTexture");
    }
    public virtual void Update()
    {
        // Called on every frame with the loop flag set to true.
        SoundF.SoundPlay(1, AudBGMusic, SoundF.gBGMusicVolume, true);
        if (gUpdateHorseTex)
        {
            // The flag is cleared before the refresh, so several raises within one frame lead to a
            // single ChangeSelectHorse.
            gUpdateHorseTex = false;
            ChangeSelectHorse();
        }
        ControlF.gMouseMove = true;
    }
    public virtual void OnGUI()
    {
        // Converts seconds to milliseconds. OnGUI runs for several events a frame; only the repaint
        // counts the frame's time, so the animation timer below adds it once a frame.
        PubF.gTimeElapsed = (Event.current.type == EventType.Repaint) ? Time.deltaTime * 1000 : 0;
        PubF.CheckSystemProcess();
        // Later GUI calls paint on top, so the overlays cover the main buttons and the public box
        // drawn below covers everything.
        Draw_BG();
        Draw_Main();
        // At most one of these three overlays is drawn, chosen in this order of priority.
        if (gRecoverMode)
        {
            Draw_HorseRecover();
        }
        else if (gBornMode == 1 || gBornMode == 2)
        {
            Draw_SelectBorn();
        }
        else if (gBreedScreen == 2)
        {
            Draw_BornHorseList();
        }
        // Checked apart from the chain above, so the detail view can be drawn together with one of
        // those overlays.
        if (gBreedScreen == 1)
        {
            Draw_HorseDetail();
        }
        PubF.Draw_PublicBox(PubF.gDefaultColor);
        CheckMsgBoxResult();
        // Because of the else-if chain, the state moves at most one step per OnGUI call.
        if (gFinishBreedStatus == 1)
        {
            gFinishBreedStatus = 2;
            // The state moves to 2 first, so PrepareBreedAnimation runs only once for each breed.
            PrepareBreedAnimation();
        }
        else if (gFinishBreedStatus == 2)
        {
            // Only the repaint adds time, so at 60 frames a second each frame adds about 16.7 and
            // reaching 6000 takes about 360 frames, or six seconds.
            gBreedAnimationInterval += PubF.gTimeElapsed;
            if (gBreedAnimationInterval >= 6000)
            {
                gFinishBreedStatus = 3;
            }
        }
        else if (gFinishBreedStatus == 3)
        {
            // Without a slash no message is shown, but the state still resets below.
            if (PubF.inStr(gBreedBornMsg, "/") > 0)
            {
                // The text before the slash becomes the status and the text after it the result,
                // so "2/5" gives the key Breed_Result_Msg_2_5.
                int bornStatus = (int)PubF.Val(PubF.Left(gBreedBornMsg, PubF.inStr(gBreedBornMsg, "/") - 1));
                int bornResult = (int)PubF.Val(PubF.Right(gBreedBornMsg, PubF.Len(gBreedBornMsg) - PubF.inStr(gBreedBornMsg, "/")));
                MsgBoxF.Start_MsgBox(TxtF.getMsg("Breed_Result_Msg_" + PubF.CStr(bornStatus) + "_" + PubF.CStr(bornResult)), 1);
            }
            gFinishBreedStatus = 0;
            // After the result the screen returns to the horse detail view.
            gBreedScreen = 1;
            gBreedAnimationInterval = 0;
        }
        //---Make Mouse Function----
        if (!(PubF.gSystemProcessing))
        {
            MouseMove();
            MouseDown();
            MouseUp();
        }
    }
    public virtual void CheckMsgBoxResult()
    {
        // Runs on every call while the retry flag is set, before any confirmation is handled.
        if (NetProcessF.gConnectRetry)
        {
            NetProcessF.ConnectionRetry();
        }
        // Waits until the message box has closed (mode 0), acts only on result 1, and clears the
        // flag in either case, so each confirmation is handled once.
        if (lConfirmRetire && MsgBoxF.gMessageMode == 0)
        {
            if (MsgBoxF.gMessageResult == 1)
            {
                // Sets the request type in the same call that raises gNetProcessStart.
                NetProcessF.gNetProcessStart = true;
                NetProcessF.gConnectType = "B14";
            }
            lConfirmRetire = false;
        }
        if (lConfirmRecover && MsgBoxF.gMessageMode == 0)
        {
            if (MsgBoxF.gMessageResult == 1)
            {
                PrepareRecoverList();
            }
            lConfirmRecover = false;
        }
        if (lConfirmCoinToRecover && MsgBoxF.gMessageMode == 0)
        {
            if (MsgBoxF.gMessageResult == 1)
            {
                PrepareCoinToRecover();
            }
            lConfirmCoinToRecover = false;
        }
    }
    public virtual void Draw_BG()
    {
        PubF.Draw_TopBar(4, true, 1, RaceF.gRAIGroup, RaceF.gRAIRacNo);
    }
    public virtual void Draw_Main()
    {
        // Positions come from the corners of PubF.gLButton1 and PubF.gLButton2, truncated to whole
        // pixels.
        ButBack = DrawF.DrawButtonDown(PubF.TexPT_backButton2, (int)(PubF.gLButton1.xMin), (int)(PubF.gLButton1.yMin), lMDBack);
        ButBornHorseList = DrawF.DrawButtonDown(TexBN_btn_horse_data_mating, (int)(PubF.gLButton2.xMin), (int)(PubF.gLButton2.yMin), lMDBornHorseList);
    }
    public static void ClearBornHorseList()
    {
        // Every parallel list is emptied together so that their lengths stay equal.
        gBHO_ID.Clear();
        gBHO_SortNo.Clear();
        gBHO_Name.Clear();
        gBHO_Age.Clear();
        gBHO_Sex.Clear();
        gBHO_BornFlag.Clear();
        gBHO_MinDistance.Clear();
        gBHO_MaxDistance.Clear();
        gBHO_Distance.Clear();
        gBHO_BRunningMethod.Clear();
        gBHO_SpeedPer.Clear();
        gBHO_Power.Clear();
        gBHO_Green.Clear();
        gBHO_Dirt.Clear();
        gBHO_Rain.Clear();
        gBHO_Starting.Clear();
        gBHO_Control.Clear();
        gBHO_TurnRound.Clear();
        gBHO_Heart.Clear();
        gBHO_Oblique.Clear();
        gBHO_Clockwise.Clear();
        gBHO_CounterClock.Clear();
        gBHO_HR.Clear();
        gBHO_Hair.Clear();
        gBHO_HHC_No.Clear();
        gBHO_HOR_ID.Clear();
        gBHO_Grade.Clear();
        gBHO_GradePer.Clear();
        gBHO_SortGrade.Clear();
        gBHO_INT.Clear();
        gBHO_G1.Clear();
        gBHO_G2.Clear();
        gBHO_G3.Clear();
        gBHO_SpecialList.Clear();
        gBHO_SpecialList2.Clear();
        gBHO_SpecialList3.Clear();
        gBHO_SpecialList4.Clear();
        gBHO_Born.Clear();
        gBHO_BreedPoint.Clear();
        gBHO_Recover.Clear();
        gBHO_Father.Clear();
        gBHO_Mother.Clear();
        ButBreedLine.Clear();
        ButBreed.Clear();
        gMDBreed.Clear();
        gBHO_Texture.Clear();
        // The selection is reset so it never refers to a row of the emptied lists.
        gBHO_Select = 0;
    }
    /// <summary>
    /// Appends one blank foal to every gBHO_ list and its row button lists, so they keep the same
    /// length. The texture slot holds the Texture2D type until a texture is stored, as in
    /// MainScrF.PushHorseInfo.
    /// </summary>
    public static void PushBornHorseList()
    {
        gBHO_ID.Push(0);
        gBHO_SortNo.Push(0);
        gBHO_Name.Push(String.Empty);
        gBHO_Age.Push(0);
        gBHO_Sex.Push(String.Empty);
        gBHO_BornFlag.Push(0);
        gBHO_MinDistance.Push(0);
        gBHO_MaxDistance.Push(0);
        gBHO_Distance.Push(0);
        gBHO_BRunningMethod.Push(String.Empty);
        gBHO_SpeedPer.Push(0);
        gBHO_Power.Push(0);
        gBHO_Green.Push(0);
        gBHO_Dirt.Push(0);
        gBHO_Rain.Push(0);
        gBHO_Starting.Push(0);
        gBHO_Control.Push(0);
        gBHO_TurnRound.Push(0);
        gBHO_Heart.Push(0);
        gBHO_Oblique.Push(0);
        gBHO_Clockwise.Push(0);
        gBHO_CounterClock.Push(0);
        gBHO_HR.Push(0);
        gBHO_Hair.Push(0);
        gBHO_HHC_No.Push(0);
        gBHO_HOR_ID.Push(0);
        gBHO_Grade.Push(0);
        gBHO_GradePer.Push(0);
        gBHO_SortGrade.Push(0);
        gBHO_INT.Push(0);
        gBHO_G1.Push(0);
        gBHO_G2.Push(0);
        gBHO_G3.Push(0);
        gBHO_SpecialList.Push(String.Empty);
        gBHO_SpecialList2.Push(String.Empty);
        gBHO_SpecialList3.Push(String.Empty);
        gBHO_SpecialList4.Push(String.Empty);
        gBHO_Born.Push(0);
        gBHO_BreedPoint.Push(0);
        gBHO_Recover.Push(0);
        gBHO_Father.Push(String.Empty);
        gBHO_Mother.Push(String.Empty);
        ButBreedLine.Push(new Rect(0, 0, 0, 0));
        ButBreed.Push(new Rect(0, 0, 0, 0));
        gMDBreed.Push(false);
        gBHO_Texture.Push(typeof(Texture2D));
    }
    /// <summary>
    /// Orders gBHO_SortNo by key lSortBy, numbered as the sort buttons: 1 name, 2 grade, 3 born,
    /// 4 sex, 5 distance, 6 running method, 7 green, 8 dirt, 9 rain. Grade, born and the going
    /// ratings go down, the others up; any other value keeps the order the foals came in.
    /// </summary>
    public static void SortBornHorseList(int lSortBy)
    {
        // lKey stays null for an unmatched value, and lDown starts true, so only the four branches
        // that set it to false sort low to high.
        Array lKey = null;
        bool lDown = true;
        if (lSortBy == 1) { lKey = gBHO_Name; lDown = false; }
        else if (lSortBy == 2) lKey = gBHO_SortGrade;
        else if (lSortBy == 3) lKey = gBHO_Born;
        else if (lSortBy == 4) { lKey = gBHO_Sex; lDown = false; }
        else if (lSortBy == 5) { lKey = gBHO_Distance; lDown = false; }
        else if (lSortBy == 6) { lKey = gBHO_BRunningMethod; lDown = false; }
        else if (lSortBy == 7) lKey = gBHO_Green;
        else if (lSortBy == 8) lKey = gBHO_Dirt;
        else if (lSortBy == 9) lKey = gBHO_Rain;
        // Only gBHO_SortNo is rearranged, so an index read from it still points into every data
        // list.
        RanchF.SortNoByKey(gBHO_SortNo, lKey, lDown);
    }
    /// <summary>
    /// Selects the foal shown at position lNo, scrolls to it (the top for the first, the end for a
    /// later one) and has Update show its model.
    /// </summary>
    public static void HighlightBreedNo(int lNo)
    {
        gBHO_Select = lNo;
        // lNo values of 0 and 1 both give the top; 5 gives 100000, a value far past any list
        // height.
        gBreedScrollPos.y = (lNo <= 1) ? 0 : 100000;
        // The model refresh waits for the next Update, which reads this flag.
        gUpdateHorseTex = true;
    }
}
