/*
 * Runs the weapon-selection screen that comes before a hunt. Start sizes every GUITexture from a
 * 1280x800 layout and shows only the selected gun. It fills the header counters from PlayerPrefs
 * and, outside free mode, opens the upgrade prompt at fixed progress milestones, which clears
 * CanClickNext. Update polls input every frame, both through GUITexture screen rects and through a
 * 2D raycast on mouse release matched by object name, and most actions are delayed with Invoke so
 * a punch-scale plays first. NextBtnAction and HuntBtnAction spend one energy point and pass a
 * scene name to LoadingNew1 based on which CurrentlyPlaying key equals 1. Progress and currency
 * live in PlayerPrefs keys shared with other scenes, and static strings carry the route between
 * scenes.
 */
using UnityEngine;
using System;

public class GunSelection : MonoBehaviour {
	
	public GUITexture NextBtn, GoUpgradeBtn, CancelBtn, BackBtn;
	public GUITexture WeaponblackImage,UpgradeHelpTex,HelpTex;
	public GameObject gunUpgradeObj, ContinueObj;
	public GUIText UpgradeInfo;
	public GameObject[] GunForVisiblity;
	
	/// <summary>
	/// Decided once in Start. When true, NextBtnAction and HuntBtnAction load no mode, and the
	/// milestone upgrade checks in Start are skipped entirely.
	/// </summary>
	public bool FreeMode;
	
	/// <summary>
	/// Gate for starting a hunt or changing gun. Start clears it when an upgrade milestone matches,
	/// and the cancel paths keep it cleared. The continue paths set it back to true just before
	/// scheduling NextBtnAction, so that call can load a mode instead of showing the continue panel
	/// again.
	/// </summary>
	public bool CanClickNext;
	public int SelectedGunNumber;
	
	public bool TempBool;
	
	public GameObject FooterObj,GunsObj,HeaderObj,UpperBar;
	
	/// <summary>
	/// Static, so the value outlives this scene. It is set to a route marker whenever the player
	/// leaves for GunUpgrade or GunChange from here.
	/// </summary>
	public static string ToWhichScenePlayerMoved;
	public GUIText UpgradeHelpText;
	
	public GUITexture EnergyBg, Cashbg, Badgebg,MoreGames,SettingBtnTex,ADBtn;
	
	public GUIText TotalNoOfBadges, Totalcash;
	
	/// <summary>
	/// Static state marker, reset to "none" each time this screen starts.
	/// </summary>
	public static string ToWhichStateMoved;
	/// <summary>
	/// EnergyObj and energyObj are two separate objects whose names differ only in case. EnergyObj
	/// is the low-energy panel that NextBtnAction and HuntBtnAction open when Energy is below 1.
	/// energyObj opens when the energy counter in the header is tapped. Close, back and Escape hide
	/// both together.
	/// </summary>
	public GameObject EnergyObj,WeaponNames;
	public GUIText presentEnergy,TimeForNextEnergy;
	
	public GameObject energyObj;
	public GUITexture BlackBg;
	public GUITexture EnergyFrame,EnergyPurchase,EnergyVideo,EnergyClose;
	
	
	public GUITexture MissionHadrBg, MissionhardFrame, MissionHardContinue, MissionHardCancel;
	
	public GUITexture GunDetails, Gun1detail1, Gun1detail2, Gun1detail3, Gun1detail4;
	public GUITexture BlackBgTransparent;

	public AudioClip ButtonActionSound;
	
	public GameObject FreeGiftObj;
	public GameObject ButtonsObj;
	
	public GameObject FreeGiftBg;
	public GameObject ClaimBtn;
	public GameObject FreeGiftBg2;
	
	public GameObject FreeGiftClaimedImg;
	private int TotalSeconds;
	private DateTime oldTime;
	private DateTime CurrentTime =  DateTime.Now;
	private DateTime CurrentTme;
	
	/// <summary>
	/// Cleared by CountDown once energy is above 9 and the countdown stops.
	/// </summary>
	public bool TimerOn;
	
	/// <summary>
	/// Seconds counter for CountDown, starting at 60 and lowered by one per call.
	/// </summary>
	private int Timer = 60;
	/// <summary>
	/// Static text form of the countdown, written by CountDown as minutes:seconds and emptied when
	/// energy passes 9.
	/// </summary>
	public static string CountDownTimer;
	
	/// <summary>
	/// Looked up by object name in Start. FreeGiftBtnAction writes its TempBool and
	/// TimeToCallTheFreeGift after a gift is claimed.
	/// </summary>
	public FreeGiftScript FreeGiftScriptObj;
	
	/// <summary>
	/// Four spawn transforms; InstParticle places one firework effect at each, using that
	/// transform's position and rotation.
	/// </summary>
	public GameObject InstPos1, InstPos2, InstPos3, InstPos4;
	
	/// <summary>
	/// One-shot latch so InvokeRepeating for InstParticle is scheduled once per gift display rather
	/// than once per frame. It is cleared when the fireworks start and set again when CallFreeGift
	/// returns to 0.
	/// </summary>
	public bool TempBoolForPart;
	
	public GUITexture TaskDisplayFrame, TaskDisplayBG, TaskDisplayClose;
	public GUITexture HuntBtn;
	public GameObject TaskObj, TaskPos;
	
