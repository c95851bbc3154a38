/*
 * Runs the level-selection screen of the first mode. Start reads saved progress from PlayerPrefs
 * (levels finished, gun bought, first-visit flag), scales the HUD textures to the screen and hides
 * every level visual, then shows the level group with the next unfinished level picked. At exactly
 * 2 or 4 finished levels it also opens a rate or share popup with repeating fireworks. Update
 * polls input every frame: screen-rect tests on GUITextures for the HUD and energy panel, and 2D
 * raycasts matched by collider name for the level, navigation, popup and weapon buttons. Most taps
 * play a punch-scale animation, then Invoke the handler 0.5s later so the animation is seen before
 * a scene loads. The static PlayerAtWhichState and CurrentCount hold the screen state that Start,
 * Update and BackBtnAction share.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.Advertisements;

public class Mode1LevelSelection : MonoBehaviour
{
	//GuiTextures
	
	public GUITexture videobtn;
	public GUITexture SelectRegionHelpTex;
	public GUITexture SelectLevelHelpTex;
	public GUITexture ClickNextBtnHelpTex;
	public GUITexture NewWeaponReqHelptex;
	public GUITexture NextBtn;

	public GUITexture NewWeaponReqBtn;
	public GUITexture LevelnxtBtn;
	public GUITexture LevelBackBtn;
	/// <summary>
	/// Static, so it keeps its value across scene loads. Start sets it to 1 only when
	/// CurrentlyPlayingMode1 is 1. Update accepts level taps and shows the weapon prompt only while
	/// it is 1.
	/// </summary>
	public static int CurrentCount;
	public int CurrentClickedLevel;

	/// <summary>
	/// Zero-based index of the picked level. It comes from the finished count in Start, or from the
	/// tapped collider name in Update. NextBtnAction tests it for 0 on a first visit.
	/// </summary>
	public int SelectedLevel;
	
	
	public GUITexture BackBtn;
	
	/// <summary>
	/// Holds "SelectRegion", "SelectLevel" or "EnergyClicked", and decides what Back and Escape do.
	/// It is static, so a value set in an earlier visit stays until something reassigns it.
	/// </summary>
	public static string PlayerAtWhichState;
	
	
	//GameObjects
	public GameObject[] Mode1AnimalsTokill;
	
	/// <summary>
	/// Indexed by level, in step with Whitetext. The picked level shows its highlight and hides its
	/// white text, while every other level shows white text.
	/// </summary>
	public GameObject[] HighlightedTexMode;
	
	public GameObject[] Whitetext;
	
	public GameObject MissionText;
	
	//GUITexts
	public GUIText[] MissionTextDisplay;
	
	//GameObjects
	public GameObject[] Region;
	public GameObject[] LevelsIn1stMode;
	/// <summary>
	/// Indexed by level. Start shows every lock and then hides the first N, where N is the number
	/// of finished levels.
	/// </summary>
	public GameObject[] LockLevelsInMode1;
	public GameObject[] Mode1Completedlevels;
	public GameObject Mode1Lvls;
	public GameObject Mode1LevelsLock;
	public GameObject Mode1CompletedLevels;
	public GUITexture HighlightedTexForMode1Levels;
	public GUITexture Mode1FreeMode;
	
	
	
	
	public bool FreeMode;
	public GameObject NEXTBtn;
	public GameObject NewWeaponReqObj;
	
	/// <summary>
	/// Name of the last tapped level collider. Its character at index 5 is the level digit:
	/// "Level3ImgRegion0"[5] is '3', which gives index 2.
	/// </summary>
	public string ClickedLevelNo;
	
	/// <summary>
	/// Records which button led out of this screen: "CameToGunSelFromLevelsel" for Next,
	/// "CameToGunChngFromLevelsel" for the weapon prompt.
	/// </summary>
	public static string ToWhichStatePlayerMovedFrmLvlSel;
	public static string ToWhichStateMoved;
	
	
	//UITexts
	public GUIText SelectRegionText;
	public GUIText SelectLevelText;
	public GUIText ClickNextHelpText;
	public GUIText NewWeaponReqHelpText;
	
	//GuiTextures
	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GUITexture MoreGames;
	public GUITexture SettingBtnTex;
	public GUITexture ADBtn;
	
	public GameObject energyObj;
	//EnergyTab
	
	//GUITexts
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;
	public GUIText presentEnergy;
	public GUIText TimeForNextEnergy;
	
	
	
	
	
	public GUITexture BlackBg;
	public GUITexture EnergyFrame;
	public GUITexture EnergyPurchase;
	public GUITexture EnergyVideo;
	public GUITexture EnergyClose;
	/// <summary>
	/// Reference layout size in pixels. GuiTextureSizer scales every texture size by the screen's
	/// ratio to 1280x800.
	/// </summary>
	float buildTexPageWidth = 1280;
	float buildTexPageHeight = 800;
	
	public GUITexture MissionNextBtn;
	public GUITexture MissionPrevBtn;
	
	public GameObject AnimalDisplayBg;
	
	public GameObject Blackbg;
	public GUITexture BalckBgTex;
	
	public AudioClip ButtonActionSound;
	public GameObject ButtonSoBj;
	public GameObject AnimalsObj;
	
	public GameObject RateitObj;
	public GameObject ratepopup;
	public GameObject ratebtb;
	public GameObject closebtn;
	/// <summary>
	/// Spawn points for the four fireworks that InstParticle creates on each call.
	/// </summary>
	public GameObject InstPos1,InstPos2,InstPos3,InstPos4;
	
	public GameObject ShareitObj;
	public GameObject shareitbg;
	public GameObject sharebtn;
	public GameObject shareclosebtn;
	
	void Start()
	{
		
		// Default visibility. The popup checks below override it for the rate and share cases.
		ButtonSoBj.gameObject.SetActive(true);
		AnimalsObj.gameObject.SetActive(true);
		RateitObj.gameObject.SetActive(false);
		
		
		ShareitObj.gameObject.SetActive(false);
		
		
		// Multiplies the current x of both level groups by (finished levels + 7). For example, x
		// 0.1 with 2 finished gives 0.9. An x of 0 stays 0, and y and z are kept.
		Mode1Lvls.transform.position = new Vector3(Mode1Lvls.transform.position.x*(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")+7), Mode1Lvls.transform.position.y, Mode1Lvls.transform.position.z);
		Mode1LevelsLock.transform.position = new Vector3(Mode1LevelsLock.transform.position.x*(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")+7), Mode1LevelsLock.transform.position.y, Mode1LevelsLock.transform.position.z);
		
		Debug.Log("Levels Finished"+PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		
		PlayerPrefs.SetInt("CanShowTheHuntFactor",1);
		
		
		
		// The test is an exact match, so the rate popup opens on every visit while the count stays
		// at 2. It hides the buttons and animals, springs the three popup parts to size (the close
		// button after a 2s delay) and fires fireworks every 2s until RateitAction cancels them.
		if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 2)
		{
			
			ButtonSoBj.gameObject.SetActive(false);
			AnimalsObj.gameObject.SetActive(false);
			RateitObj.gameObject.SetActive(true);
			iTween.ScaleTo(ratepopup.gameObject,iTween.Hash("x",1.747085f,"y",1.747085f,"time",1,"easeType",iTween.EaseType.spring));
			iTween.ScaleTo(ratebtb.gameObject,iTween.Hash("x",1.56761f,"y",1.56761f,"time",2,"easeType",iTween.EaseType.spring));
			iTween.ScaleTo(closebtn.gameObject,iTween.Hash("x",1.704324f,"y",1.704324f,"time",1,"delay",2,"easeType",iTween.EaseType.spring));
			InvokeRepeating("InstParticle", 0.0f, 2f);
		}
		
		
		
		// Same pattern for the share popup at exactly 4 finished levels. ShareCloseAction or
		// ShareBtnAction stops the fireworks.
		if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 4)
		{
			Debug.Log("gjdljgl");
			ButtonSoBj.gameObject.SetActive(false);
			AnimalsObj.gameObject.SetActive(false);
			ShareitObj.gameObject.SetActive(true);
			iTween.ScaleTo(shareitbg.gameObject,iTween.Hash("x",1.639373f,"y",1.639373f,"time",1,"easeType",iTween.EaseType.spring));
			iTween.ScaleTo(sharebtn.gameObject,iTween.Hash("x",1.628016f,"y",1.628016f,"time",2,"easeType",iTween.EaseType.spring));
			iTween.ScaleTo(shareclosebtn.gameObject,iTween.Hash("x",1.87985f,"y",1.87985f,"time",1,"easeType",iTween.EaseType.spring));
			InvokeRepeating("InstParticle", 0.0f, 2f);
		}
		
		
		
		
		// The energy panel starts hidden. A tap on the energy HUD in Update opens it.
		energyObj.gameObject.SetActive(false);
		
		
		Debug.Log(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
		
		
		
		//GuiTextureCustomization
		GuiTextureSizer(BalckBgTex,1280,800);
		GuiTextureSizer(BlackBg,1280,800);
		GuiTextureSizer(EnergyFrame,760,536);
		GuiTextureSizer(EnergyPurchase,274,86);
		GuiTextureSizer(EnergyVideo,274,86);
		GuiTextureSizer(EnergyClose,80,80);
		
		
		GuiTextureSizer(EnergyBg,215,55);
		GuiTextureSizer(Cashbg,215,55);
		GuiTextureSizer(Badgebg,215,55);
		GuiTextureSizer(MoreGames,72,51);
		GuiTextureSizer(SettingBtnTex,62,51);
		GuiTextureSizer(ADBtn,52,64);
		
		GuiTextureSizer(SelectRegionHelpTex,700,244);
		GuiTextureSizer(SelectLevelHelpTex,64,64);
		GuiTextureSizer(ClickNextBtnHelpTex,700,244);
		GuiTextureSizer(NewWeaponReqHelptex,927,270);
		SelectRegionText.text = "Tap on the region to select.";
		// Integer division, so a 1920-wide screen gives font size 48.
		SelectRegionText.fontSize = Screen.width/40;
		
		SelectLevelText.text = "Tap on the Mission1 to continue.";
		SelectLevelText.fontSize = Screen.width/40;
		
		ClickNextHelpText.text = "Tap on the next to continue.";
		ClickNextHelpText.fontSize = Screen.width/40;
		
		NewWeaponReqHelpText.text = "Oops! You need to upgrade your gun \nto complete the next mission.";
		NewWeaponReqHelpText.fontSize = Screen.width/40;
		
		TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize = Screen.width/38;
		
		Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize = Screen.width/38;
		
		
		
		
		// Clears the selection state and hides all level visuals, so that RegionBtnAction and the
		// progress block below start from a blank screen.
		PlayerPrefs.SetInt("SelectedFreeMode",0);
		FreeMode = false;
		CurrentClickedLevel = 0;
		SelectedLevel = 0;
		MakeAllModeLevelsFalse();
		HighlightedTexVisibleFalse();
		for (int i = 0; i < Whitetext.Length; i++)
		{
			Whitetext[i].gameObject.SetActive(false);
			
		}
		
		MakeMode1AnimalsVisibleFalse();
		SelectRegionHelpTex.enabled = false;
		SelectRegionText.enabled = false;
		SelectLevelHelpTex.enabled = false;
		NewWeaponReqHelptex.enabled =false;
		SelectLevelText.enabled = false;
		ClickNextHelpText.enabled = false;
		NewWeaponReqHelpText.enabled = false;
		ClickNextBtnHelpTex.enabled = false;
		NEXTBtn.gameObject.SetActive(false);
		
		// Called directly, so the level group opens without a region tap. It shows the animal for
		// the next unfinished level.
		RegionBtnAction();
		
		// Default level is 0. The progress block below replaces it when at least one level is
		// finished.
		PlayerPrefs.SetInt("SelectedLevelNo",0);
		// On the first visit the back button is hidden.
		if (PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
		{
			
			
			
			BackBtn.enabled = false;
			
			
			Debug.Log("First Time Came To The LevelSelection");
		}
		
		
		
		
		
		
		// The weapon prompt and dim background start hidden. Update turns them back on each frame
		// while its conditions hold.
		NewWeaponReqObj.gameObject.SetActive(false);
		Blackbg.gameObject.SetActive(false);
		
		//MAIN PART
		
		
		
		
		if (PlayerPrefs.GetInt("CurrentlyPlayingMode1") == 1)
		{
			
			
			// Sets the state Update needs before it accepts level taps.
			PlayerAtWhichState = "SelectLevel";	
			CurrentCount = 1;
			
			
			// Picks the next unfinished level, whose index equals the finished count. For example,
			// with 3 finished, index 3 (the fourth level) gets the highlight, its animal and
			// SelectedLevelNo 3, and the locks at 0 to 2 are removed. The arrays need more entries
			// than the finished count.
			if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") >=1)
			{
				
				Region[0].gameObject.SetActive(false);
				
				Mode1Lvls.gameObject.SetActive(true);
				Mode1LevelsLock.gameObject.SetActive(true);
				Mode1CompletedLevels.gameObject.SetActive(true);
				PlayerPrefs.SetInt("SelectedLevelNo",PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"));
				Mode1AnimalsTokill[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")].gameObject.SetActive(true);
				
				
				
				
				HighlightedTexMode[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")].gameObject.SetActive(true);
				WhiteTextTrue();
				Whitetext[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")].gameObject.SetActive(false);
				SelectedLevel = PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1");
				
				
				
				NEXTBtn.gameObject.SetActive(true);
				// Shows every lock first, so the loop below hides exactly the first N.
				MakeTheMode1LocksTrue();
				MakeTheMode1CompletedLevelsFalse();
				for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"); i++)
				{
					LockLevelsInMode1[i].gameObject.SetActive(false);	
				}
				for (int i = 0; i < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"); i++)
				{
					if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") > 0)
					{
					}
					
				}
			}
			
			
			
			
			
		}
	}
	
	/// <summary>
	/// Loads the firework prefab from Resources on each call and spawns one at each of the four
	/// points. It runs every 2s via InvokeRepeating.
	/// </summary>
	void InstParticle()
	{
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos1.transform.position,InstPos1.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos2.transform.position,InstPos2.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos3.transform.position,InstPos3.transform.rotation);
		Instantiate(Resources.Load("BlueFireworkEffect"),InstPos4.transform.position,InstPos4.transform.rotation);
	}
	
	
	
	
	/// <summary>
	/// Helpers that switch whole groups or arrays on or off. Callers use them to reset visuals
	/// before showing one item.
	/// </summary>
	void MakeTheMode1LocksTrue()
	{
		for (int i = 0; i < LockLevelsInMode1.Length; i++)
		{
			LockLevelsInMode1[i].gameObject.SetActive(true);
			
			
		}
		
	}
	void MakeTheMode1CompletedLevelsFalse()
	{
		for (int i = 0; i < Mode1Completedlevels.Length; i++)
		{
			Mode1Completedlevels[i].gameObject.SetActive(false);
			
			
		}
		
	}
	
	
	void MakeAllModeLevelsFalse()
	{
		Mode1Lvls.gameObject.SetActive(false);
		Mode1LevelsLock.gameObject.SetActive(false);
		Mode1CompletedLevels.gameObject.SetActive(false);
	}
	
	void MakeTheRegionTexFalse()
	{
		for (int i = 0; i < Region.Length; i++)
		{
			Region[i].gameObject.SetActive(false);	
		}
		
	}
	
	void HighlightedTexVisibleFalse()
	{
		for (int i = 0; i < HighlightedTexMode.Length; i++)
		{
			HighlightedTexMode[i].gameObject.SetActive(false);	
		}
		
	}
	
	void WhiteTextTrue()
	{
		for (int i = 0; i < Whitetext.Length; i++)
		{
			Whitetext[i].gameObject.SetActive(true);	
		}
		
	}
	void MakeMode1AnimalsVisibleFalse()
	{
		for (int i = 0; i < Mode1AnimalsTokill.Length; i++)
		{
			Mode1AnimalsTokill[i].gameObject.SetActive(false);	
		}
		
	}
	
	
	
	
	
	
	/// <summary>
	/// Runs 0.1s after the purchase tap. It stores where the player came from under
	/// FromMode1LevelSel, then loads the energy store.
	/// </summary>
	void GetMoreEnergyAction()
	{
		
		PlayerPrefs.SetString("FromMode1LevelSel","MovedToEnergyStoreFrmMode1LevelSel");
		Application.LoadLevel("EnergyStore");
		
		
		
	}
	
	/// <summary>
	/// An open energy panel is closed first, without leaving. Otherwise the action depends on
	/// state. The "SelectRegion" test runs before "EnergyClicked" switches the state to
	/// "SelectRegion", so a single call never both resets and leaves. "SelectLevel" also ends in
	/// MenuNew.
	/// </summary>
	void BackBtnAction()
	{
		
		
		
		if (energyObj.activeInHierarchy)
			
		{
			energyObj.gameObject.SetActive(false);
			
		}
		
		
		else{
			
			
			if (PlayerAtWhichState == "SelectRegion")
			{
				
				Debug.Log("go back to the menu");
				Application.LoadLevel("MenuNew");
				
			}
			
			
			
			
			if (PlayerAtWhichState == "EnergyClicked")
			{
				
				Debug.Log("go back to the levelselection");
				energyObj.gameObject.SetActive(false);
				PlayerAtWhichState = "SelectRegion";
				
				
				
			}
			if (PlayerAtWhichState == "SelectLevel")
			{
				
				
				PlayerAtWhichState = "SelectRegion";
				Debug.Log("go back to the region");
				
				Application.LoadLevel("MenuNew");
				
				
				
			}
			
		}
		
		
		
	}
	void Update()
	{
		
		
		if (PlayerAtWhichState == "SelectRegion")
		{
			
			
			
		}
		
		
		if (PlayerAtWhichState == "SelectLevel")
		{
			
			
			
		}
		
		
		
		
		
		//MAIN PART
		
		if (EnergyBg.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (EnergyBg.isActiveAndEnabled) && (!BalckBgTex.isActiveAndEnabled))
		{
			
			
			
			// Opens the energy panel. The tap is ignored while BalckBgTex is active, so that
			// overlay blocks it.
			energyObj.gameObject.SetActive(true);
			
			
			
			
			
		}
		
		
		// Refreshed every frame, so changes made by other code show at once. The "" concatenation
		// turns the timer value into text.
		presentEnergy.text = PlayerPrefs.GetInt("Energy").ToString()+"/10";
		presentEnergy.fontSize = Screen.width/38;
		TimeForNextEnergy.text = "" + EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width/40;
		
		
		// Runs every frame. With one level finished and the first gun not bought, the prompt is
		// forced back on and Next is hidden, so the player can only leave through the prompt until
		// Gun1Buyed becomes 1.
		if (CurrentCount==1 && PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")==1 && PlayerPrefs.GetInt("Gun1Buyed")==0)
		{
			
			NewWeaponReqObj.gameObject.SetActive(true);
			Blackbg.gameObject.SetActive(true);
			NewWeaponReqHelptex.enabled = true;
			NewWeaponReqHelpText.enabled  = true;
			NEXTBtn.gameObject.SetActive(false);
			
		}
		
		
		if (MoreGames.GetScreenRect().Contains(Input.mousePosition)&& (Input.GetMouseButtonDown(0)))
		{
			
			// Opens the store search page on a tap, with no overlay check.
			Application.OpenURL("market://search?q=pub:daldaLor Entertainment");
			
			
			
		}
		
		// The cash, badge and settings buttons all write the same FromMode1LevelSel key, each with
		// its own value, before loading their scene.
		if (Cashbg.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (!BalckBgTex.isActiveAndEnabled))
		{
			
			PlayerPrefs.SetString("FromMode1LevelSel","MovedToCashStoreFrmMode1LevelSel");
			Application.LoadLevel("CashStore");
			
		}
		if (Badgebg.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (!BalckBgTex.isActiveAndEnabled))
		{
			
			PlayerPrefs.SetString("FromMode1LevelSel","MovedToBadgeStoreFrmMode1LevelSel");
			Application.LoadLevel("StoreBadge");
			
		}
		
		if (SettingBtnTex.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (!BalckBgTex.isActiveAndEnabled))
		{
			
			PlayerPrefs.SetString("FromMode1LevelSel","MovedToSettingsFrmMode1LevelSel");
			Application.LoadLevel("SettingsScene");
			
		}
		
		if (ADBtn.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (!BalckBgTex.isActiveAndEnabled))
		{
			GoogleMobileAdsDemoScript.mee.ShowInterstitial();
			Debug.Log("ADBtn");			
			
		}    
		
		
		
		if (EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (EnergyPurchase.isActiveAndEnabled) && (!BalckBgTex.isActiveAndEnabled))
		{
			
			
			
			// The short delay defers the store load to a later frame.
			Invoke("GetMoreEnergyAction",0.1f);
			
			
			
		}
		// Closes only while the panel is active, so a tap on the hidden button does nothing.
		if (EnergyClose.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (EnergyClose.isActiveAndEnabled) && (energyObj.activeInHierarchy))
		{
			
			
			
			energyObj.gameObject.SetActive(false);
			
			
			
			
		}
		if (EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && (Input.GetMouseButtonDown(0)) && (EnergyVideo.isActiveAndEnabled))
		{
			
			// Initializes ads on first use. If no rewarded video is ready yet, the tap does
			// nothing.
			if (!Advertisement.isInitialized) 
			{
				Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
			}
			
			print(Advertisement.IsReady());
			if (Advertisement.IsReady("rewardedVideo"))
			{
				
				Advertisement.Show("rewardedVideo", new ShowOptions
				                   {
					resultCallback = result =>
					{
						// Compares the result's text with "Finished". Only a finished video
						// rewards: 4 badges (10 becomes 14), an updated label and a fade of this
						// object to 0.4 alpha over 1s.
						if (result.ToString() == "Finished")
						{
							
							
							
							PlayerPrefs.SetInt("TotalBadges",PlayerPrefs.GetInt("TotalBadges")+4);
							TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
							
							
							
							iTween.FadeTo(gameObject,0.4f,1.0f);
						}
						else 
						{
							
						}
					}
				});
				
			}
			
		}
		
		///////////////////////////////////////Mouse Clicks Starts//////////////////////////////////////////
		
		
		if (Input.GetMouseButtonUp(0)) 
		{ 
			
			
			// Raycasts only when the button is released. The hit object is identified by
			// GameObject name, and in this else-if chain the first matching name wins.
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 
			Debug.DrawRay(ray.origin, ray.direction*10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction); 
			
			
			
			
			if (hit)
			{
				
				
				// Region tap: switches to level selection and opens the level group after the
				// punch animation.
				if (hit.collider.gameObject.name == "Region0" && (hit.collider.gameObject.activeInHierarchy) && (!BalckBgTex.isActiveAndEnabled)) 
				{
					PlayerAtWhichState = "SelectLevel";
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("RegionBtnAction",0.5f);
				}
				
				
				else if (hit.collider.gameObject.name == "NextBtn" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					
					
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					// A SoundOn value of 0 plays the click. This needs an AudioSource on this
					// object.
					if (PlayerPrefs.GetInt("SoundOn")==0)
					{
						
						
						gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
					}
					Invoke("NextBtnAction",0.5f);
					// Set at once, before NextBtnAction runs, even if that method then loads no
					// scene.
					ToWhichStatePlayerMovedFrmLvlSel = "CameToGunSelFromLevelsel";
					
				}
				
				
				
				
				else if (hit.collider.gameObject.name == "GetMoreEnergy" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					// This button only animates.
					Debug.Log("Clicked The Region");
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					
					
				}
				
				else if (hit.collider.gameObject.name == "SettingsBtn" && (hit.collider.gameObject.activeInHierarchy) && (!BalckBgTex.isActiveAndEnabled)) 
				{
					
					PlayerPrefs.SetString("FromMode1LevelSel","MovedToSettingsFrmMode1LevelSel");
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					
					Application.LoadLevel("SettingsScene");
					
					
					
					
				}
				else if (hit.collider.gameObject.name == "BackBtn" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					Debug.Log("Clicked The Region");
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("BackBtnAction",0.5f);
					
					
				}
				else if (hit.collider.gameObject.name == "Rateit" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					// Opens the game's store page. The popup stays open until Closeit is tapped.
					Application.OpenURL("market://details?id=com.daldalor.hunt3d");
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					
				}
				else if (hit.collider.gameObject.name == "Closeit" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("RateitAction",0.5f);
				}
				
				else if (hit.collider.gameObject.name == "ShareClose" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("ShareCloseAction",0.5f);
				}
				
				else if (hit.collider.gameObject.name == "Sharebtn" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("ShareBtnAction",0.5f);
				}
				
				
			}
			
		}
		
		
		
		
		
		/////////////////////////////////////////////Mouse Clicks Ends////////////////////////////////////////
		//////////////////////////////////////////////Key Actions Begin///////////////////////////////////////
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			
			
			
			// Escape repeats BackBtnAction's rules, but acts at once with no animation delay.
			if(energyObj.activeInHierarchy)
				
				
			{
				
				
				energyObj.gameObject.SetActive(false);
				
				
				
			}
			
			else
			{
				
				if (PlayerAtWhichState == "SelectRegion")
				{
					
					Debug.Log("go back to the menu");
					Application.LoadLevel("MenuNew");
					
				}
				
				
				
				
				if (PlayerAtWhichState == "EnergyClicked")
				{
					
					Debug.Log("go back to the levelselection");
					energyObj.gameObject.SetActive(false);
					PlayerAtWhichState = "SelectRegion";
					
					
					
				}
				if (PlayerAtWhichState == "SelectLevel")
				{
					
					
					PlayerAtWhichState = "SelectRegion";
					
					Application.LoadLevel("MenuNew");
					
					
					
				}
				
			}
			
			
		}
		
		
		
		////////////////////////////////////////////////Key Actions Ends////////////////////////////////////////
		
		if (CurrentCount == 1)
		{
			
			
			// A second raycast for level tiles, active only while CurrentCount is 1.
			if (Input.GetMouseButtonUp(0)) 
			{ 
				
				
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 
				Debug.DrawRay(ray.origin, ray.direction*10, Color.red);
				RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction); 
				
				// Tries the names "Level0ImgRegion0" up to "Level{Length}ImgRegion0". The matched
				// number minus one is stored, so "Level1ImgRegion0" gives SelectedLevelNo 0. The
				// store happens for any match, even when neither branch below changes the
				// highlight.
				for (int i = 0; i <= LevelsIn1stMode.Length; i++)
				{
					if (hit && hit.collider.gameObject.name == "Level" + i + "ImgRegion0" &&(hit.collider.gameObject.activeInHierarchy))
					{
						
						
						
						PlayerPrefs.SetInt("SelectedLevelNo",i-1);
						
						
						// With no level finished, only Level1 changes the highlight.
						if ( PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") == 0 && hit.collider.gameObject.name == "Level1ImgRegion0")
						{
							
							PlayerPrefs.SetInt("SelectedFreeMode",0);
							if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
							{
								
								
								
								
								SelectLevelHelpTex.enabled = false;
								SelectLevelText.enabled = false;
								
							}
							
							
							Debug.Log(hit.collider.gameObject.name);
							ClickedLevelNo = hit.collider.gameObject.name;
							// Takes the digit at index 5 minus one. "Level1ImgRegion0" gives 0.
							SelectedLevel = ((int)char.GetNumericValue(ClickedLevelNo[5])-1);
							MakeMode1AnimalsVisibleFalse();
							HighlightedTexVisibleFalse();
							WhiteTextTrue();
							
							Mode1AnimalsTokill[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(true);
							
							
							HighlightedTexMode[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(true);
							Whitetext[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(false);
							
							iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
							
							
							if (SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
							{
								
								
								
							}
						}
						
						
						// Once any level is finished, every tile moves the highlight, locked ones
						// included. NextBtnAction then refuses levels beyond the finished count.
						if (PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") > 0)
						{
							
							
							PlayerPrefs.SetInt("SelectedFreeMode",0);
							if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
							{
								
								
								
								
								SelectLevelHelpTex.enabled = false;
								SelectLevelText.enabled = false;
								
							}
							
							
							ClickedLevelNo = hit.collider.gameObject.name;
							SelectedLevel = ((int)char.GetNumericValue(ClickedLevelNo[5])-1);
							MakeMode1AnimalsVisibleFalse();
							HighlightedTexVisibleFalse();
							WhiteTextTrue();
							Mode1AnimalsTokill[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(true);
							
							
							HighlightedTexMode[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(true);
							Whitetext[((int)char.GetNumericValue(ClickedLevelNo[5])-1)].gameObject.SetActive(false);
							
							iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
							
							
							if (SelectedLevel < PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
							{
								
								
								Debug.Log("Already Played");
							}
						}
						
					}
					
				}
				
				
			}
			
		}
		
		
		
		
		// A separate raycast for the weapon prompt button, so it works whatever the value of
		// CurrentCount.
		if (Input.GetMouseButtonUp(0)) 
		{ 
			
			
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 
			Debug.DrawRay(ray.origin, ray.direction*10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction); 
			
			
			
			
			if (hit)
			{
				
				
				
				
				if (hit.collider.gameObject.name == "NewWeaponReqBtn" && (hit.collider.gameObject.activeInHierarchy)) 
				{
					
					
					
					
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					Invoke("NewweaponReqAction",0.5f);
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Closes the rate popup, restores the buttons and animals, and stops the repeating fireworks.
	/// </summary>
	void RateitAction()
	{
		
		ButtonSoBj.gameObject.SetActive(true);
		AnimalsObj.gameObject.SetActive(true);
		RateitObj.gameObject.SetActive(false);
		CancelInvoke("InstParticle");
		
		
		
		
	}
	
	void ShareCloseAction()
	{
		
		
		
		ButtonSoBj.gameObject.SetActive(true);
		AnimalsObj.gameObject.SetActive(true);
		ShareitObj.gameObject.SetActive(false);
		CancelInvoke("InstParticle");
		
		
	}
	
	
	
	/// <summary>
	/// Calls FBMainMenu.Instance.ShareLevelComplete, then closes the popup the same way
	/// ShareCloseAction does.
	/// </summary>
	void ShareBtnAction()
	{
		
		FBMainMenu.Instance.ShareLevelComplete();
		
		
		
		ButtonSoBj.gameObject.SetActive(true);
		AnimalsObj.gameObject.SetActive(true);
		ShareitObj.gameObject.SetActive(false);
		CancelInvoke("InstParticle");
		
		
	}
	
	
	/// <summary>
	/// Adds 100 to TotalScore, so 250 becomes 350.
	/// </summary>
	void GiveCoins()
	{
		PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")+100);
		
	}
	
	
	/// <summary>
	/// On a first visit with level 0 picked, it spends one energy (5 becomes 4) and loads "Loading
	/// 1" with LevelToLoad set to "Mode1".
	/// </summary>
	void NextBtnAction()
	{
		
		//EnergyCalculation
		if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
		{
			
			Debug.Log("gkdlgj");
			ClickNextBtnHelpTex.enabled = false;
			ClickNextHelpText.enabled =false;
			if (SelectedLevel == 0)
			{
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
				LoadingNew1.LevelToLoad = "Mode1";
				Application.LoadLevel("Loading 1");
				Debug.Log("gkdlgj");
				
			}
			
		}
		
		
		
		// Goes to gun selection only if the first gun is bought and the picked level is not past
		// the progress. With 2 finished, level 2 passes, and level 3 does nothing.
		if (CurrentCount == 1 && PlayerPrefs.GetInt("Gun1Buyed")==1 && PlayerPrefs.GetInt("SelectedLevelNo") <= PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1"))
			
		{
			
			
			
			Debug.Log("CanMoveTo the Next Scene");
			Application.LoadLevel("GunSelection");
			
			
			
			
			
		}
		
		
		
		
		
	}
	
	
	
	/// <summary>
	/// Hides the weapon prompt and dim background once Gun1Buyed is 1 and CurrentCount is 1 or 2.
	/// </summary>
	void CheckingThenewWeaponReqBtnEnabling()
	{
		
		
		
		if (CurrentCount == 1 && PlayerPrefs.GetInt("Gun1Buyed")==1)
		{
			NewWeaponReqObj.gameObject.SetActive(false);
			Blackbg.gameObject.SetActive(false);
		}
		
		
		
		
		if (CurrentCount == 2 && PlayerPrefs.GetInt("Gun1Buyed")==1)
		{
			NewWeaponReqObj.gameObject.SetActive(false);
			Blackbg.gameObject.SetActive(false);
		}
		
		
	}
	
	
	/// <summary>
	/// Records the route, then loads the gun change scene.
	/// </summary>
	void NewweaponReqAction()
	{
		
		ToWhichStatePlayerMovedFrmLvlSel = "CameToGunChngFromLevelsel";
		Application.LoadLevel("GunChange");
		
	}
	/// <summary>
	/// Hides the regions, resets highlights and white text, then shows the level group, Next and
	/// the animal at the finished-count index. It does not set a highlight.
	/// </summary>
	void RegionBtnAction()
	{
		
		
		
		if(PlayerPrefs.GetInt("FirstTimeCameToLevelSelection")==0)
		{
			SelectRegionHelpTex.enabled = false;
			SelectRegionText.enabled = false;
			Debug.Log("First Time Clicking");
			
		}
		
		
		
		
		
		MakeTheRegionTexFalse();
		Debug.Log("The Mode Can playable");
		MakeMode1AnimalsVisibleFalse();
		HighlightedTexVisibleFalse();
		WhiteTextTrue();
		MakeAllModeLevelsFalse();
		Mode1Lvls.gameObject.SetActive(true);
		Mode1LevelsLock.gameObject.SetActive(true);
		Mode1CompletedLevels.gameObject.SetActive(true);
		NEXTBtn.gameObject.SetActive(true);
		Mode1AnimalsTokill[PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1")].gameObject.SetActive(true);
		
	}
	
	/// <summary>
	/// Sets the inset at origin (0,0) with the size scaled to the screen. For example, 215x55 on a
	/// 1280x720 screen gives 215x49.5.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight ){
		
		guitextureName.pixelInset=new Rect(0f,0f,Screen.width*(textureWidth/buildTexPageWidth),Screen.height*(textureHeight/buildTexPageHeight));
	}
	
	
}
