/*
 * Runs a gun shop screen where guns are unlocked in order, bought with the persisted "TotalScore"
 * and equipped for later play. Start scales every GUITexture from a 1280x800 layout to the real
 * screen, hides the popups, and shows the first gun not yet bought according to the "GunNBuyed"
 * PlayerPrefs flags. Each frame, Update tests clicks against GUITexture screen rects and 2D
 * raycasts against colliders found by name. These clicks switch the shown gun, open or close
 * panels, load other scenes, or call PurchaseBtnAction and EquipBtnAction through Invoke after a
 * short delay. The static CurrentGunCount, counted from 1, is the shared state: Start and the gun
 * buttons set it, and Update, MakeEquipTrue and both action methods read it to choose buttons and
 * PlayerPrefs keys.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;

public class GunChange : MonoBehaviour {

	public GUITexture BackBtn;

	public GUITexture WeaponblackImage;

	/// <summary>
	/// Counts from 1, so gun button index i sets it to i + 1 and Guns[CurrentGunCount - 1] is the
	/// gun on display; the values 1 to 8 each have their own branch in Update, MakeEquipTrue,
	/// EquipBtnAction and PurchaseBtnAction.
	/// </summary>
	public static int CurrentGunCount;         //To display the Current Gun
	public static int AmountForTheGun;         //To display amount for that gun

	/// <summary>
	/// Only set to 1 in Start here; the equipped choice that persists is the PlayerPrefs key
	/// "SelectedGunNumeberIs", written by EquipBtnAction and PurchaseBtnAction.
	/// </summary>
	public static int SelectedGunNumber;//number of selected gun;
	/// <summary>
	/// Guns, GunBtn, HighlightedTexMode and GunPrices are used as parallel arrays: the collider
	/// named "GunBtn" + i selects Guns[i], HighlightedTexMode[i] and GunPrices[i], so all four must
	/// keep the same order.
	/// </summary>
	public GameObject[] Guns;
	public GUITexture[] GunBtn;

	public GUITexture FirstTimePurchaseHelp;
	public GUITexture FirstTimeEquipHelp;
	public GUITexture BackBtnHelp;
	public GUITexture PopUpFrame;
	public GUITexture AlphaBg;
	public GUITexture ContinueBtn;
	public GUIText[] GunPrices;

	public GameObject[] HighlightedTexMode; 
	public GameObject PurchasBtn;
	public GameObject EquipBtn;
	
	public GameObject FooterObj;
	public GameObject GunsObj;
	public GameObject HeaderObj;
	public GameObject UpperBar;
	
	public GUIText PurchaseTextHelp;
	public GUIText EquipTextHelp;
	public GUIText BackTextHelp;
	public GUIText PopupText;
	public GUIText BackText1;

	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GUITexture MoreGames;
	public GUITexture SettingBtnTex;

	public GameObject PurchaseBtnHelpObj;
	
	public GUITexture Gunprisebg;      //To display the texture for the prices of the gun
	public GUITexture CashBg;
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;

	/// <summary>
	/// Reset to "none" in Start and not read anywhere else in this class.
	/// </summary>
	public static string ToWhichStateMoved;
	
	public GUIText presentEnergy;      //To display the present Energy
	public GUIText TimeForNextEnergy;  //To display the TimeTaken to refill the Energy
	public GameObject energyObj;       //To display the Energy Object

	//No money 
	public GameObject NoMoneyObj;
	public GUITexture BlackBg;
	public GUITexture EnergyFrame;
	public GUITexture EnergyPurchase;
	public GUITexture EnergyVideo;
	public GUITexture EnergyClose;
	
	public GUITexture NoCashBg;
	public GUITexture NoCashFrame;
	public GUITexture NoCashBtn;
	public GUITexture NoCashFreeFome;
	public GUITexture GunDetails;
	public GUITexture GunPriceBg;
	public GUITexture NoCashClose;
	
	public GUITexture Gun1detail1;
	public GUITexture Gun1detail2;
	public GUITexture Gun1detail3;
	public GUITexture Gun1detail4;
	
	public GUITexture BlackBg1;
	public GUITexture Blackbg2;
	public GameObject BlackBgObj;

	public AudioClip ButtonActionSound;
	
	public GameObject instpos;
	public GameObject instpos1;
	public GameObject instpos2;

    public GameObject UpgPopup;
    public GUITexture BlackBG;
    public GUITexture PopUp;
    public GUITexture NewPopUpContinue;
    public GUIText PopUPText;


    /// <summary>
    /// Reference layout size: GuiTextureSizer scales each design-pixel size by the ratio of the
    /// real screen to these values.
    /// </summary>
    float buildTexPageWidth = 1280;                      
	float buildTexPageHeight = 800;
	
	/// <summary>
	/// Sizes the widgets, hides every overlay and then chooses which gun to show; the order matters
	/// because the later gun blocks clear what the earlier ones showed.
	/// </summary>
	void Start () {
		
		Invoke ("InstParticle",0.3f);
        // Sizes for the upgrade-required popup, which starts hidden and is opened by
        // PurchaseBtnAction when the previous gun lacks upgrades.
        GuiTextureSizer (BlackBG, 1280, 800);
        GuiTextureSizer (PopUp, 1268, 380);
        GuiTextureSizer (NewPopUpContinue, 274, 82);
        UpgPopup.gameObject.SetActive (false);
        PopUPText.text = "You need to complete the upgrades of gun1\nto purchase this gun";
        // Font sizes come from integer division of the screen width, e.g. 1280 / 50 = 25 and 1920
        // / 50 = 38, so text scales with the screen but in whole-point steps.
        PopUPText.fontSize = Screen.width/50;
		
		GuiTextureSizer (BlackBg1, 1280, 800);
		GuiTextureSizer (Blackbg2, 1280, 800);

		GuiTextureSizer (GunPriceBg, 320,65);
		
		Debug.Log (Guns.Length);
		
		// The four detail bars get their widths for gun 1; the gun blocks below and the gun-button
		// branch in Update resize them for the gun on display.
		GuiTextureSizer (Gun1detail1, 100,16);
		GuiTextureSizer (Gun1detail2, 80,16);
		GuiTextureSizer (Gun1detail3, 70,16);
		GuiTextureSizer (Gun1detail4, 90,16);
        
        GuiTextureSizer (GunDetails, 403,214);
        GuiTextureSizer (BlackBg, 1280, 800);
		
		GuiTextureSizer (EnergyFrame, 760,536);
		GuiTextureSizer (EnergyPurchase, 274,86);
		GuiTextureSizer (EnergyVideo, 274,86);
		GuiTextureSizer (EnergyClose, 80,80);
		
		GuiTextureSizer (NoCashBg, 1280, 800);
		GuiTextureSizer (NoCashFrame, 760,536);
		GuiTextureSizer (NoCashBtn, 274,86);
		GuiTextureSizer (NoCashFreeFome, 274,86);
		GuiTextureSizer (NoCashClose, 80,80);
		
		// Both the no-cash panel and the energy panel start closed; Update opens and closes them
		// on clicks.
		NoMoneyObj.gameObject.SetActive(false);
		
		energyObj.gameObject.SetActive (false);

        ToWhichStateMoved = "none";

		GuiTextureSizer (EnergyBg, 215,55);
		GuiTextureSizer (Cashbg, 215,55);
		GuiTextureSizer (Badgebg, 215,55);
		GuiTextureSizer (MoreGames, 70,52);
		GuiTextureSizer (SettingBtnTex, 62,51);
		GuiTextureSizer (CashBg, 51,51);
		GuiTextureSizer (Gunprisebg, 140,29);

		// Slides the header, footer, upper bar and gun group into place while the rest of Start
		// runs.
		StartingTween ();
		
		GuiTextureSizer (WeaponblackImage, 644,91);
		
		GuiTextureSizer (FirstTimePurchaseHelp, 64, 64);
		GuiTextureSizer (FirstTimeEquipHelp, 64, 64);
		GuiTextureSizer (BackBtnHelp, 640, 325);
		GuiTextureSizer (AlphaBg, 1280, 800);
		GuiTextureSizer (ContinueBtn, 274, 86);
		GuiTextureSizer (PopUpFrame, 700, 244);
		
		
		// All help overlays start hidden; only the purchase hint is turned back on below, and only
		// during the first visit.
		FirstTimePurchaseHelp.enabled=false;
		FirstTimeEquipHelp.enabled=false;
		EquipTextHelp.enabled=false;
		BackBtnHelp.enabled=false;
		BackTextHelp.enabled=false;
		AlphaBg.enabled=false;
		ContinueBtn.enabled=false;
		BackText1.enabled=false;
		PopupText.enabled=false;
		
		PopUpFrame.enabled=false;
		
		
		BlackBgObj.gameObject.SetActive (false);
		
		// The badge and cash labels show the persisted totals; Update refreshes the cash label
		// every frame but changes the badge label only after a rewarded video.
		TotalNoOfBadges.text=PlayerPrefs.GetInt ("TotalBadges").ToString();
		TotalNoOfBadges.fontSize = Screen.width/38;
		Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize = Screen.width/38;
		BackTextHelp.text = string.Empty;
		BackTextHelp.fontSize = Screen.width/33;

		PopupText.text = "This one's on us. Consider it as a \ncomplimentary for you.";
		PopupText.fontSize = Screen.width/45;
		EquipBtn.gameObject.SetActive(false);
		// A FirstTimePurchasing value of 0 means the tutorial is not finished. An active
		// BlackBgObj blocks most clicks in Update, because those checks require it to be inactive.
		if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
		{
			BlackBgObj.gameObject.SetActive (true);
			FirstTimePurchaseHelp.enabled=true;
			EquipBtn.gameObject.SetActive(false);
			Debug.Log ("FirstTimepurchasing");
		}

		////Gun prices
		for (int i = 0; i < GunPrices.Length; i++) {
			GunPrices[i].fontSize = Screen.width/35;		
		}
		
		
		// Defaults before the unlock chain: gun 1 is shown unless a later block finds a further
		// gun to offer.
		CurrentGunCount = 1;
		SelectedGunNumber=1;
        	
		MakeAllGunsActiveFalse ();
		MakeHighlightedTexOff();
		MakeAllGunsPricesFalse ();
		
		
		// Hides gun 1's visuals so that nothing shows if none of the blocks below match.
		Guns [0].gameObject.SetActive (false);
		HighlightedTexMode [0].gameObject.SetActive (false);
		GunPrices [0].gameObject.SetActive (false);
		
		// Each later block needs the previous gun bought and this one unbought, and each clears
		// all visuals first, so the last matching block wins. Example: guns 1–3 bought and gun 4
		// not gives CurrentGunCount = 4 with Guns[3] shown. If all eight are bought, no block
		// matches, every gun stays hidden and CurrentGunCount stays 1.
		if (PlayerPrefs.GetInt ("Gun1Buyed") == 0) {
			CurrentGunCount = 1;
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			
			Guns [0].gameObject.SetActive (true);
			HighlightedTexMode [0].gameObject.SetActive (true);
			GunPrices [0].gameObject.SetActive (true);
		}
		
		
		if (PlayerPrefs.GetInt ("Gun2Buyed") == 0 && (PlayerPrefs.GetInt("Gun1Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			
			CurrentGunCount = 2;
			Guns [1].gameObject.SetActive (true);
			HighlightedTexMode [1].gameObject.SetActive (true);
			GunPrices [1].gameObject.SetActive (true);
			// The detail-bar widths grow with the gun index and match the table in Update's
			// gun-button branch, so the bars look the same whether a gun is reached here or by
			// tapping.
			GuiTextureSizer (Gun1detail1, 110,16);
			GuiTextureSizer (Gun1detail2, 90,16);
			GuiTextureSizer (Gun1detail3, 80,16);
			GuiTextureSizer (Gun1detail4, 100,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun3Buyed") == 0 && (PlayerPrefs.GetInt("Gun2Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 3;
			Guns [2].gameObject.SetActive (true);
			HighlightedTexMode [2].gameObject.SetActive (true);
			GunPrices [2].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 120,16);
			GuiTextureSizer (Gun1detail2, 100,16);
			GuiTextureSizer (Gun1detail3, 90,16);
			GuiTextureSizer (Gun1detail4, 110,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun4Buyed") == 0 && (PlayerPrefs.GetInt("Gun3Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 4;
			Guns [3].gameObject.SetActive (true);
			HighlightedTexMode [3].gameObject.SetActive (true);
			GunPrices [3].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 130,16);
			GuiTextureSizer (Gun1detail2, 110,16);
			GuiTextureSizer (Gun1detail3, 100,16);
			GuiTextureSizer (Gun1detail4, 120,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun5Buyed") == 0 && (PlayerPrefs.GetInt("Gun4Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 5;
			Guns [4].gameObject.SetActive (true);
			HighlightedTexMode [4].gameObject.SetActive (true);
			GunPrices [4].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 135,16);
			GuiTextureSizer (Gun1detail2, 120,16);
			GuiTextureSizer (Gun1detail3, 110,16);
			GuiTextureSizer (Gun1detail4, 125,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun6Buyed") == 0 && (PlayerPrefs.GetInt("Gun5Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 6;
			Guns [5].gameObject.SetActive (true);
			HighlightedTexMode [5].gameObject.SetActive (true);
			GunPrices [5].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 140,16);
			GuiTextureSizer (Gun1detail2, 130,16);
			GuiTextureSizer (Gun1detail3, 120,16);
			GuiTextureSizer (Gun1detail4, 130,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun7Buyed") == 0 && (PlayerPrefs.GetInt("Gun6Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 7;
			Guns [6].gameObject.SetActive (true);
			HighlightedTexMode [6].gameObject.SetActive (true);
			GunPrices [6].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 145,16);
			GuiTextureSizer (Gun1detail2, 140,16);
			GuiTextureSizer (Gun1detail3, 130,16);
			GuiTextureSizer (Gun1detail4, 135,16);
		}
		
		if (PlayerPrefs.GetInt ("Gun8Buyed") == 0 && (PlayerPrefs.GetInt("Gun7Buyed")==1)) {
			MakeAllGunsActiveFalse ();
			MakeHighlightedTexOff();
			MakeAllGunsPricesFalse ();
			CurrentGunCount = 8;
			Guns [7].gameObject.SetActive (true);
			HighlightedTexMode [7].gameObject.SetActive (true);
			GunPrices [7].gameObject.SetActive (true);
			GuiTextureSizer (Gun1detail1, 150,16);
			GuiTextureSizer (Gun1detail2, 145,16);
			GuiTextureSizer (Gun1detail3, 140,16);
			GuiTextureSizer (Gun1detail4, 140,16);

		}
    }
    void InstParticle()
    {
    }
	/// <summary>
	/// Four iTween moves with easeInCubic: three groups go to (0, 0) over 0.5 s and the gun group
	/// goes to (-2, 0) over 0.7 s, so the guns arrive last.
	/// </summary>
	void StartingTween()
	{
		// Footer Tween
		iTween.MoveTo ( FooterObj.gameObject,
		               iTween.Hash(
			"x",0,"y",0,"time",0.5f,
			"easeType", iTween.EaseType.easeInCubic
			)
		               );
		
		iTween.MoveTo ( GunsObj.gameObject,
		               iTween.Hash(
			"x",-2f,"y",0f,"time",0.7f,
			"easeType", iTween.EaseType.easeInCubic
			)
		               );
		
		iTween.MoveTo ( HeaderObj.gameObject,
		               iTween.Hash(
			"x",0,"y",0,"time",0.5f,
			"easeType", iTween.EaseType.easeInCubic
			)
		               );
		
		iTween.MoveTo ( UpperBar.gameObject,
		               iTween.Hash(
			"x",0,"y",0,"time",0.5f,
			"easeType", iTween.EaseType.easeInCubic
			)
		               );
	}

	/// <summary>
	/// Used before showing one index so that at most one gun is visible; MakeHighlightedTexOff and
	/// MakeAllGunsPricesFalse below do the same for highlights and prices.
	/// </summary>
	void MakeAllGunsActiveFalse()
	{
		for (int i = 0; i < Guns.Length; i++) 
		{
			Guns[i].gameObject.SetActive (false);
		}
	}
	
	void MakeHighlightedTexOff()
	{
		for (int i = 0; i < HighlightedTexMode.Length; i++) 
		{
			HighlightedTexMode[i].gameObject.SetActive (false);
		}
	}
	
	void MakeAllGunsPricesFalse()
	{
		for (int i = 0; i < GunPrices.Length; i++) 
		{
			GunPrices[i].gameObject.SetActive (false);
		}
	}
	
	/// <summary>
	/// Stores the origin marker in "FromGunChng" before loading the energy store; it is called
	/// through Invoke so the button can react first.
	/// </summary>
	void GetMoreEnergyAction()
	{
		PlayerPrefs.SetString ("FromGunChng","MovedToEnergyStoreFrmMode1LevelSel");

		Application.LoadLevel ("EnergyStore");
	}
	
	/// <summary>
	/// Closes the energy panel if it is open, otherwise leaves the scene. NoOfLevelsFinishedInMode1
	/// chooses where: exactly 1 goes to Mode1LevelSelection; more than 1 goes to LevelSelection if
	/// that scene left its marker (which is cleared here), otherwise to GunSelection. A count of 0
	/// does nothing. Leaving always marks the tutorial as done.
	/// </summary>
	void BackBtbAction()
	{
		if (energyObj.activeInHierarchy) 
		{
			energyObj.gameObject.SetActive(false);
		}
		
		else
		{
			if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") == 1) {
				
				if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
				{
					PlayerPrefs.SetInt ("FirstTimePurchasing",1);
				}
				
				Application.LoadLevel ("Mode1LevelSelection");
			}
			
			if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") > 1) {
				
				if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
				{
					PlayerPrefs.SetInt ("FirstTimePurchasing",1);
				}
				
				if (LevelSelection.ToWhichStatePlayerMovedFromLevelSel == "CameToGunChngFromLevelsel") 
				{
					LevelSelection.ToWhichStatePlayerMovedFromLevelSel = "None";
					Application.LoadLevel ("LevelSelection");
				}
				
				
				else {
                    Application.LoadLevel ("GunSelection");
				}
			}
		}
	}
	
	/// <summary>
	/// Polled input: each GUITexture check needs the pointer inside the texture's screen rect on
	/// the frame the button is pressed, and most also need the overlay to be inactive. Collider
	/// buttons react on release through the raycast blocks further down.
	/// </summary>
	void Update () {

		Totalcash.text=PlayerPrefs.GetInt("TotalScore").ToString();
		// Runs every frame, so EquipBtn comes back on the frame after a gun button hides it if the
		// shown gun is owned.
		MakeEquipTrue ();
		
		//For Energy
		if ((EnergyBg.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyBg.isActiveAndEnabled && !BlackBgObj.gameObject.activeInHierarchy) {
			Debug.Log ("Activate the Energyobj");
			
			// The energy panel opens only when the energy bar is enabled and no tutorial overlay
			// is up.
			energyObj.gameObject.SetActive(true);
			
		}
		
		// Opens a store search page; unlike the other buttons this one has no overlay or enabled
		// check.
		if ((MoreGames.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) ) {
			
			Application.OpenURL("market://search?q=pub:Sample Studio");
		}
		
		// Energy is shown against a fixed maximum of 10, e.g. a stored value of 7 reads "7/10".
		presentEnergy.text=PlayerPrefs.GetInt("Energy").ToString()+"/10";
		presentEnergy.fontSize = Screen.width/38 ;
		
		// The countdown text comes from EnergyCalculator's static field, with a leading space
		// added.
		TimeForNextEnergy.text = " "+EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width/40;
		
		if ((Cashbg.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && Cashbg.isActiveAndEnabled && !BlackBgObj.gameObject.activeInHierarchy) {
			
			PlayerPrefs.SetString ("FromGunChng", "MovedToCashStoreFrmMode1LevelSel");
			
			Application.LoadLevel ("CashStore");
		}
		
		
		// Unlike the cash and energy buttons, this one is gated by BlackBg.enabled rather than by
		// BlackBgObj being active.
		if ((Badgebg.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && !BlackBg.enabled) {

			PlayerPrefs.SetString ("FromGunChng", "MovedToBadgeStoreFrmMode1LevelSel");
			
			Application.LoadLevel ("StoreBadge");
		}
		
		// The no-cash panel's buy button leaves for the cash store with the same "FromGunChng"
		// marker as the cash bar.
		if ((NoCashBtn.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && NoCashBtn.isActiveAndEnabled ) {
			
			PlayerPrefs.SetString ("FromGunChng", "MovedToCashStoreFrmMode1LevelSel");
			
			Application.LoadLevel("CashStore");
			
		}
		
		if ((NoCashFreeFome.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && NoCashFreeFome.isActiveAndEnabled) {
			
			Application.LoadLevel("SelectRegion");
			
		}
		
		// Closes the no-cash panel only while it is shown, so clicks on the hidden button's area
		// do nothing.
		if ((NoCashClose.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && NoCashClose.isActiveAndEnabled && NoMoneyObj.activeInHierarchy) {
			
			NoMoneyObj.SetActive(false);
			
		}
		
		// Calls GetMoreEnergyAction after 0.1 s instead of at once.
		if ((EnergyPurchase.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyPurchase.isActiveAndEnabled)
        {
            Invoke("GetMoreEnergyAction", 0.1f);
        }
		
		// Rewarded video: initializes Unity Ads if needed and shows the "rewardedVideo" placement
		// only once it reports ready; if it is not ready, the click does nothing.
		if ((EnergyVideo.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyVideo.isActiveAndEnabled) {
			if(!Advertisement.isInitialized)
			{
				Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
			}
			
			print(Advertisement.IsReady());
			
			if (Advertisement.IsReady("rewardedVideo"))
			{	
				print("UnityAds");
				Advertisement.Show("rewardedVideo", new ShowOptions {resultCallback = result => {Debug.Log("UnityAdsss=" + result.ToString());
					
					// Only a "Finished" result grants the reward: 4 badges are added to
					// "TotalBadges" and the label is refreshed, e.g. 10 becomes 14; skipped or
					// failed videos grant nothing.
					if(result.ToString()=="Finished")
					{
						PlayerPrefs.SetInt ("TotalBadges",PlayerPrefs.GetInt ("TotalBadges")+ 4);
						TotalNoOfBadges.text=PlayerPrefs.GetInt ("TotalBadges").ToString();
						
						// Fades this object to alpha 0.4 over 1 second after the reward.
						iTween.FadeTo(gameObject,0.4f,1);	
						
					}
				}
				});
			}
			
		}
		
		// The tutorial's Continue button marks the tutorial done, tells LoadingNew1 to load
		// "Mode1" through the "Loading 1" scene, and takes one energy.
		if ((ContinueBtn.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && ContinueBtn.isActiveAndEnabled) {
			
            Debug.Log("ContinueBtnClicking");
			if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
			{
				PlayerPrefs.SetInt ("FirstTimePurchasing",1);
			}
			
			LoadingNew1.LevelToLoad="Mode1";
			Application.LoadLevel("Loading 1");
			
			PlayerPrefs.SetInt ("Energy", PlayerPrefs.GetInt ("Energy") - 1);

		}
		
		if ((SettingBtnTex.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && !BlackBgObj.gameObject.activeInHierarchy)
		{
			
			PlayerPrefs.SetString ("FromGunChng","MovedToSettingsFrmMode1LevelSel");
			Application.LoadLevel ("SettingsScene");
		}

        // Closes the upgrade-required popup opened by PurchaseBtnAction.
        if ((NewPopUpContinue.GetScreenRect()).Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && NewPopUpContinue.gameObject.activeInHierarchy==true)
        {
            UpgPopup.gameObject.SetActive(false);
        }
		
		if ((EnergyClose.GetScreenRect ()).Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && EnergyClose.isActiveAndEnabled && energyObj.activeInHierarchy) {
			
			energyObj.gameObject.SetActive(false);
		}
		// On release, casts the camera ray into 2D physics; the ray's Vector3 origin and direction
		// are converted to Vector2, dropping z.
		if (Input.GetMouseButtonUp (0)) {
            Debug.Log("dgjldjg");
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			
			RaycastHit2D hit = Physics2D.Raycast (ray.origin, ray.direction);
			
			for(int i=0;i<GunBtn.Length;i++)
			{
                // Gun buttons react only after gun 1 is owned and with no overlay up. A hit on
                // "GunBtn" + i punches the highlight, plays a click sound, spawns a fire effect at
                // instpos2 and shows only gun i with CurrentGunCount = i + 1.
                if (hit && hit.collider.gameObject.name == "GunBtn"+i && hit.collider.gameObject.activeInHierarchy && PlayerPrefs.GetInt("Gun1Buyed") == 1 && !BlackBgObj.gameObject.activeInHierarchy)
                {
                    iTween.PunchScale(HighlightedTexMode[i].gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));

                    // A SoundOn value of 0 means sound is on; every click sound in this class uses
                    // the same test.
                    if (PlayerPrefs.GetInt("SoundOn") == 0)
                    {
                        this.gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                    }

                    Instantiate(Resources.Load("GroundFX_Fire01"), instpos2.transform.position, instpos2.transform.rotation);
                    CurrentGunCount = i + 1;
                    MakeAllGunsActiveFalse();
                    MakeHighlightedTexOff();
                    MakeAllGunsPricesFalse();
                    // EquipBtn is hidden here; MakeEquipTrue turns it back on next frame only if
                    // the newly shown gun is owned, so unowned guns never show Equip.
                    EquipBtn.gameObject.SetActive(false);
                    Guns[i].gameObject.SetActive(true);
                    HighlightedTexMode[i].gameObject.SetActive(true);
                    GunPrices[i].gameObject.SetActive(true);
					
                    // Per-gun detail-bar widths, e.g. index 3 (gun 4) gives 130, 110, 100 and 120
                    // design pixels at a height of 16.
                    if (i == 0)
                    {
                        GuiTextureSizer(Gun1detail1, 100, 16);
                        GuiTextureSizer(Gun1detail2, 80, 16);
                        GuiTextureSizer(Gun1detail3, 70, 16);
                        GuiTextureSizer(Gun1detail4, 90, 16);
                    }

                    if (i == 1)
                    {
                        GuiTextureSizer(Gun1detail1, 110, 16);
                        GuiTextureSizer(Gun1detail2, 90, 16);
                        GuiTextureSizer(Gun1detail3, 80, 16);
                        GuiTextureSizer(Gun1detail4, 100, 16);
                    }
					
                    if (i == 2)
                    {
                        GuiTextureSizer(Gun1detail1, 120, 16);
                        GuiTextureSizer(Gun1detail2, 100, 16);
                        GuiTextureSizer(Gun1detail3, 90, 16);
                        GuiTextureSizer(Gun1detail4, 110, 16);
                    }
					
                    if (i == 3)
                    {
                        GuiTextureSizer(Gun1detail1, 130, 16);
                        GuiTextureSizer(Gun1detail2, 110, 16);
                        GuiTextureSizer(Gun1detail3, 100, 16);
                        GuiTextureSizer(Gun1detail4, 120, 16);
                    }
					
                    if (i == 4)
                    {
                        GuiTextureSizer(Gun1detail1, 135, 16);
                        GuiTextureSizer(Gun1detail2, 120, 16);
                        GuiTextureSizer(Gun1detail3, 110, 16);
                        GuiTextureSizer(Gun1detail4, 125, 16);
                    }
					
                    if (i == 5)
                    {
                        GuiTextureSizer(Gun1detail1, 140, 16);
                        GuiTextureSizer(Gun1detail2, 130, 16);
                        GuiTextureSizer(Gun1detail3, 120, 16);
                        GuiTextureSizer(Gun1detail4, 130, 16);
						
                    }
					
                    if (i == 6)
                    {
                        GuiTextureSizer(Gun1detail1, 145, 16);
                        GuiTextureSizer(Gun1detail2, 140, 16);
                        GuiTextureSizer(Gun1detail3, 130, 16);
                        GuiTextureSizer(Gun1detail4, 135, 16);
                    }
					
                    if (i == 7)
                    {
                        GuiTextureSizer(Gun1detail1, 150, 16);
                        GuiTextureSizer(Gun1detail2, 145, 16);
                        GuiTextureSizer(Gun1detail3, 140, 16);
                        GuiTextureSizer(Gun1detail4, 140, 16);
						
                    }
                }
            }
			
			// The named colliders below share the release raycast; each is ignored while the
			// tutorial overlay is active.
			if (hit && hit.collider.gameObject.name == "GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy && !BlackBgObj.gameObject.activeInHierarchy)
			{
                Debug.Log("Clicked The Region");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));


                if (PlayerPrefs.GetInt("SoundOn") == 0)
                {
                    this.gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
                }

                // The 0.5 s delay matches the 0.5 s punch-scale, so the press animation runs
                // before the scene changes.
                Invoke("GetMoreEnergyAction", 0.5f);
            }
			
			if (hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy && !BlackBgObj.gameObject.activeInHierarchy)
            {

                PlayerPrefs.SetString("FromGunChng", "MovedToSettingsFrmMode1LevelSel");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));

                Application.LoadLevel("SettingsScene");
            }

            if (hit && hit.collider.gameObject.name == "BackBtn" && hit.collider.gameObject.activeInHierarchy && !BlackBgObj.gameObject.activeInHierarchy)
            {
                Debug.Log("Clicked The Region");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));

                // BackBtbAction runs after the punch so the button's press is seen before leaving.
                Invoke("BackBtbAction", 0.5f);
            }
        }
		
		// Escape works like BackBtbAction, except that it also closes the no-cash panel in the
		// same step as leaving.
		if (Input.GetKeyDown(KeyCode.Escape)) {

			if (energyObj.activeInHierarchy)
            {
				energyObj.gameObject.SetActive(false);
			}
			
			
			else
            {
				if (NoMoneyObj.activeInHierarchy)
                {
					NoMoneyObj.SetActive(false);
				}
				
				if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") == 1)
				{					
					
					if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
					{
						PlayerPrefs.SetInt ("FirstTimePurchasing",1);
					}
					
					
					Application.LoadLevel ("Mode1LevelSelection");
				}

				
				if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") > 1)
				{
					
					
					if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
					{
						PlayerPrefs.SetInt ("FirstTimePurchasing",1);
					}
					
					
					if (LevelSelection.ToWhichStatePlayerMovedFromLevelSel == "CameToGunChngFromLevelsel") 
					{
						LevelSelection.ToWhichStatePlayerMovedFromLevelSel = "None";
						Application.LoadLevel ("LevelSelection");
					}
					
					
					else {
                        Application.LoadLevel ("GunSelection");
					}
				}
			}
		}
		
		// Purchase button visibility for the shown gun: hidden when that gun's Buyed flag is 1,
		// shown when it is 0. For gun 1, the price label is also hidden once it is bought.
		if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed")==1) {
			
			PurchasBtn.gameObject.SetActive (false);
			GunPrices[0].gameObject.SetActive(false);
		}
		
		else if (CurrentGunCount == 1 && PlayerPrefs.GetInt("Gun1Buyed")==0) {
			
			PurchasBtn.gameObject.SetActive (true);
		}
		
		
		if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed")==1) {
			
			PurchasBtn.gameObject.SetActive (false);
		}
		
		else if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed")==0) {
			
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if (CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed")==1) {
			
			PurchasBtn.gameObject.SetActive (false);
		}
		
		else if(CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if (CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed")==1) {
			
			PurchasBtn.gameObject.SetActive (false);
		}
		
		else if(CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if(CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed")==1){
			
			PurchasBtn.gameObject.SetActive(false);
		}
		
		else if(CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if(CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed")==1){
			
			PurchasBtn.gameObject.SetActive(false);
		}
		
		else if(CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if(CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed")==1){
			PurchasBtn.gameObject.SetActive(false);
		}
		
		else if(CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		if(CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed")==1){
			PurchasBtn.gameObject.SetActive(false);
		}
		
		else if(CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed")==0){
			PurchasBtn.gameObject.SetActive (true);
		}
		
		// A second release raycast handles Purchase and Equip; both actions run 0.5 s later
		// through Invoke.
		if (Input.GetMouseButtonUp (0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			
			RaycastHit2D hit = Physics2D.Raycast (ray.origin, ray.direction);
			if (hit && hit.collider.gameObject.name == "PurchaseBtn" && hit.collider.gameObject.activeInHierarchy)
			{
				iTween.PunchScale (hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time", 0.5));
				if (PlayerPrefs.GetInt("SoundOn")==0)
				{
					this.gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
				
				Invoke("PurchaseBtnAction",0.5f);
			}
			
			// Equip also requires the EquipBtn object itself to be active, which MakeEquipTrue
			// keeps only for owned guns.
			if (hit && hit.collider.gameObject.name == "EquipBtn" && hit.collider.gameObject.activeInHierarchy && EquipBtn.gameObject.activeInHierarchy) {
				Debug.Log ("Equip The Button");
				iTween.PunchScale (hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time", 0.5));
				
				if (PlayerPrefs.GetInt("SoundOn")==0)
				{
					this.gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
				}
				
				Invoke("EquipBtnAction",0.5f);
			}
		}
		
		
		for (int i = 0; i < GunBtn.Length; i++) {
			if (GunBtn[i].GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonUp(0) ) {
				
			}
		}
	}
	
	/// <summary>
	/// Writes "SelectedGunNumeberIs" for the shown gun only when its Buyed flag is 1, so an unowned
	/// gun is never equipped.
	/// </summary>
	void EquipBtnAction()
	{
		
		if (CurrentGunCount == 1) 
		{
			// During the first-time tutorial, equipping gun 1 swaps the equip hint and the gift
			// popup for the back-button help, the dimmed background and the Continue button.
			if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
			{
				Debug.Log ("OutOFcash");
				FirstTimeEquipHelp.enabled=false;
				PopupText.enabled=false;
				PopUpFrame.enabled=false;
				
				BackBtnHelp.enabled=true;
				BackTextHelp.enabled=true;
				AlphaBg.enabled=true;
				ContinueBtn.enabled=true;
				BackText1.enabled=true;
				
			}
			
			if (PlayerPrefs.GetInt ("Gun1Buyed") == 1) 
			{
				Debug.Log ("the gun1 is equipped");
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 1);
			}
			
		}
		
		if (CurrentGunCount == 2 && PlayerPrefs.GetInt("Gun2Buyed")==1) {
			Debug.Log ("SelectedGun is");
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 2);
		}
		
		if (CurrentGunCount == 3 && PlayerPrefs.GetInt("Gun3Buyed")==1) {
			
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 3);
		}
		
		if (CurrentGunCount == 4 && PlayerPrefs.GetInt("Gun4Buyed")==1) {
			
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 4);
		}
		
		if (CurrentGunCount == 5 && PlayerPrefs.GetInt("Gun5Buyed")==1) {
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 5);
		}
		
		if (CurrentGunCount == 6 && PlayerPrefs.GetInt("Gun6Buyed")==1) {
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 6);
		}
		
		if (CurrentGunCount == 7 && PlayerPrefs.GetInt("Gun7Buyed")==1) {
			
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 7);
		}
		
		if (CurrentGunCount == 8 && PlayerPrefs.GetInt("Gun8Buyed")==1) {
			
			PlayerPrefs.SetInt ("SelectedGunNumeberIs", 8);
		}
	}
	
	/// <summary>
	/// Only ever turns EquipBtn on: it is on when the shown gun's Buyed flag is 1. Start and the
	/// gun buttons are what turn it off.
	/// </summary>
	void MakeEquipTrue()
	{
		if (CurrentGunCount==1 && PlayerPrefs.GetInt ("Gun1Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
		}
		
		if (CurrentGunCount==2 && PlayerPrefs.GetInt ("Gun2Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);

		}
		
		if (CurrentGunCount==3 && PlayerPrefs.GetInt ("Gun3Buyed")==1) {
			EquipBtn.gameObject.SetActive(true);
		}
		
		if (CurrentGunCount==4 && PlayerPrefs.GetInt ("Gun4Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
			
		}
		
		if (CurrentGunCount==5 && PlayerPrefs.GetInt ("Gun5Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
			
		}
		
		if (CurrentGunCount==6 && PlayerPrefs.GetInt ("Gun6Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
			
		}
		
		if (CurrentGunCount==7 && PlayerPrefs.GetInt ("Gun7Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
			
		}
		
		if (CurrentGunCount==8 && PlayerPrefs.GetInt ("Gun8Buyed")==1) {
			EquipBtn.gameObject.SetActive (true);
			
		}
	}
	
	/// <summary>
	/// For guns 2–8 there are three outcomes for an unowned gun. With enough cash but fewer than
	/// the needed upgrades of the previous gun, the upgrade popup opens. With enough cash and the
	/// upgrades, the gun is bought, paid for, celebrated and equipped. With too little cash, the
	/// no-cash panel opens. An owned gun matches no branch.
	/// </summary>
	void PurchaseBtnAction()
	{
		Debug.Log("The gunpurchas is clicked");
		if (CurrentGunCount == 1) 
		{	
			// First-time tutorial step: the purchase hint is replaced by the equip hint, the gift
			// popup and the Equip button.
			if (PlayerPrefs.GetInt("FirstTimePurchasing")==0)
			{
				FirstTimePurchaseHelp.enabled=false;
				FirstTimeEquipHelp.enabled=true;
				EquipBtn.gameObject.SetActive(true);
				
				PopUpFrame.enabled=true;
				PopupText.enabled=true;
				
				
			}
			
			// Gun 1 costs 100 and is always equipped by hand afterwards, since this branch does
			// not write "SelectedGunNumeberIs".
			if (PlayerPrefs.GetInt ("Gun1Buyed") == 0 && PlayerPrefs.GetInt ("TotalScore")>=0)
			{
				Debug.Log("Purchased the gun1");
				PlayerPrefs.SetInt ("Gun1Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 100);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);

			}
		}
		
		if (CurrentGunCount == 2) 
		{
			// Example: TotalScore 5000 with "NoOfTimesGun1Upgrades" = 1 opens the popup naming
			// gun1 and changes no value.
			if (PlayerPrefs.GetInt ("Gun2Buyed") == 0 && PlayerPrefs.GetInt ("TotalScore")>=4500 && PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")<2)
            {
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun1\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
                
			}
			// Plain if after the popup check: the two tests differ only in upgrades below versus
			// at least 2, so at most one of them runs.
			if (PlayerPrefs.GetInt ("Gun2Buyed") == 0 && PlayerPrefs.GetInt ("TotalScore")>=4500 && PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun2");
				PlayerPrefs.SetInt ("Gun2Buyed", 1);
				// Example: TotalScore 5000 with 2 upgrades becomes 500, "Gun2Buyed" becomes 1 and
				// gun 2 is equipped.
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 4500);
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 2);
			}
			
			else if (PlayerPrefs.GetInt ("Gun2Buyed") == 0 && PlayerPrefs.GetInt ("TotalScore") < 4500) 
			{
				Debug.Log ("NoMoney");		
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 3) 
		{
			if (PlayerPrefs.GetInt ("Gun3Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=6500 && PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")<2) 
			{
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun2\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun3Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=6500 && PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun3");
				PlayerPrefs.SetInt ("Gun3Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 6500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
			
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 3);
			}
			
			else if (PlayerPrefs.GetInt ("Gun3Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 6500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 4) 
		{
			if (PlayerPrefs.GetInt ("Gun4Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=7500 && PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")<2) 
			{
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun3\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun4Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=7500 && PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun4");
				PlayerPrefs.SetInt ("Gun4Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 7500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);

				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 4);
			}
			
			else if (PlayerPrefs.GetInt ("Gun4Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 7500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 5) 
		{
			if (PlayerPrefs.GetInt ("Gun5Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=8500 && PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")<2)
            {
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun4\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun5Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=8500 && PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun5");
				PlayerPrefs.SetInt ("Gun5Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 8500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
			
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 5);
			}
			
			else if (PlayerPrefs.GetInt ("Gun5Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 8500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 6) 
		{
			// Gun 6 is the only gun that needs 3 upgrades of the previous gun; the other guns need
			// 2.
			if (PlayerPrefs.GetInt ("Gun6Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=9500 && PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")<3)
            {
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun5\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun6Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=9500 && PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")>=3) 
			{
				Debug.Log("Purchased the gun6");
				PlayerPrefs.SetInt ("Gun6Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 9500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
				
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 6);
			}
			
			else if (PlayerPrefs.GetInt ("Gun6Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 9500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 7) 
		{
			if (PlayerPrefs.GetInt ("Gun7Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=10500 && PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")<2)
            {
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun6\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun7Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=10500 && PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun7");
				PlayerPrefs.SetInt ("Gun7Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 10500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
				
				
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 7);
			}
			
			else if (PlayerPrefs.GetInt ("Gun7Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 10500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
		
		if (CurrentGunCount == 8) 
		{
			if (PlayerPrefs.GetInt ("Gun8Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=11500 && PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")<2) 
			{
                UpgPopup.gameObject.SetActive(true);
                PopUPText.text = "You need to complete the upgrades of gun7\nto purchase this gun";
                PopUPText.fontSize = Screen.width / 50;
			}
			if (PlayerPrefs.GetInt ("Gun8Buyed")==0 && PlayerPrefs.GetInt ("TotalScore")>=11500 && PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")>=2) 
			{
				Debug.Log("Purchased the gun8");
				PlayerPrefs.SetInt ("Gun8Buyed", 1);
				PlayerPrefs.SetInt ("TotalScore", PlayerPrefs.GetInt ("TotalScore") - 11500);
				
				Instantiate(Resources.Load("Celebrations"), instpos.transform.position, instpos.transform.rotation);
				
				
				PlayerPrefs.SetInt ("SelectedGunNumeberIs", 8);
			}
			
			else if (PlayerPrefs.GetInt ("Gun8Buyed")==0 && PlayerPrefs.GetInt ("TotalScore") < 11500) 
			{
				Debug.Log ("NoMoney");
				NoMoneyObj.gameObject.SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Converts screen pixels to 0–1 viewport fractions, e.g. (640, 400) on a 1280x800 screen gives
	/// (0.5, 0.5, 0).
	/// </summary>
	Vector3 ConvertToViewport(Vector3 MousePos) {
		return new Vector3(MousePos.x/Screen.width, MousePos.y/Screen.height, 0);
	}
	
	/// <summary>
	/// Sets the inset origin to (0, 0), so placement comes from the texture's transform, and scales
	/// the size by the screen ratio. Example: 274x86 on a 1920x1080 screen gives 1920 × 274 / 1280
	/// = 411 by 1080 × 86 / 800 = 116.1 pixels.
	/// </summary>
	void GuiTextureSizer (GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect (0, 0, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}	
}