	/// <summary>
	/// Reference layout size in which GuiTextureSizer takes its widths and heights, so a width of
	/// 1280 spans the full screen width and a height of 800 the full height.
	/// </summary>
	private float buildTexPageWidth = 1280;
	private float buildTexPageHeight = 800;
	public GUIText TaskText, CashToEarnText, BadgesToEarnText;
	
	
	void Start () {
		
		// Arms the latch so the first frame that sees CallFreeGift == 1 starts the fireworks.
		TempBoolForPart = true;
		
		// Needs an active object named FreeGift in the scene. GameObject.Find returns null
		// otherwise, and the chained GetComponent call then throws.
		FreeGiftScriptObj = GameObject.Find("FreeGift").GetComponent<FreeGiftScript>();
		
		Debug.Log(TotalSeconds);
		
		// The task popup pieces are sized here and then disabled, so the popup starts hidden
		// whatever its state in the scene.
		GuiTextureSizer(TaskDisplayFrame, 689, 472);
		GuiTextureSizer(TaskDisplayClose, 54, 45);
		GuiTextureSizer(TaskDisplayBG, 1280, 800);
		
		GuiTextureSizer(HuntBtn, 219, 69);
		TaskDisplayFrame.enabled = false;
		TaskDisplayBG.enabled = false;
		TaskDisplayClose.enabled = false;
		HuntBtn.enabled = false;
		
		// Full-screen translucent backdrop, 1280x800 in layout units, so it covers the whole
		// screen at any resolution.
		GuiTextureSizer(BlackBgTransparent, 1280, 800);
		
		
		// The four gun-detail bars widen with the selected gun number, 1 to 8; their height stays
		// 16. For example, gun 3 gives widths 120, 100, 90 and 110 layout pixels, scaled to the
		// screen by GuiTextureSizer. A stored number outside 1 to 8 matches no block and leaves
		// the bars at their scene sizes.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1)
		{
				GuiTextureSizer(Gun1detail1, 100, 16);
				GuiTextureSizer(Gun1detail2, 80, 16);
				GuiTextureSizer(Gun1detail3, 70, 16);
				GuiTextureSizer(Gun1detail4, 90, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2)
		{
				GuiTextureSizer(Gun1detail1, 110, 16);
				GuiTextureSizer(Gun1detail2, 90, 16);
				GuiTextureSizer(Gun1detail3, 80, 16);
				GuiTextureSizer(Gun1detail4, 100, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3)
		{
				GuiTextureSizer(Gun1detail1, 120, 16);
				GuiTextureSizer(Gun1detail2, 100, 16);
				GuiTextureSizer(Gun1detail3, 90, 16);
				GuiTextureSizer(Gun1detail4, 110, 16);
		}	
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4)
		{
				GuiTextureSizer(Gun1detail1, 130, 16);
				GuiTextureSizer(Gun1detail2, 110, 16);
				GuiTextureSizer(Gun1detail3, 100, 16);
				GuiTextureSizer(Gun1detail4, 120, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5)
		{
				GuiTextureSizer(Gun1detail1, 135, 16);
				GuiTextureSizer(Gun1detail2, 120, 16);
				GuiTextureSizer(Gun1detail3, 110, 16);
				GuiTextureSizer(Gun1detail4, 125, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6)
		{
				GuiTextureSizer(Gun1detail1, 140, 16);
				GuiTextureSizer(Gun1detail2, 130, 16);
				GuiTextureSizer(Gun1detail3, 120, 16);
				GuiTextureSizer(Gun1detail4, 130, 16);
		}
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7)
		{
				GuiTextureSizer(Gun1detail1, 145, 16);
				GuiTextureSizer(Gun1detail2, 140, 16);
				GuiTextureSizer(Gun1detail3, 130, 16);
				GuiTextureSizer(Gun1detail4, 135, 16);
		}	
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8)
		{
				GuiTextureSizer(Gun1detail1, 150, 16);
				GuiTextureSizer(Gun1detail2, 145, 16);
				GuiTextureSizer(Gun1detail3, 140, 16);
				GuiTextureSizer(Gun1detail4, 140, 16);
		}
		
		// Panel behind the detail bars, sized independently of the selected gun.
		GuiTextureSizer(GunDetails, 403, 215);
		
		
		// The hard-mission dialog is sized here. Update hit-tests its Continue and Cancel textures
		// every frame, but only while they are active and enabled.
		GuiTextureSizer(MissionHadrBg, 1280, 800);
		GuiTextureSizer(MissionhardFrame, 760, 400);
		GuiTextureSizer(MissionHardContinue, 280, 84);
		GuiTextureSizer(MissionHardCancel, 280, 84);
		
		// The energy panel pieces are sized here. EnergyPurchase, EnergyVideo and EnergyClose are
		// hit-tested in Update against their screen rects.
		GuiTextureSizer(BlackBg, 1280, 800);
		GuiTextureSizer(EnergyFrame, 760, 536);
		GuiTextureSizer(EnergyPurchase, 274, 86);
		GuiTextureSizer(EnergyVideo, 274, 86);
		GuiTextureSizer(EnergyClose, 80, 80);
		
		// Both energy panels start hidden and the weapon names start visible; later paths hide the
		// names whenever an energy panel is shown so the two do not overlap.
		energyObj.gameObject.SetActive(false);
		EnergyObj.gameObject.SetActive(false);
		WeaponNames.gameObject.SetActive(true);
		
		
		ToWhichStateMoved = "none";
		
		// Header counters and small buttons. Their sizes define the screen rects that Update tests
		// against the mouse position, so changing these numbers changes the clickable areas too.
		GuiTextureSizer(EnergyBg, 215, 55);
		GuiTextureSizer(Cashbg, 215, 55);
		GuiTextureSizer(Badgebg, 215, 55);
		GuiTextureSizer(MoreGames, 72, 51);
		GuiTextureSizer(SettingBtnTex, 62, 51);
		GuiTextureSizer(ADBtn, 52, 64);
		
		GuiTextureSizer(HelpTex, 64, 64);
		// Slides the footer, guns, header and top bar into place as soon as the screen opens.
		StartingTween();
		
		GuiTextureSizer(UpgradeHelpTex, 927, 270);
		
		
		// Font size follows the screen width; 1280 pixels wide gives 1280 / 40 = 32 by integer
		// division.
		UpgradeHelpText.text = "Hey,Good going! But your weapon need\na little more kick.Let's upgrade it. ";
		UpgradeHelpText.fontSize = Screen.width / 40;
		
		GuiTextureSizer(WeaponblackImage, 644, 91);
		
		TempBool = true;
		
		CanClickNext = true;
		
		// NextBtn is sized inline with the same formula GuiTextureSizer uses. On a 1920x1080
		// screen it becomes 1920 × 244/1280 = 366 wide and 1080 × 72/800 = 97.2 high.
		NextBtn.pixelInset = new Rect(0, 0, Screen.width * (244/1280f), Screen.height * (72/800f));
		// Both prompts are hidden before the milestone checks run, so the upgrade prompt is
		// visible only if a milestone below matches.
		gunUpgradeObj.SetActive(false);
		ContinueObj.SetActive(false);
		// Activates the model for the stored gun and hides the rest; this needs
		// SelectedGunNumeberIs to lie between 1 and the array length.
		MakeTheGunsVisibiltyOff();
		
		// Counters are read from PlayerPrefs. Font size is Screen.width / 38, so 1280 gives 33
		// because integer division drops the .68. Badges are refreshed again every frame in
		// Update, but cash is set only here.
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize = Screen.width / 38;
		
		
		Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize = Screen.width / 38;
		
		
		// Free mode applies only when LevelSelection.CurrentCount is 1 and Mode1 is marked 2. The
		// value 2 is what the back/escape progression writes for a mode just completed.
		if((LevelSelection.CurrentCount == 1 && PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 2))
		{
			FreeMode = true;
		}
		else
		{
			FreeMode = false;
		}
		
		// Milestone table. Each check needs a mode's finished-level count, the matching gun's
		// upgrade count (0, 1 or 2), that gun selected, and SelectedLevelNo equal to the finished
		// count. Every mode after Mode1 and Mode2 also needs its CurrentlyPlaying flag at 1. A
		// match opens the upgrade prompt and clears CanClickNext, so Next shows the continue panel
		// instead of loading a level.
		if(FreeMode == false)
		{
			
			Debug.Log(PlayerPrefs.GetInt("SelectedGunNumeberIs"));
			// Gun 1 prompts its first upgrade after the fourth Mode1 level, provided level 4 is
			// the selected level.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 4 && PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1 && PlayerPrefs.GetInt("SelectedLevelNo") == 4)
			{
				Debug.Log("Calling the gun1upgrade first time");
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}	
			
			// Gun 1's second and third upgrades are keyed to Mode2 at 2 and 5 finished levels.
			// These two checks do not read any CurrentlyPlaying flag.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 2 && PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1 && PlayerPrefs.GetInt("SelectedLevelNo") == 2)
			{
				Debug.Log("CallTheUpgrade");
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 5 && PlayerPrefs.GetInt("NoOfTimesGun1Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 1 && PlayerPrefs.GetInt("SelectedLevelNo") == 5)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 2 in JeepMode prompts at 3, 6 and 8 finished levels, using upgrade counts 0, 1
			// and 2. For example, gun 2 with 3 finished JeepMode levels, level 3 selected, no
			// upgrades yet and CurrentlyPlayingJeepMode 1 opens the prompt.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 3 && PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2 && PlayerPrefs.GetInt("SelectedLevelNo") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 6 && PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 8 && PlayerPrefs.GetInt("NoOfTimesGun2Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2 && PlayerPrefs.GetInt("SelectedLevelNo") == 8 && PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 3 in WaterZone prompts at 3, 6 and 8 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 3 && PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3 && PlayerPrefs.GetInt("SelectedLevelNo") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 6 && PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 8 && PlayerPrefs.GetInt("NoOfTimesGun3Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3 && PlayerPrefs.GetInt("SelectedLevelNo") == 8 && PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 4 in FrozenZone prompts at 2, 4 and 6 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 2 && PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4 && PlayerPrefs.GetInt("SelectedLevelNo") == 2 && PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 4 && PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4 && PlayerPrefs.GetInt("SelectedLevelNo") == 4 && PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 6 && PlayerPrefs.GetInt("NoOfTimesGun4Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 5 in HelicopterMode prompts at 3, 6 and 8 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 3 && PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5 && PlayerPrefs.GetInt("SelectedLevelNo") == 3 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 6 && PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 8 && PlayerPrefs.GetInt("NoOfTimesGun5Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5 && PlayerPrefs.GetInt("SelectedLevelNo") == 8 && PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 6 in KillorGetKilled prompts at 2, 4 and 8 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 2 && PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6 && PlayerPrefs.GetInt("SelectedLevelNo") == 2 && PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 4 && PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6 && PlayerPrefs.GetInt("SelectedLevelNo") == 4 && PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 8 && PlayerPrefs.GetInt("NoOfTimesGun6Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6 && PlayerPrefs.GetInt("SelectedLevelNo") == 8 && PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 7 in LifeSaver prompts at 2, 4 and 6 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 2 && PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7 && PlayerPrefs.GetInt("SelectedLevelNo") == 2 && PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 4 && PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7 && PlayerPrefs.GetInt("SelectedLevelNo") == 4 && PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 6 && PlayerPrefs.GetInt("NoOfTimesGun7Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			// Gun 8 in AngryWolfs prompts at 2, 4 and 6 finished levels.
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 2 && PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 0 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8 && PlayerPrefs.GetInt("SelectedLevelNo") == 2 && PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1)
			{
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 4 && PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 1 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8 && PlayerPrefs.GetInt("SelectedLevelNo") == 4 && PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 6 && PlayerPrefs.GetInt("NoOfTimesGun8Upgrades") == 2 && PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8 && PlayerPrefs.GetInt("SelectedLevelNo") == 6 && PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1)
			{
				
				CallTheGunUpg();
				
				CanClickNext = false;
				
			}
		}
	}
	
	/// <summary>
	/// Uses iTween to move four UI groups to the given x and y coordinates with a cubic ease-in.
	/// The footer, header and top bar take 0.5 seconds and end at 0,0. The guns take 0.7 seconds
	/// and settle at -2.5, -0.6, which sits them left of and below the other groups.
	/// </summary>
	void StartingTween()
	{
		iTween.MoveTo(FooterObj.gameObject,iTween.Hash("x", 0, "y", 0, "time" ,0.5f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(GunsObj.gameObject,iTween.Hash("x", -2.5f, "y", -0.6f, "time", 0.7f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(HeaderObj.gameObject,iTween.Hash("x", 0, "y", 0, "time" ,0.5f, "easeType", iTween.EaseType.easeInCubic));
		iTween.MoveTo(UpperBar.gameObject,iTween.Hash("x", 0, "y", 0, "time" ,0.5f, "easeType", iTween.EaseType.easeInCubic));
	}
	
	/// <summary>
	/// Deactivates every gun entry and activates the one at index SelectedGunNumeberIs − 1, so gun
	/// 1 maps to index 0. The selected entry is reactivated on every pass, straight after the
	/// current index is switched off, which leaves it as the only active entry when the loop ends.
	/// A stored value of 0, or one above the array length, indexes outside the array and throws.
	/// </summary>
	void MakeTheGunsVisibiltyOff()
	{
		for(int i = 0; i<GunForVisiblity.Length;i++)
		{
			GunForVisiblity[i].gameObject.SetActive(false);
			GunForVisiblity[PlayerPrefs.GetInt("SelectedGunNumeberIs") - 1].gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Shows the upgrade prompt. While it is active, Update ignores taps on the energy, cash,
	/// badge, settings and ad buttons, since each of those checks tests
	/// gunUpgradeObj.activeInHierarchy.
	/// </summary>
	void CallTheGunUpg()
	{
		gunUpgradeObj.SetActive(true);
	}
	
	/// <summary>
	/// Stores the origin marker in FromGunSel before loading EnergyStore. Callers reach it through
	/// Invoke with a short delay so the button animation can play first.
	/// </summary>
	void GetMoreEnergyAction()
	{	
		PlayerPrefs.SetString("FromGunSel", "MovedToEnergyStoreFrmMode1LevelSel");
	    Application.LoadLevel("EnergyStore");
	}	
	
	
	/// <summary>
	/// If either energy panel is open, back only closes it and stays on this screen. Otherwise,
	/// when the player came from LevelSelection or Mode1 has 5 finished levels, the checks below
	/// advance the chain of CurrentlyPlaying flags and then load LevelSelection.
	/// </summary>
	void BackBtnAction()
	{
		WeaponNames.gameObject.SetActive(true);
		if(energyObj.activeInHierarchy == true || EnergyObj.activeInHierarchy == true)
		{
			Debug.Log("Energy");
			energyObj.gameObject.SetActive(false);
			EnergyObj.gameObject.SetActive(false);
		}
		else{
		// Each completed mode marks the next mode 1, itself 2 and the mode before it 3. Mode1
		// counts as complete at 5 levels, Mode2 at 7 and the rest at 10; for example, 10 JeepMode
		// levels set WaterZone 1, JeepMode 2 and Mode2 3. The checks run in chain order, so a
		// later completed mode overwrites keys written by an earlier one, and the last completed
		// mode decides which flag ends at 1.
		if(LevelSelection.ToWhichStatePlayerMovedFromLevelSel == "CameToGunSelFromLevelsel" || PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 5)
		{
			// The route marker is reset here so a later return to this screen does not reuse the
			// LevelSelection route.
			LevelSelection.ToWhichStatePlayerMovedFromLevelSel = "None";
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 5)
			{
				Debug.Log("Mode 1 is Completed");
				PlayerPrefs.SetInt("CurrentlyPlayingMode2", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingMode1", 2);
			}
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
			{
				Debug.Log("Mode2 Completed");
				PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
			{
				Debug.Log("AAAAAAAAAA");
				PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);
			}
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
			{
				Debug.Log("BBBBBBBBBB");
				PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);
			}			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);
			}
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);
			}
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);
			}
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
			}
			
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);
			}	
			if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
			{
				PlayerPrefs.SetInt("CurrentlyPlayingTigerZone", 1);
				PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);
				PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);
			}			
			Application.LoadLevel("LevelSelection");
		}
		
		// A player who came from Mode1LevelSelection returns there only while Mode1 has fewer than
		// 5 finished levels; the route marker is reset first.
		if(Mode1LevelSelection.ToWhichStatePlayerMovedFrmLvlSel == "CameToGunSelFromLevelsel" && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") < 5)
		{
			Mode1LevelSelection.ToWhichStatePlayerMovedFrmLvlSel = "None";
			Application.LoadLevel("Mode1LevelSelection");
		}
	}
	}
	
	
	/// <summary>
	/// Lowers Timer by one per call and formats it as m:ss. For example, Timer 59 gives minutes 0
	/// and seconds 59, so the text is "0:59"; Timer 0 gives "0:00". Once stored energy exceeds 9,
	/// it cancels its own repeating invoke, empties the text and clears TimerOn.
	/// </summary>
	void CountDown()
	{
		Timer--;
		int minutes = Mathf.FloorToInt(Timer / 60F);
        int seconds = Mathf.FloorToInt(Timer - minutes * 60);
        CountDownTimer = string.Format("{0:0}:{1:00}", minutes, seconds);
		
		if(PlayerPrefs.GetInt("Energy") > 9)
		{
			CancelInvoke("CountDown");
			CountDownTimer = string.Empty;
			TimerOn = false;
		}
	}
	
	/// <summary>
	/// Loads the BlueFireworkEffect resource and instantiates it once at each of the four spawn
	/// points. Update repeats this every 2 seconds while the free gift is on screen.
	/// </summary>
	void InstParticle()
	{
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos1.transform.position,InstPos1.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos2.transform.position,InstPos2.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos3.transform.position,InstPos3.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos4.transform.position,InstPos4.transform.rotation);
	}
	
	/// <summary>
	/// Badges are refreshed every frame so a rewarded-video credit appears without reloading the
	/// scene.
	/// </summary>
	void Update(){
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		
		// CallFreeGift 0 hides the gift, brings back the main buttons, stops the fireworks and
		// re-arms the latch for the next gift.
		if(PlayerPrefs.GetInt("CallFreeGift") == 0)
		{
			FreeGiftObj.gameObject.SetActive(false);
			ButtonsObj.gameObject.SetActive(true);
			CancelInvoke("InstParticle");
			TempBoolForPart = true;
		}
		
		// CallFreeGift 1 replaces the main buttons and the task popup with the gift panel. This
		// runs every frame while the flag stays set.
		if(PlayerPrefs.GetInt("CallFreeGift") == 1)
		{
			FreeGiftObj.gameObject.SetActive(true);
			ButtonsObj.gameObject.SetActive(false);
			TaskObj.gameObject.SetActive(false);
		}
		
		// The first frame of a gift display starts the fireworks at once (delay 0) and then every
		// 2 seconds; clearing the latch stops the call being stacked again on later frames.
		if(PlayerPrefs.GetInt("CallFreeGift") == 1 && TempBoolForPart == true)
		{
			InvokeRepeating("InstParticle",0,2f);
			
			TempBoolForPart = false;
		}
		
		// Opens the store search link when the MoreGames texture is tapped. This check runs every
		// frame with no prompt or panel state guarding it.
		if(MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			Application.OpenURL("market://search?q=pub:Example Studio");
		}
		
		// The energy panel opens only when neither the upgrade prompt nor the task popup is
		// showing, and the weapon names are hidden so they do not overlap it.
		if(EnergyBg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyBg.isActiveAndEnabled && gunUpgradeObj.activeInHierarchy == false && TaskObj.activeInHierarchy == false)
		{
			WeaponNames.gameObject.SetActive(false);
			Debug.Log("Activate the Energyobj");
			energyObj.gameObject.SetActive(true);
		}
		
		
		
		// Shows stored energy over a cap of 10, for example "7/10".
		presentEnergy.text = PlayerPrefs.GetInt("Energy").ToString() + "/10";
		
		presentEnergy.fontSize = Screen.width / 38;
		
		// Displays EnergyCalculator's static countdown, not this class's CountDownTimer. The
		// leading spaces shift the text to the right inside its frame.
		TimeForNextEnergy.text = "     " + EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width / 40;
		
		
		// Cash and badge stores are blocked while the upgrade prompt is up. FromGunSel records the
		// origin before the scene change.
		if(Cashbg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && gunUpgradeObj.activeInHierarchy == false)
		{
			PlayerPrefs.SetString("FromGunSel", "MovedToCashStoreFrmMode1LevelSel");
	        Application.LoadLevel("CashStore");
		}
		if(Badgebg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && gunUpgradeObj.activeInHierarchy == false)
		{
			PlayerPrefs.SetString("FromGunSel", "MovedToBadgeStoreFrmMode1LevelSel");
			Application.LoadLevel("StoreBadge");
		}
		
		// The purchase path is delayed 0.1 seconds through Invoke.
		if(EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyPurchase.isActiveAndEnabled)
		{
			Invoke("GetMoreEnergyAction",0.1f);
		}
		
		// Initialises Unity Ads if needed, then shows the rewardedVideo placement only if it is
		// ready. If it is not ready, the tap does nothing visible.
		if(EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyVideo.isActiveAndEnabled)
		{	
			if (!UnityEngine.Advertisements.Advertisement.isInitialized) 
				{
					UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
				}
				print(UnityEngine.Advertisements.Advertisement.IsReady());
				
				if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo")) {
					 
				 UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", new UnityEngine.Advertisements.ShowOptions
                {
                    resultCallback = result =>
                    {
                        Debug.Log("UnityAdsss=" + result.ToString());
                        
                        // The ad result is compared by its string form. Only a Finished result
                        // adds 4 badges and fades this object; skipped or failed views grant
                        // nothing.
                        if (result.ToString() == 
						 "Finished") {  
							 PlayerPrefs.SetInt("TotalBadges",PlayerPrefs.GetInt("TotalBadges") + 4);
							 iTween.FadeTo(gameObject, 0.4f, 1.0f);	
						 } 
                    }
                });
				}
		}
		  
		// Continue on the hard-mission dialog closes both prompts and reopens the gate. It then
		// schedules NextBtnAction 0.5 seconds later, so the hunt starts despite the pending
		// upgrade.
		if(MissionHardContinue.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && MissionHardContinue.isActiveAndEnabled)
		{
			gunUpgradeObj.SetActive(false);
			ContinueObj.SetActive(false);
			CanClickNext = true;
			Invoke("NextBtnAction",0.5f);
		}
		
		// Cancel keeps the gate closed, so the next Next press shows the continue panel again
		// instead of loading.
		if(MissionHardCancel.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && MissionHardCancel.isActiveAndEnabled)
		{
			CanClickNext = false;
			gunUpgradeObj.SetActive(false);
			ContinueObj.SetActive(false);
		}
		
		// Closes whichever energy panel is open; with neither open, the tap has no effect.
		if(EnergyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyClose.isActiveAndEnabled)
		{
			if(energyObj.activeInHierarchy == true || EnergyObj.activeInHierarchy == true)
			{
				Debug.Log("Energy");
				energyObj.gameObject.SetActive(false);
				EnergyObj.gameObject.SetActive(false);
			}
		}
		
		// Escape repeats BackBtnAction inline. It is ignored only while the low-energy panel
		// EnergyObj is open and energyObj is not. Edits to the progression chain must be made both
		// here and in BackBtnAction.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(EnergyObj.activeInHierarchy == false || energyObj.activeInHierarchy == true)
			{
				WeaponNames.gameObject.SetActive(true);
				if(energyObj.activeInHierarchy == true || EnergyObj.activeInHierarchy == true)
				{
					Debug.Log("Energy");
					energyObj.gameObject.SetActive(false);
					EnergyObj.gameObject.SetActive(false);
				}
				else{
				// Same progression chain as BackBtnAction: each completed mode sets the next flag
				// to 1, its own to 2 and the previous one to 3, in chain order, then
				// LevelSelection loads.
				if(LevelSelection.ToWhichStatePlayerMovedFromLevelSel == "CameToGunSelFromLevelsel" || PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 5)
				{
					LevelSelection.ToWhichStatePlayerMovedFromLevelSel = "None";
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 5)
					{
						Debug.Log("Mode 1 is Completed");
						PlayerPrefs.SetInt("CurrentlyPlayingMode2", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingMode1", 2);
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode2") == 7)
					{
						Debug.Log("Mode2 Completed");
						PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingMode2", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingMode1", 3);
					}
					
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInJeepMode") == 10)
					{
						Debug.Log("AAAAAAAAAA");
						PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingMode2", 3);
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInWaterZone") == 10)
					{
						Debug.Log("BBBBBBBBBB");
						PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingJeepMode", 3);
					}			
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenZone") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingWaterZone", 3);
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInHelicopterMode") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone", 3);
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInKillorGetKilled") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode", 3);
					}
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInLifeSaver") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled", 3);
					}
					
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInAngryWolfs") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver", 3);
					}	
					if(PlayerPrefs.GetInt("NoOfLevelsFinishedInFrozenMode2") == 10)
					{
						PlayerPrefs.SetInt("CurrentlyPlayingTigerZone", 1);
						PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2", 2);
						PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs", 3);
					}			
					Application.LoadLevel("LevelSelection");
				}
				
				if(Mode1LevelSelection.ToWhichStatePlayerMovedFrmLvlSel == "CameToGunSelFromLevelsel" && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") < 5)
				{
					Mode1LevelSelection.ToWhichStatePlayerMovedFrmLvlSel = "None";
					Application.LoadLevel("Mode1LevelSelection");
				}
			   }
			}
		}
		
		// Leaves for GunUpgrade and records the route in the static marker for the next scene.
		if(GoUpgradeBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && GoUpgradeBtn.isActiveAndEnabled)
		{
			Application.LoadLevel("GunUpgrade");
			ToWhichScenePlayerMoved = "CameToGunUpgradeFromGunSel";
		}
		
		// Closing the task popup hides it and writes fixed local scales back to the frame, the
		// close button and the hunt button.
		if(TaskDisplayClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && TaskDisplayClose.isActiveAndEnabled)
		{
			TaskObj.gameObject.SetActive(false);
			TaskDisplayFrame.transform.localScale = new Vector3(-0.31f, -0.31f, 0);
			TaskDisplayClose.transform.localScale = new Vector3(-0.12f, -0.04f, 0);
			HuntBtn.transform.localScale = new Vector3(-0.16f, -0.07f, 0);
		}
		
		if(HuntBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && HuntBtn.isActiveAndEnabled)
		{
		}
		
		// Settings via the GUITexture is blocked while the upgrade prompt is active. FromGunSel
		// records the origin.
		if(SettingBtnTex.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && gunUpgradeObj.activeInHierarchy == false)
		{
			PlayerPrefs.SetString("FromGunSel", "MovedToSettingsFrmMode1LevelSel");
			Application.LoadLevel("SettingsScene");
		}
		
		// The ad button shows an interstitial through the static mee member of
		// GoogleMobileAdsDemoScript, and is blocked while the upgrade prompt is active.
		if(ADBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && gunUpgradeObj.activeInHierarchy == false)
		{
			GoogleMobileAdsDemoScript.mee.ShowInterstitial();
			Debug.Log("Adbtn");
		}
		
		// On mouse release, a ray is cast from the main camera through the cursor into Physics2D,
		// and the collider's object name picks the button. Most matches punch-scale the button and
		// play the click sound, then Invoke the action 0.5 seconds later so the animation is
		// visible before a scene change.
		if(Input.GetMouseButtonUp(0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin,ray.direction);
			if( hit && hit.collider.gameObject.name == "NextBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				// The sound plays when SoundOn is 0, which this code treats as sound enabled.
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("NextBtnAction",0.5f);	
			}
			
			if(hit && hit.collider.gameObject.name == "CancelBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("CancelBtnAction",0.5f);
			}
			
			// UpgradeBtn and NormalUpgradeBtn both lead to GunUpgrade and set the same route
			// marker.
			if(hit && hit.collider.gameObject.name == "UpgradeBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("UpgradeBtnAction",0.5f);
				ToWhichScenePlayerMoved = "CameToGunUpgradeFromGunSel";
			}
			
			if(hit && hit.collider.gameObject.name == "NormalUpgradeBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{	
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("UpgradeBtnAction",0.5f);	
				ToWhichScenePlayerMoved = "CameToGunUpgradeFromGunSel";
			}
			
			// ShopBtn and ChangeGunBtn both call ChangeGunAction, which only leaves the screen
			// while CanClickNext is true.
			if(hit && hit.collider.gameObject.name == "ShopBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("ChangeGunAction",0.5f);
				ToWhichScenePlayerMoved = "CameToGunChangeFromGunSel";
			}
			
			if(hit && hit.collider.gameObject.name == "ChangeGunBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("ChangeGunAction",0.5f);
				ToWhichScenePlayerMoved = "CameToGunChangeFromGunSel";
			}
			
			// GetMoreEnergy animates and opens the energy store after 0.5 seconds, without the
			// click sound.
			if(hit && hit.collider.gameObject.name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy == true)
			{
				Debug.Log("Clicked The Region");
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				Invoke("GetMoreEnergyAction",0.5f);
			}
			
			// Settings through its collider is blocked while the upgrade prompt is active. It
			// loads without the Invoke delay.
			if(hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy == true && gunUpgradeObj.activeInHierarchy == false)
			{
				PlayerPrefs.SetString("FromGunSel", "MovedToSettingsFrmMode1LevelSel");
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				Application.LoadLevel("SettingsScene");
			}
			
			// Back uses the same gate as Escape and is ignored while only the low-energy panel is
			// open.
			if(hit && hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				if(EnergyObj.activeInHierarchy == false || energyObj.activeInHierarchy == true)
				{
					Debug.Log("Clicked The Region");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
					Invoke("BackBtnAction",0.5f);
				}
			}
			
			// A second CancelBtn handler. On the same release, the earlier one schedules
			// CancelBtnAction and this one closes both prompts and clears the gate immediately.
			if(hit && hit.collider.gameObject.name == "CancelBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				
					Debug.Log("Clicked The Region");
					CanClickNext = false;
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
					gunUpgradeObj.SetActive(false);
					ContinueObj.SetActive(false);
				
			}
			
			// Continue closes both prompts, sets the gate and runs NextBtnAction after 0.5
			// seconds, so the hunt loads if energy allows.
			if(hit && hit.collider.gameObject.name == "ContinueBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				gunUpgradeObj.SetActive(false);
				ContinueObj.SetActive(false);
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				CanClickNext = true;
				Invoke("NextBtnAction",0.5f);
			}
			
			// PurchaseBtn opens the energy store after the usual 0.5-second delay.
			if(hit && hit.collider.gameObject.name == "PurchaseBtn" && hit.collider.gameObject.activeInHierarchy == true)
			{
				Debug.Log("Clicked The Region");
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				Invoke("PurchaseBtnAction",0.5f);
			}
			
			// Claiming shows the claimed image and springs it to 2.1 scale over 0.5 seconds. The
			// reward is applied 0.8 seconds later, after that animation has finished.
			if(hit && hit.collider.gameObject.name == "FreeGiftClaim" && hit.collider.gameObject.activeInHierarchy == true)
			{
				Debug.Log("FreeGift");
				iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5f));	
				if(PlayerPrefs.GetInt("SoundOn") == 0)
				{
					gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);	
				}
				FreeGiftClaimedImg.gameObject.SetActive(true);
				iTween.ScaleTo(FreeGiftClaimedImg.gameObject,iTween.Hash("x", 2.1f, "y", 2.1f, "time", 0.5f, "easeType", iTween.EaseType.spring));
				Invoke("FreeGiftBtnAction",0.8f);
			}
		}
		
		
	}
	
	
	/// <summary>
	/// Setting CallFreeGift to 0 makes the next Update hide the gift and stop the fireworks. The
	/// gift script's TempBool and TimeToCallTheFreeGift are reset to 600, and 100 is added to
	/// TotalScore.
	/// </summary>
	void FreeGiftBtnAction()
	{
		
		PlayerPrefs.SetInt("CallFreeGift",0);
		FreeGiftScriptObj.TempBool = true;
		FreeGiftScriptObj.TimeToCallTheFreeGift = 600;
		PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore") + 100);
	}
	
	/// <summary>
	/// Stores a different FromGunSel marker from GetMoreEnergyAction before loading the same
	/// EnergyStore scene.
	/// </summary>
	void PurchaseBtnAction()
	{
		PlayerPrefs.SetString("FromGunSel", "MovedToEnergyStoreFrmGunSel");
		Application.LoadLevel("EnergyStore");
	}
	
	
	/// <summary>
	/// Hides only the upgrade prompt; the gate is left as it is.
	/// </summary>
	void CancelBtnAction()
	{
		Debug.Log("The Cancel Btn is Clicked");
		gunUpgradeObj.SetActive(false);
	}
	
	void UpgradeBtnAction()
	{
		Application.LoadLevel("GunUpgrade");
	}
	
	
	/// <summary>
	/// Loads GunChange only while CanClickNext is true, so a pending upgrade milestone blocks
	/// changing the gun.
	/// </summary>
	void ChangeGunAction()
	{
		if(CanClickNext == true)
		{
		Application.LoadLevel("GunChange");
		}
	}
	
	/// <summary>
	/// Starts a hunt when energy is positive and the gate is open outside free mode. The mode flags
	/// are checked in their own order here, with no TigerZone check. A closed gate shows the
	/// continue panel instead.
	/// </summary>
	void HuntBtnAction()
	{
		
		if(PlayerPrefs.GetInt("Energy") > 0)
		{
			
			if(CanClickNext == true && FreeMode == false)
			{
				
				
				// Each mode check re-reads Energy after any earlier decrement. With Energy 1, only
				// the first flag found at 1 loads and spends the last point, and later checks fail
				// their Energy test.
				if(PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "Mode1";
					Application.LoadLevel("Loading 1");
					PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "Mode2WildLife";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "AngryWolves";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "WaterZone";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "SafariMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "FrozenMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "LifeSaver";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "KillorGetKilled";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "FrozenMode 2";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "HelicopterMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
			}
			
			// A closed gate shows the continue panel in place of the upgrade prompt and hides the
			// task popup.
			if(CanClickNext == false)
			{
				Debug.Log("CallTheToughPage");
				gunUpgradeObj.SetActive(false);
				ContinueObj.SetActive(true);
				TaskObj.gameObject.SetActive(false);
			}
			
		}
		
		// Read after any spending above, so spending the last point here also makes this check
		// true.
		if(PlayerPrefs.GetInt("Energy") < 1 )
		{
			EnergyObj.gameObject.SetActive(true);
			WeaponNames.gameObject.SetActive(false);
			gunUpgradeObj.SetActive(false);
			TaskObj.gameObject.SetActive(false);
		}
		
		
		
	}
	
	/// <summary>
	/// Lowers stored energy by one with no lower bound, so 0 becomes -1.
	/// </summary>
	void MakeEnergyMinus()
	{
		PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
	}
	
	/// <summary>
	/// Reached through Invoke from NextBtn, ContinueBtn and the hard-mission Continue. Energy of
	/// zero or below opens the low-energy panel, and positive energy goes on to the gate checks.
	/// </summary>
	void NextBtnAction()
	{
		
		// Checked before any spending, unlike HuntBtnAction, so a hunt that uses the last point
		// does not also open this panel in the same call.
		if(PlayerPrefs.GetInt("Energy") < 1 )
		{
			EnergyObj.gameObject.SetActive(true);
			WeaponNames.gameObject.SetActive(false);
			gunUpgradeObj.SetActive(false);
			TaskObj.gameObject.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt("Energy") > 0){
			
			if(CanClickNext == true && FreeMode == false)
			{
				
				// Each matching mode sets the static LevelToLoad on LoadingNew1, loads the scene
				// named Loading 1 and takes one energy point. For example, with
				// CurrentlyPlayingMode2 1 and Energy 3, LevelToLoad becomes Mode2WildLife and
				// Energy becomes 2.
				if(PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "Mode1";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingMode2") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "Mode2WildLife";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingAngryWolfs") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "AngryWolves";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingWaterZone") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "WaterZone";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenZone") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "FrozenMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingLifeSaver") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "LifeSaver";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingKillorGetKilled") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "KillorGetKilled";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingFrozenMode2") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "FrozenMode 2";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingJeepMode") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "SafariMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
				if(PlayerPrefs.GetInt("CurrentlyPlayingHelicopterMode") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "HelicopterMode";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}				
				
				// TigerZone is the last flag checked in this method.
				if(PlayerPrefs.GetInt("CurrentlyPlayingTigerZone") == 1 && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad = "TigerZone";
					Application.LoadLevel("Loading 1");
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") - 1);
				}
				
			}
			
			// A closed gate, whether from a milestone or a cancel, shows the continue panel and
			// hides the task popup without spending energy.
			if(CanClickNext == false)
			{
				Debug.Log("CallTheToughPage");
				gunUpgradeObj.SetActive(false);
				ContinueObj.SetActive(true);
				TaskObj.gameObject.SetActive(false);
			}
			
		}
		
	}
	
	/// <summary>
	/// Fills the task popup from TextDisplayCount, which selects one of 92 fixed tasks. Every case
	/// offers 200 cash, and the badge reward is always 2. A count outside 1 to 92 leaves the task
	/// and cash texts unchanged while still setting the badge text.
	/// </summary>
	void DisplayText(){
		
		Debug.Log("Count" + PlayerPrefs.GetInt("TextDisplayCount"));
		
		// Badge reward is set before the switch, so it is the same for every task.
		BadgesToEarnText.text = "2";
			BadgesToEarnText.fontSize = Screen.width / 38;
		
		switch(PlayerPrefs.GetInt("TextDisplayCount"))
		{
			
			
			// Each case sets the task text and a 200 cash reward, sizing both fonts at
			// Screen.width / 38. Several counts share the same wording.
			case 1:
			TaskText.text = "Kill 1 Gazzle.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 2:
			TaskText.text = "Kill 1 Hyena.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 3:
			TaskText.text = "Kill 1 Zebra.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 4:
			TaskText.text = "Kill 2 Hyneas.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 5:
			TaskText.text = "Kill 2 Gazzles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 6:
			TaskText.text = "Kill 2 Rhinos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 7:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 8:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 9:
			TaskText.text = "Kill 1 Gazzle with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 10:
			TaskText.text = "Kill 2 Hyneas with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 11:
			TaskText.text = "Kill 2 Zebras with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 12:
			TaskText.text = "Kill 2 Rhinos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 13:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 14:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 15:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 16:
			TaskText.text = "Kill 1 Crocodile with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 17:
			TaskText.text = "Kill 2 Hippos with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 18:
			TaskText.text = "Kill 2 Elephants with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			
			case 19:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 20:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 21:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 22:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 23:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 24:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 25:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			
			case 26:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 27:
			TaskText.text = "Kill 3 Buffalo.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 28:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 29:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 30:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 31:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 32:
			TaskText.text = "Kill 3 Bears.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 33:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 34:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 35:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 36:
			TaskText.text = "Kill 2 PolarBears with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 37:
			TaskText.text = "Kill 2 PolarBears with Head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 38:
			TaskText.text = "Kill 2 Tigers with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 39:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 40:
			TaskText.text = "Kill 2 Lioness with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 41:
			TaskText.text = "Kill 2 PolarBears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 42:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 43:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 44:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 45:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 46:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			case 47:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 48:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 49:
			TaskText.text = "Kill 4 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 50:
			TaskText.text = "Kill 4 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 51:
			TaskText.text = "Kill 2 Cheetahs with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 52:
			TaskText.text = "Kill 2 Lioness with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 53:
			TaskText.text = "Kill 2 Lions..";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 54:
			TaskText.text = "Kill 2 Cheetahs..";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 55:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 56:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			
			case 57:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 58:
			TaskText.text = "Kill 2 Lions with Head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 59:
			TaskText.text = "Kill 2 Cheetahs with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 60:
			TaskText.text = "Kill 2 Tigers with Head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;	
			
			case 61:
			TaskText.text = "Kill 2 Lioness with Lung Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 62:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 63:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 64:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 65:
			TaskText.text = "Kill 2 Lions..";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 66:
			TaskText.text = "Kill 3 Cheetahs..";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 67:
			TaskText.text = "Kill 3 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			case 68:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 69:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 70:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 71:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 72:
			TaskText.text = "Kill 3 Bears.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 73:
			TaskText.text = "Kill 2 Wolfs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			case 74:
			TaskText.text = "Kill 3 wolfs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			
			case 75:
			TaskText.text = "Kill 2 wolfs with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			case 76:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			
			
			case 77:
			TaskText.text = "Kill 4 wolfs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 78:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 79:
			TaskText.text = "Kill 3 wolfs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;						
			
			
			
			
			case 80:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 81:
			TaskText.text = "Kill 2 wolfs with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			case 82:
			TaskText.text = "Kill 2 wolfs with head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			
			
			
			case 83:
			TaskText.text = "Kill 2 Polarbears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 84:
			TaskText.text = "Kill 2 Polarbears with Lung Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 85:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;						
			
			
			
			
			
			case 86:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 87:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			case 88:
			TaskText.text = "Kill 2 Polarbears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;						
			
			case 89:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			case 90:
			TaskText.text = "Kill 2 Tigers with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
			
			
			case 91:
			TaskText.text = "Kill 2 Lioness with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;			
			
			
			
			
			
			case 92:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
			
		}
	}					
	
		/// <summary>
		/// Sets only the inset size, keeping its origin at 0,0, so position comes from the
		/// transform. Width and height are scaled from the 1280x800 layout; for example, 215x55 on
		/// a 1920x1080 screen becomes 322.5 by 74.25 pixels.
		/// </summary>
		void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth/buildTexPageWidth), Screen.height * (textureHeight/buildTexPageHeight));
	}
		
}
