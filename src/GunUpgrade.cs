/*
 * Runs the gun upgrade screen. Each frame it copies PlayerPrefs counters (badges, cash, energy and
 * per-gun upgrade counts) into GUIText and GUITexture elements, and it checks mouse clicks against
 * GUITexture screen rectangles and 2D colliders. Start scales the GUITextures from a 1280x800
 * reference layout, shows only the selected gun and hides every price label; Update then shows the
 * one price and highlight for that gun's next upgrade stage. A purchase click runs
 * PurchaseBtnAction half a second later. It charges TotalScore, advances that gun's
 * NoOfTimesGunNUpgrades counter (0 to 3) and clears TempBool, which holds further purchases until
 * an Invoke one second later sets it again and may load a gameplay level.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class GunUpgrade : MonoBehaviour
{
	
	public GUITexture PurchaseBtn;
	public GUITexture BackBtn;
	public GUITexture WeaponblackImage;

	public GUITexture HelpTex;
	public GUITexture BgFrame;
	/// <summary>
	/// Purchase gate shared by Update and PurchaseBtnAction. A successful purchase sets it false so
	/// the next stage's check, later in the same call, fails; MakeTheTempBoolTrue or
	/// MakeTheTempBoolTrue1 sets it back one second later. Update's highlight blocks for stages 0
	/// and 1 also require it, so the highlight only moves after that reset.
	/// </summary>
	public bool TempBool;
	public int AmountRegForUpgrade;
	public bool CanUpgrade;
	public GUITexture HighlitedTex;
	public GUITexture PowerUpgradetex;
	public GUITexture ZoomUpgradeTex;
	public GUITexture StabilityUpgradeTex;
	/// <summary>
	/// One entry per gun, indexed by SelectedGunNumeberIs minus one. VisibleGun leaves only that
	/// entry active, so the stored value must be 1 through Length or the index is out of range.
	/// </summary>
	public GameObject[] GunToVisible;
	/// <summary>
	/// Indexed by the gun's upgrade count 0, 1 and 2, so each of the eight price arrays needs at
	/// least three labels. Update enables one of them at a time.
	/// </summary>
	public GUIText[] Gun1UpgradePrices;	
	public GUIText[] Gun2UpgradePrices;	
	public GUIText[] Gun3UpgradePrices;	
	public GUIText[] Gun4UpgradePrices;	
	public GUIText[] Gun5UpgradePrices;	
	public GUIText[] Gun6UpgradePrices;	
	public GUIText[] Gun7UpgradePrices;	
	public GUIText[] Gun8UpgradePrices;
	public GameObject HighLightedTexObj;
	public GameObject PowerUpgradeObj;
	public GameObject StabilityUpgradeObj;
	public GameObject ZoomUpgradeObj;
	public GameObject FooterObj;
	public GameObject GunsObj;
	public GameObject HeaderObj;
	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GUITexture MoreGames;
	public GUITexture SettingBtnTex;
	public GameObject UpperBar;
	public GUITexture FirstTimeUpgradingTexHelp;
	public GUITexture GoBackHelpTex;
	public GUITexture AlphaBg;
	public GUITexture ContinueBth;
	public GUIText GoBackHelpText;
	public GUIText BackText1;
	public GUITexture Gunprisebg;
	public GUITexture CashBg;
	
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;
	/// <summary>
	/// Static, so it keeps its value across scene loads; Start resets it to "none" every time this
	/// screen opens.
	/// </summary>
	public static string ToWhichStateMoved;

	/// <summary>
	/// Shown instead of PriceObj when a purchase lacks TotalScore. Every handler that shows one of
	/// the two hides the other.
	/// </summary>
	public GameObject NoMoneyObj ;
	public GameObject PriceObj ;
	/// <summary>
	/// Overlays on the three upgrade slots. Update pairs index 0 with ZoomUpgradeObj, 1 with
	/// StabilityUpgradeObj and 2 with PowerUpgradeObj: the slot being highlighted has its overlay
	/// hidden and the other two stay shown.
	/// </summary>
	public GameObject[] WhiteTex;
	public GUIText presentEnergy;
	public GUIText TimeForNextEnergy;
	/// <summary>
	/// Energy popup root. Opening it hides PriceObj, and every close path re-shows PriceObj, except
	/// BackBtnAction, which only hides the popup.
	/// </summary>
	public GameObject energyObj ;
	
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


	public GUITexture NoMoneyClose;
	public GUITexture Gun1detail1;
	public GUITexture Gun1detail2;
	public GUITexture Gun1detail3;
	public GUITexture Gun1detail4;

	/// <summary>
	/// Several click handlers (energy, settings, cash, badge) ignore input while this texture is
	/// active and enabled, so it acts as a modal blocker during the first-time help.
	/// </summary>
	public GUITexture BlackBg1;
	public GUITexture Blackbg2;
	public GameObject BlackBgObj;
	public AudioClip ButtonActionSound;
	/// <summary>
	/// Spawn point and rotation for the firework effect instantiated on each successful upgrade.
	/// </summary>
	public GameObject InstPos1;
	/// <summary>
	/// Reference layout size in pixels. GuiTextureSizer divides every requested size by these
	/// values before scaling to the real screen.
	/// </summary>
	float buildTexPageWidth = 1280;
	float buildTexPageHeight = 800;
	void Start ()
	{	
		// Sizes are given in reference pixels; GuiTextureSizer turns them into fractions of the
		// current screen, so the same numbers fit any resolution.
		GuiTextureSizer(BlackBg1,1280,800);
		GuiTextureSizer(Blackbg2,1280,800);
		BlackBgObj.gameObject.SetActive(false);
		GuiTextureSizer(GunPriceBg,320,65);
		// Each gun gets its own widths for the four detail bars, all 16 tall. If
		// SelectedGunNumeberIs is outside 1 to 8, no branch runs and the bars keep the insets set
		// in the scene.
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 1)
		{
			GuiTextureSizer(Gun1detail1,100,16);
			GuiTextureSizer(Gun1detail2,80,16);
			GuiTextureSizer(Gun1detail3,70,16);
			GuiTextureSizer(Gun1detail4,90,16);
		} 
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 2)
		{
			GuiTextureSizer(Gun1detail1,110,16);
			GuiTextureSizer(Gun1detail2,90,16);
			GuiTextureSizer(Gun1detail3,80,16);
			GuiTextureSizer(Gun1detail4,100,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 3)
		{
			GuiTextureSizer(Gun1detail1,120,16);
			GuiTextureSizer(Gun1detail2,100,16);
			GuiTextureSizer(Gun1detail3,90,16);
			GuiTextureSizer(Gun1detail4,110,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 4)
		{
			GuiTextureSizer(Gun1detail1,130,16);
			GuiTextureSizer(Gun1detail2,110,16);
			GuiTextureSizer(Gun1detail3,100,16);
			GuiTextureSizer(Gun1detail4,120,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 5)
		{
			GuiTextureSizer(Gun1detail1,135,16);
			GuiTextureSizer(Gun1detail2,120,16);
			GuiTextureSizer(Gun1detail3,110,16);
			GuiTextureSizer(Gun1detail4,125,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 6)
		{
			GuiTextureSizer(Gun1detail1,140,16);
			GuiTextureSizer(Gun1detail2,130,16);
			GuiTextureSizer(Gun1detail3,120,16);
			GuiTextureSizer(Gun1detail4,130,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 7)
		{
			GuiTextureSizer(Gun1detail1,145,16);
			GuiTextureSizer(Gun1detail2,140,16);
			GuiTextureSizer(Gun1detail3,130,16);
			GuiTextureSizer(Gun1detail4,135,16);
		}
		if (PlayerPrefs.GetInt ("SelectedGunNumeberIs") == 8)
		{
			GuiTextureSizer(Gun1detail1,150,16);
			GuiTextureSizer(Gun1detail2,145,16);
			GuiTextureSizer(Gun1detail3,140,16);
			GuiTextureSizer(Gun1detail4,140,16);
		}



		GuiTextureSizer(GunDetails,403,215);
		
		
		GuiTextureSizer(BlackBg,1280,800);
		GuiTextureSizer(EnergyFrame,760,536);
		GuiTextureSizer(EnergyPurchase,274,86);
		GuiTextureSizer(EnergyVideo,274,86);
		GuiTextureSizer(EnergyClose,80,80);
		
		
		GuiTextureSizer(NoCashBg,1280,800);
		GuiTextureSizer(NoCashFrame,760,536);
		GuiTextureSizer(NoCashBtn,274,86);
		GuiTextureSizer(NoCashFreeFome,274,86);
		GuiTextureSizer(NoMoneyClose,80,80);

		// Both popups start hidden, so the price panel is the only overlay shown on entry.
		energyObj.gameObject.SetActive(false);

		NoMoneyObj.gameObject.SetActive(false);
		ToWhichStateMoved = "none";
		GuiTextureSizer(Gunprisebg,140,29);
		GuiTextureSizer(CashBg,51,51);
		GuiTextureSizer(EnergyBg,215,55);
		GuiTextureSizer (Cashbg, 215, 55);
		GuiTextureSizer (Badgebg, 215, 55);
		GuiTextureSizer (MoreGames, 72, 51);
		GuiTextureSizer (SettingBtnTex, 62, 51);
		
		
		GuiTextureSizer(GoBackHelpTex,668,284);
		GuiTextureSizer(AlphaBg,1280,800);
		GuiTextureSizer(ContinueBth,274,86);
		
		GuiTextureSizer(FirstTimeUpgradingTexHelp,64,64);
		
		// The help marker stays up until Gun 1 has been upgraded at least once; Update repeats
		// this same check every frame.
		if (PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 0)
		{
			FirstTimeUpgradingTexHelp.enabled = true;
		}
		else
		{
			FirstTimeUpgradingTexHelp.enabled = false;
		}
		GoBackHelpTex.enabled = false;
		AlphaBg.enabled = false;
		ContinueBth.enabled = false;
		BackText1.enabled = false;
		GoBackHelpText.enabled = false;
		
		GoBackHelpText.text = string.Empty;
		// Integer division: on a 1280-wide screen this gives 36.
		GoBackHelpText.fontSize = Screen.width/35;
		
		
		// On a first visit (FirstTimeUpgrading still 0) the black background group is shown.
		// PurchaseBtnAction sets the key to 1 on the first purchase click, and later visits skip
		// this.
		if(PlayerPrefs.GetInt("FirstTimeUpgrading")==0)
		{
			BlackBgObj.gameObject.SetActive(true);
			
		} if(PlayerPrefs.GetInt("FirstTimeUpgrading")==1)
		{
			GoBackHelpTex.enabled = false;
			GoBackHelpText.enabled = false;
			AlphaBg.enabled = false;
			ContinueBth.enabled = false;
			ContinueBth.enabled = false;
		}
		
		 
		
		
		// Slides the footer, gun, header and upper bar objects into place over half a second or
		// so, while the remaining setup runs at once.
		StartingTween ();
		GuiTextureSizer(WeaponblackImage,644,91);
		// Opens the purchase gate so the first click and the first frame's stage display can run.
		TempBool = true;
		VisibleGun ();
		// Every price label starts hidden; from the first frame, Update enables only the one that
		// matches the selected gun and its stage.
		MakeGun1UpgradePricesFalse ();
		MakeGun2UpgradePricesFalse ();
		MakeGun3UpgradePricesFalse ();
		MakeGun4UpgradePricesFalse ();
		MakeGun5UpgradePricesFalse ();
		MakeGun6UpgradePricesFalse ();
		MakeGun7UpgradePricesFalse ();
		MakeGun8UpgradePricesFalse ();



	}
	/// <summary>
	/// Re-activates all slot overlays. Update calls it before hiding the single overlay of the
	/// highlighted slot, so exactly one slot shows uncovered.
	/// </summary>
	void MakeWhiteTexTrue ()
	{
		for (int i=0; i <= WhiteTex.Length-1; i++)
		{
			WhiteTex [i].gameObject.SetActive (true);
			
		}
	}
	

	/// <summary>
	/// Tweens four UI groups to their on-screen positions with cubic ease-in. The guns group goes
	/// to (-2.5, -0.6) over 0.7 s; the others go to the origin over 0.5 s.
	/// </summary>
	void StartingTween ()
		
	{
		iTween.MoveTo (FooterObj.gameObject, iTween.Hash ("x",0, "y",0, "time",0.5f, "easeType", iTween.EaseType.easeInCubic ));
		iTween.MoveTo (GunsObj.gameObject, iTween.Hash ("x",-2.5, "y",-0.6, "time",0.7f, "easeType", iTween.EaseType.easeInCubic ));
		iTween.MoveTo (HeaderObj.gameObject, iTween.Hash ("x",0, "y",0, "time",0.5f, "easeType", iTween.EaseType.easeInCubic ));
		iTween.MoveTo (UpperBar.gameObject, iTween.Hash ("x",0, "y",0, "time",0.5f, "easeType", iTween.EaseType.easeInCubic ));

	}
	/// <summary>
	/// Every pass disables entry i and then re-enables the selected entry. Once the loop ends, the
	/// selected gun is the only active one, because any pass that disabled it has already turned it
	/// back on.
	/// </summary>
	void VisibleGun ()
	{
		for (int i = 0; i<= GunToVisible.Length-1; i++)
		{
			GunToVisible [i].gameObject.SetActive (false);
			GunToVisible [PlayerPrefs.GetInt ("SelectedGunNumeberIs") - 1].gameObject.SetActive (true);
			
		}


	}
	
	#region MakeTheUpgradePrice Falsefunction
	/// <summary>
	/// Each of these eight methods hides every price label of one gun. Update calls the matching
	/// one before it enables the single label for the current stage.
	/// </summary>
	void MakeGun1UpgradePricesFalse () //Make the upgrade price false
	{
		
		for (int i = 0; i<= Gun1UpgradePrices.Length-1; i++)
		{
			Gun1UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	/// <summary>
	/// Same pattern as Gun 1, for the Gun2UpgradePrices array.
	/// </summary>
	void MakeGun2UpgradePricesFalse () //Make the upgradeprice false 
	{
		
		for (int i = 0; i<= Gun2UpgradePrices.Length-1; i++)
		{
			Gun2UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	void MakeGun3UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun3UpgradePrices.Length-1; i++)
		{
			Gun3UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	void MakeGun4UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun4UpgradePrices.Length-1; i++)
		{
			Gun4UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	void MakeGun5UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun5UpgradePrices.Length-1; i++)
		{
			Gun5UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	void MakeGun6UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun6UpgradePrices.Length-1; i++)
		{
			Gun6UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	void MakeGun7UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun7UpgradePrices.Length-1; i++)
		{
			Gun7UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	/// <summary>
	/// Last of the eight: clears every Gun 8 label before Update picks one.
	/// </summary>
	void MakeGun8UpgradePricesFalse () //Make the upgradeprice false
	{
		
		for (int i = 0; i<= Gun8UpgradePrices.Length-1; i++)
		{
			Gun8UpgradePrices [i].gameObject.SetActive (false);
			
		} 
		
		
	}
	#endregion
	
	
	
	
	
	
	
	/// <summary>
	/// Sets the FromGunUpg key to a marker string and then switches to the EnergyStore scene. It
	/// runs through Invoke from the GetMoreEnergy collider and from the EnergyPurchase texture.
	/// </summary>
	void GetMoreEnergyAction()
	{
		
		PlayerPrefs.SetString("FromGunUpg","MovedToEnergyStoreFrmMode1LevelSel");
		Application.LoadLevel("EnergyStore");
		
	}
	/// <summary>
	/// Runs 0.5 s after the back collider is clicked, once the punch animation has played. An open
	/// energy popup is closed first. If the player arrived from gun selection, an open no-money
	/// popup is closed, or else the scene returns to GunSelection. Otherwise only the no-money
	/// popup is swapped back for the price panel.
	/// </summary>
	void BackBtnAction()
	{
		
		if(energyObj.activeInHierarchy)
		{
			energyObj.gameObject.SetActive(false);
		}
		
		else if(GunSelection.ToWhichScenePlayerMoved=="CameToGunUpgradeFromGunSel")
		{
			if(NoMoneyObj.activeInHierarchy ==true)
			{
				NoMoneyObj.gameObject.SetActive(false);
				PriceObj.gameObject.SetActive(true);
				
			}
			else
				Application.LoadLevel("GunSelection");
		}
		
		
		else 
		{
			NoMoneyObj.gameObject.SetActive(false);
			PriceObj.gameObject.SetActive(true);
		}
		
	}
	/// <summary>
	/// Per-frame work, in this order: refresh the counters, handle clicks on GUITextures (which use
	/// mouse-down), handle Escape, update the price and highlight display for the selected gun,
	/// raycast against scene colliders on mouse-up, and check the GUITexture back button last.
	/// </summary>
	void Update()
	{
		
		// Counters are read from PlayerPrefs every frame, so changes made elsewhere (such as the
		// ad reward) show up without a refresh call. Screen.width/38 gives a font size of 33 on a
		// 1280-wide screen.
		TotalNoOfBadges.text = PlayerPrefs.GetInt ("TotalBadges").ToString ();
		TotalNoOfBadges.fontSize = Screen.width/38;
		
		Totalcash.text = PlayerPrefs.GetInt ("TotalScore").ToString ();
		Totalcash.fontSize = Screen.width/38;
		
		// GUITexture buttons are hit-tested by checking whether the mouse position falls inside
		// the texture's screen rectangle; that rectangle follows the pixelInset set by
		// GuiTextureSizer.
		if(EnergyBg.GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0) )
			{
				// A click on the energy counter opens the energy popup in place of the price
				// panel, unless the first-time blocker is showing.
				if(EnergyBg.isActiveAndEnabled && BlackBg1.isActiveAndEnabled==false)
				{
					Debug.Log("Activate the Energyobj");
					energyObj.gameObject.SetActive(true);
					PriceObj.gameObject.SetActive(false);
				}
				
			}
			
		}
		
		
		
		
		
		
		// Continue button from the first-time help. It needs at least one Energy, queues Mode1
		// through the Loading 1 scene and spends one Energy. The decrement after LoadLevel still
		// runs in this call.
		if(ContinueBth.GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			{
				if(ContinueBth.isActiveAndEnabled && PlayerPrefs.GetInt("Energy") > 0)
				{
					LoadingNew1.LevelToLoad="Mode1";
					Application.LoadLevel("Loading 1");
					PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
				}
				
			}
			
		}
		
		//---------------------------
		
		if(MoreGames.GetScreenRect().Contains(Input.mousePosition))
		{
			// Opens the platform store search for the publisher's other games.
			if(Input.GetMouseButtonDown(0))
			{
				Application.OpenURL ("market://search?q=pub:Example Studio");
				
				
			}
			
		}
		
		//-------------EnergyStuff
		
		presentEnergy.text = PlayerPrefs.GetInt("Energy") +"/10";
		presentEnergy.fontSize = Screen.width/38;
		// Countdown text comes from the static EnergyCalculator.CountDownTimer, so it is only as
		// current as that timer. The energy label shows the stored Energy over a fixed 10.
		TimeForNextEnergy.text = "Next Energy in : "+ EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize = Screen.width/40;
		
		
		//--
		
		if(SettingBtnTex.GetScreenRect().Contains(Input.mousePosition))
		{
			// Settings, cash and badge counters all record a FromGunUpg marker before switching
			// scenes, and they are ignored while BlackBg1 is showing.
			if(Input.GetMouseButtonDown(0  )&& BlackBg1.isActiveAndEnabled==false)
			{
				PlayerPrefs.SetString("FromGunUpg","MovedToSettingsFrmMode1LevelSel");
				Application.LoadLevel("SettingsScene");
			}
			
		}
		
		
		
		//----------
		
		if(Cashbg.GetScreenRect().Contains(Input.mousePosition) )
		{
			if(Input.GetMouseButtonDown(0) && BlackBg1.isActiveAndEnabled==false)
			{
				PlayerPrefs.SetString("FromGunUpg","MovedToCashStoreFrmMode1LevelSel");
				Application.LoadLevel("CashStore");
			}
			
		}
		
		//-----------
		
		if(Badgebg.GetScreenRect().Contains(Input.mousePosition))
		{
			
			if(Input.GetMouseButtonDown(0) && BlackBg1.isActiveAndEnabled==false)
			{
				PlayerPrefs.SetString("FromGunUpg","MovedToBadgeStoreFrmMode1LevelSel");
				Application.LoadLevel("StoreBadge");
			}
		}
		
		
		
//----------------EnergyPurchaseandvideo Stuff
		
		
		if(EnergyPurchase.GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			{
				if(EnergyPurchase.isActiveAndEnabled)
				{
					// Delayed by 0.1 s. The purchase texture sits in the energy popup, and the
					// same GetMoreEnergyAction is used by the collider-based button below.
					Invoke("GetMoreEnergyAction",0.1f);
				}
				
			}
			
		}
		
		
		
		//---
		
		if(EnergyVideo.GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			{
				if(EnergyVideo.isActiveAndEnabled)
				{
					// Ads are initialised lazily on the first video click. IsReady can still be
					// false right after that call, in which case nothing is shown and the click
					// has no effect.
					if(!Advertisement.isInitialized){
						Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",false);
					}
					
					print(Advertisement.IsReady());
					// The reward is granted only in the result callback. Skipped or failed views
					// produce other result names and give nothing.
					if(Advertisement.IsReady("rewardedVideo"))
					{
						Advertisement.Show("rewardedVideo", new ShowOptions {
							resultCallback = (result)=>
								
							{
								
								Debug.Log("UnityAdsss="+result.ToString());
								
								// Compares the result's enum name as a string. For example, a
								// completed view gives "Finished" and adds 4 to TotalBadges: 10
								// badges become 14, and the counter shows it on the next frame.
								if(result.ToString()=="Finished")
								{
									PlayerPrefs.SetInt("TotalBadges",PlayerPrefs.GetInt("TotalBadges")+4);
									iTween.FadeTo(this.gameObject,0.4f,1);
								}
								
							}
						});
					}
				}
			}
			
		}
		////------------
		//No Cash Screen Stuff
		
		if(NoCashBtn.GetScreenRect().Contains(Input.mousePosition) ) //For the Cash button
		{
			// "Buy cash" button of the no-money popup; it leaves for CashStore with the same
			// FromGunUpg marker as the cash counter.
			if(Input.GetMouseButtonDown(0))
			{
				if(NoCashBtn.isActiveAndEnabled)
				{
					
					
					PlayerPrefs.SetString("FromGunUpg","MovedToCashStoreFrmMode1LevelSel");
					Application.LoadLevel("CashStore");
					
				}
				
			}
			
		}
		
		
		
		// Free mode button of the no-money popup; it goes straight to SelectRegion without writing
		// any PlayerPrefs key.
		if(NoCashFreeFome.GetScreenRect().Contains(Input.mousePosition) ) //For the Free mode button
		{
			if(Input.GetMouseButtonDown(0))
			{
				if(NoCashFreeFome.isActiveAndEnabled)
				{
					
					
					Application.LoadLevel("SelectRegion");
					
				}
				
			}
			
		}
		
		
		
		
			// Closes only the no-money popup. PriceObj stays hidden until another handler re-shows
			// it.
			if(NoMoneyClose.GetScreenRect().Contains(Input.mousePosition) ) //For the Close button
			{
			if(Input.GetMouseButtonDown(0))
			{
				if(NoMoneyClose.isActiveAndEnabled)
				{
					
					
					NoMoneyObj.gameObject.SetActive(false);
					
				}
				
			}
			
		}
	
		
		
		
		
		//For Energy

		if(EnergyClose.GetScreenRect().Contains(Input.mousePosition) ) //For the Close button
			{
			// The energy popup's close button restores the price panel, but only when the popup is
			// actually active, so a click on the hidden texture's rectangle changes nothing.
			if(Input.GetMouseButtonDown(0))
			{
				if(EnergyClose.isActiveAndEnabled)
				{
					
					if(energyObj.activeInHierarchy)
					{
						energyObj.gameObject.SetActive(false);
						PriceObj.gameObject.SetActive(true);
					}
				}
				
			}
		
		
	}
		
		
		
		
		
		
		
		//-----------------------
		
		if(PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 0)
			FirstTimeUpgradingTexHelp.enabled = true;	
		else
			FirstTimeUpgradingTexHelp.enabled = false;
		
		
		
		
		
		
		
		
		
		
		// Escape runs the same decision chain as BackBtnAction, but at once rather than after the
		// 0.5 s animation delay.
		if(Input.GetKeyDown(KeyCode.Escape))	
		{
			
			if(energyObj.activeInHierarchy)
			{
				energyObj.gameObject.SetActive(false);
				PriceObj.gameObject.SetActive(true);
			}
			
			else if(GunSelection.ToWhichScenePlayerMoved=="CameToGunUpgradeFromGunSel")
			{
				if(NoMoneyObj.activeInHierarchy ==true)
				{
					NoMoneyObj.gameObject.SetActive(false);
					PriceObj.gameObject.SetActive(true);
					
				}
				else
					Application.LoadLevel("GunSelection");
			}
			
			
			else 
			{
				NoMoneyObj.gameObject.SetActive(false);
				PriceObj.gameObject.SetActive(true);
			}
			
		}
		
		
		
		
		
		
		//Updating the Gun1
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==1 && PlayerPrefs.GetInt ("Gun1Buyed") == 1)
		{
			// Display for Gun 1, shown only once it is bought. The stage count picks the price
			// label and which slot to highlight. Gun 1 goes Zoom, then Power, then Stability; the
			// other guns use their own order.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==0 && TempBool==true)
			{
				
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[0].gameObject.SetActive(true);
				// The highlight object is moved onto the slot object's world position, so the slot
				// objects must already be placed in the scene.
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==1 && TempBool==true)
			{
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
			}
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==2 && TempBool==true)
			{ 
				MakeGun1UpgradePricesFalse();
				Gun1UpgradePrices[2].gameObject.SetActive(true);
				// The highlight is pushed 0.04 in z for the Stability slot on Gun 1, unlike the
				// other guns.
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z-0.04f);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
				
				
				
			}
			
			
			
			// Fully upgraded: every label stays hidden and the highlight stays where the last
			// stage left it.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==3)
			{ 
				MakeGun1UpgradePricesFalse();
			}
		}
		
		
		//Updating the Gun2
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==2 && PlayerPrefs.GetInt ("Gun2Buyed") == 1)
		{
			// Guns 2, 3, 5, 6, 7 and 8 go Zoom, Stability, Power, with overlay indices 0, 1, 2 in
			// that order.
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==0 && TempBool==true)
			{
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==1 && TempBool==true)
			{
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==2 && TempBool==true)
			{ 
				MakeGun2UpgradePricesFalse();
				Gun2UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==3)
			{ MakeGun2UpgradePricesFalse();
				
			}
		}
		
		//Updating the Gun3
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==3 && PlayerPrefs.GetInt ("Gun3Buyed") == 1)
		{
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==0 && TempBool==true)
			{
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==1 && TempBool==true)
			{
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==2 && TempBool==true)
			{ 
				MakeGun3UpgradePricesFalse();
				Gun3UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==3)
			{ 
				MakeGun3UpgradePricesFalse();
				
			}
		}
		
		
		
		//Updating the Gun4
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==4 && PlayerPrefs.GetInt ("Gun4Buyed") == 1)
		{
			// Gun 4 uses the same order as Gun 1 (Zoom, Power, Stability), so overlay 2 is hidden
			// at stage 1 and overlay 1 at stage 2.
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==0 && TempBool==true)
			{
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==1 && TempBool==true)
			{
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==2 && TempBool==true)
			{ 
				MakeGun4UpgradePricesFalse();
				Gun4UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
				
				
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==3)
			{ MakeGun4UpgradePricesFalse();
				
			}
		}
		
		//Updating the Gun5
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==5 && PlayerPrefs.GetInt ("Gun5Buyed") == 1)
		{
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==0 && TempBool==true)
			{
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==1 && TempBool==true)
			{
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
			}
			
			
			// Unlike stages 0 and 1, stage 2 here does not check TempBool, so it is redrawn every
			// frame even while a purchase is settling. Guns 6, 7 and 8 do the same.
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==2)
			{ 
				MakeGun5UpgradePricesFalse();
				Gun5UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==3)
			{ MakeGun5UpgradePricesFalse();
				
			}
		}
		
		
		//Updating the Gun6
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==6 && PlayerPrefs.GetInt ("Gun6Buyed") == 1)
		{
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==0 && TempBool==true)
			{
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==1 && TempBool==true)
			{
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==2)
			{ 
				MakeGun6UpgradePricesFalse();
				Gun6UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==3)
			{ MakeGun6UpgradePricesFalse();
				
			}
		}
		
		//Updating the Gun7
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==7 && PlayerPrefs.GetInt ("Gun7Buyed") == 1)
		{
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==0 && TempBool==true)
			{
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==1 && TempBool==true)
			{
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==2)
			{ 
				MakeGun7UpgradePricesFalse();
				Gun7UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==3)
			{ 
				MakeGun7UpgradePricesFalse();
				
			}
		}
		
		
		//Updating the Gun8
		
		
		
		
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==8 && PlayerPrefs.GetInt ("Gun8Buyed") == 1)
		{
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==0 && TempBool==true)
			{
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[0].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (ZoomUpgradeObj.transform.position.x, ZoomUpgradeObj.transform.position.y, ZoomUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [0].gameObject.SetActive(false);
				
			}
			
			
			
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==1 && TempBool==true)
			{
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[1].gameObject.SetActive(true); 
				HighLightedTexObj.transform.position = new Vector3 (StabilityUpgradeObj.transform.position.x, StabilityUpgradeObj.transform.position.y, StabilityUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [1].gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==2)
			{ 
				MakeGun8UpgradePricesFalse();
				Gun8UpgradePrices[2].gameObject.SetActive(true);
				HighLightedTexObj.transform.position = new Vector3 (PowerUpgradeObj.transform.position.x, PowerUpgradeObj.transform.position.y, PowerUpgradeObj.transform.position.z);
				MakeWhiteTexTrue ();
				WhiteTex [2].gameObject.SetActive(false);
				
				
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==3)
			{ 
				MakeGun8UpgradePricesFalse();
			}
		}
		
		
		
		
		
		
		

		//Button clicks on the scene objects
		
		
		
		
		if(Input.GetMouseButtonUp(0))
		{
			// Scene buttons are sprites with 2D colliders. A click counts on mouse release, from a
			// ray through the main camera; Physics2D.Raycast takes the ray's origin and direction
			// as Vector2, so their z parts are dropped.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast(ray.origin,ray.direction);
			
			
			// RaycastHit2D converts to true only when a collider was hit, so every name check
			// below is skipped when the click hits nothing.
			if(hit)
				
			{
				
				
				// Buttons are told apart by GameObject name, so renaming a button in the scene
				// silently disconnects it from this code.
				if(hit.collider.gameObject.name=="PurchaseBtnUpg" && hit.collider.gameObject.activeInHierarchy== true) //For the Purchase Button
				{
					
					
					// Every scene button gives visual feedback with a 0.1 punch scale lasting 0.5
					// s.
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					// The click sound plays when SoundOn is 0, so 0 is the on state for this key.
					if(PlayerPrefs.GetInt("SoundOn")==0)
					{
						
						gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
					}
					// The 0.5 s delay matches the punch animation; Invoke calls the method by
					// name, so renaming PurchaseBtnAction breaks this without a compile error.
					Invoke("PurchaseBtnAction",.5f);
					
				}
				
				//-------------------
				
				
				if(hit.collider.gameObject.name=="GetMoreEnergy" && hit.collider.gameObject.activeInHierarchy==true)
				{
					//get more energy hantle
					Debug.Log("Clicked The Region");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					if(PlayerPrefs.GetInt("SoundOn")==0)
					{
						
						gameObject.GetComponent<AudioSource>().PlayOneShot(ButtonActionSound);
					}
					Invoke("GetMoreEnergyAction",.5f);
					
				}
				
				
				//---------------------------------------------------------------
				
				
				if(hit.collider.gameObject.name=="BackBtn" && hit.collider.gameObject.activeInHierarchy== true)//For the Back button
				{
					Debug.Log("Clicked The Region");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					
					// Unlike the purchase and energy buttons, the back button plays no sound.
					Invoke("BackBtnAction",.5f);
					
					
				}
				
				//-------Setting Button------------
				if(hit.collider.gameObject.name=="SettingsBtn" && hit.collider.gameObject.activeInHierarchy==true && BlackBg1.isActiveAndEnabled==false) 
				{
					
					Debug.Log("Setting");
					// Settings leaves at once after starting the punch, so the animation is not
					// seen; it is also blocked while BlackBg1 is showing.
					PlayerPrefs.SetString("FromGunUpg","MovedToSettingsFrmMode1LevelSel");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					Application.LoadLevel("SettingsScene");
					
				}
				
				
				//-----Cash Store---------
				
				if(hit.collider.gameObject.name=="StoreCash" && hit.collider.gameObject.activeInHierarchy==true)
				{
					
					// Cash store from a scene collider: it writes the same marker as the Cashbg
					// counter but does not check BlackBg1.
					PlayerPrefs.SetString("FromGunUpg","MovedToCashStoreFrmMode1LevelSel");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					Application.LoadLevel("CashStore");
					
					
				}
				
				//Free mode Button-----------------
				
				if(hit.collider.gameObject.name=="FreeMode" && hit.collider.gameObject.activeInHierarchy==true)
				{
					
					// Free mode from a scene collider leads to SelectRegion, after writing a
					// FromGunUpg marker.
					PlayerPrefs.SetString("FromGunUpg","MovedToSettingsFrmMode1LevelSel");
					iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", .1, "y", .1, "time", .5));
					Application.LoadLevel("SelectRegion");
					
					
				}
				
			}//Interaction with the object
			
		}//Input
		
		
		
		// The GUITexture back button checks no popup state: a press inside its rectangle always
		// loads GunSelection, unlike the delayed BackBtnAction.
		if(BackBtn.GetScreenRect().Contains(Input.mousePosition) ) //For the Back button
		{
			if(Input.GetMouseButtonDown(0))
			{
				Debug.Log("BackBtn Is Clicked");
				Application.LoadLevel("GunSelection");
				
				
			}
			
		}
		
		
		
	} //----- UPDATE
	
	
	/// <summary>
	/// Shows the first-time help overlay (text, continue button, dimmed background) and hides the
	/// Gun 1 help marker. PurchaseBtnAction schedules it one second after the first purchase click.
	/// </summary>
	void MakeContinueTrue()
	{
		GoBackHelpTex.enabled = true;
		GoBackHelpText.enabled = true;
		ContinueBth.enabled =  true;
		AlphaBg.enabled = true;
		BackText1.enabled = true;
		FirstTimeUpgradingTexHelp.enabled = false;
	}
	
	/// <summary>
	/// Runs 0.5 s after a purchase click. For the selected, bought gun, each stage (upgrade count
	/// 0, 1 or 2) has an affordable branch and, for most stages, an else branch that opens the
	/// no-money popup. The stage ifs run in sequence, not as a chain; clearing TempBool on success
	/// is what stops one call from buying several stages.
	/// </summary>
	void PurchaseBtnAction()
	{
		
		// The help overlay is scheduled only on the very first click. The key is then set to 1
		// whatever happens below, even if the purchase fails for lack of cash.
		if(PlayerPrefs.GetInt("FirstTimeUpgrading")==0)
		{
			Invoke("MakeContinueTrue",1f);
		}
		PlayerPrefs.SetInt("FirstTimeUpgrading",1);
		// Both the selection and the bought flag must match; a gun not bought gets no branch, so
		// the click does nothing.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==1 && PlayerPrefs.GetInt ("Gun1Buyed") == 1)
		{
			
			
			Debug.Log("For the gun1 upgrades");
			// Gun 1's first stage requires TotalScore >= 0 and writes the score back unchanged, so
			// it costs nothing. It schedules MakeTheTempBoolTrue1, which reopens the gate without
			// loading a level.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=0)  //Gun1 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore"));
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades",1);
				// Closing the gate here keeps the stage-1 checks below from firing in this call,
				// even though the counter has just become 1.
				TempBool=false;
				Invoke("MakeTheTempBoolTrue1",1f);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=2500) //Gun1 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-2400);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<2500 )
			{
				
				// Each else binds to the affordable check of the same stage, so the no-money popup
				// opens only when the stage matches, the gate is open and the score is below the
				// price.
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			
			// Example: with TotalScore 3000 at stage 2, 3000 >= 2850 passes, the score becomes 150
			// and the counter becomes 3.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=2850) //Gun1 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-2850);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun1UpgradedThirdTime");
				PlayerPrefs.SetInt("NoOfTimesGun1Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<2850 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			// Already fully upgraded: no charge. The gate closes and reopens after one second
			// through MakeTheTempBoolTrue, which may start gameplay if a mode flag is set and
			// Energy remains.
			if(PlayerPrefs.GetInt("NoOfTimesGun1Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
		}
		
		
		
		// Gun 2 stages cost 3300, 4000 and 3100, and each stage has its no-money branch. Every
		// success schedules MakeTheTempBoolTrue, so buying an upgrade can lead straight into a
		// level.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==2&& PlayerPrefs.GetInt ("Gun2Buyed") == 1)
		{
			Debug.Log("For the gun2 upgrades");
			// Example: TotalScore 3500 at stage 0 passes (3500 >= 3300), leaves 200 and moves the
			// count to 1; at 3200 the else branch opens the no-money popup instead.
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=3300)  //Gun2 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-3300);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<3300 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=4000) //Gun2 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-4000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades",2);
				TempBool=false;
				
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<4000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=3100) //Gun2 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-3100);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun2UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun2Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<3100 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun2Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
		}
		
		
		
		
		// Gun 3 stages cost 5000, 7200 and 4700, following the same pattern as Gun 2.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==3&& PlayerPrefs.GetInt ("Gun3Buyed") == 1)
		{
			Debug.Log("For the gun3 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=5000)  //Gun3 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-5000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<5000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=7200) //Gun3 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-7200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<7200 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=4700) //Gun3 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-4700);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun3UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun3Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<4700 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun3Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
		
		
		
		// Gun 4 stages cost 4000, 6000 and 11200.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==4&& PlayerPrefs.GetInt ("Gun4Buyed") == 1)
		{
			Debug.Log("For the gun4 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=4000)  //Gun4 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-4000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<4000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=6000) //Gun4 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-6000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<6000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=11200) //Gun4 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-11200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun4UpgradedThirdTime");
				PlayerPrefs.SetInt("NoOfTimesGun4Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<11200 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun4Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
		
		
		// Gun 5 stages cost 8500, 11200 and 11400.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==5&& PlayerPrefs.GetInt ("Gun5Buyed") == 1)
		{
			Debug.Log("For the gun5 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=8500)  //Gun5 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-8500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<8500 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=11200) //Gun5 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-11200);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<11200 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=11400) //Gun5 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-11400);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun5UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun5Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<11400 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			if(PlayerPrefs.GetInt("NoOfTimesGun5Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
		
		
		// Gun 6 stages cost 5000, 6000 and 12400.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==6&& PlayerPrefs.GetInt ("Gun6Buyed") == 1)
		{
			Debug.Log("For the gun6 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=5000)  //Gun6 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-5000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<5000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=6000) //Gun6 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-6000);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<6000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=12400) //Gun6 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-12400);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun6Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<12400 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun6Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
		
		
		// Gun 7 stages cost 6500, 7500 and 14500.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==7&& PlayerPrefs.GetInt ("Gun7Buyed") == 1)
		{
			Debug.Log("For the gun7 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=6500)  //Gun7 UpgradeNumber1
			{
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-6500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun7UpgradedFirstTime");
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades",1);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<6500 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=7500) //Gun7 UpgradeNumber2
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-7500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades",2);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<7500 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=14500) //Gun7 UpgradeNumber3
			{	
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-14500);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				Debug.Log("Gun6UpgradedSecondTime");
				PlayerPrefs.SetInt("NoOfTimesGun7Upgrades",3);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<14500 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun7Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
		
		
		
		// Gun 8 stages cost 7000, 8000 and 8300. Here the counter is written before the effect is
		// spawned; since everything runs in one call, the order makes no difference.
		if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==8 && PlayerPrefs.GetInt ("Gun8Buyed") == 1)
		{
			Debug.Log("For the gun8 upgrades");
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=7000)  //Gun8 UpgradeNumber1
			{
				Debug.Log("Gun8UpgradedFirstTime");
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-7000);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades",1);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==0 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<7000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=8000) //Gun8 UpgradeNumber2
			{	
				
				Debug.Log("Gun8UpgradedSecondTime");
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-8000);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades",2);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
				
				
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==1 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<8000 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")>=8300) //Gun8 UpgradeNumber3
			{	
				
				Debug.Log("Gun8UpgradedSecondTime");
				PlayerPrefs.SetInt("TotalScore",PlayerPrefs.GetInt("TotalScore")-8300);
				PlayerPrefs.SetInt("NoOfTimesGun8Upgrades",3);
				Instantiate(Resources.Load("CFX4 Firework B (Orange)"), InstPos1.transform.position,InstPos1.transform.rotation);
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
			
			else if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==2 && TempBool==true && PlayerPrefs.GetInt("TotalScore")<8300 )
			{
				
				Debug.Log("NotHaveCash");
				
				NoMoneyObj.gameObject.SetActive(true);
				PriceObj.gameObject.SetActive(false);
				
			}
			
			if(PlayerPrefs.GetInt("NoOfTimesGun8Upgrades")==3 && TempBool==true)
			{
				Debug.Log("LeadToGameplay");
				TempBool=false;
				Invoke("MakeTheTempBoolTrue",1f);
			}
		}
		
	}
	/// <summary>
	/// Reopens the purchase gate and then, for each CurrentlyPlaying flag set to 1 while Energy is
	/// above zero, sets LoadingNew1.LevelToLoad, loads the Loading 1 scene and spends one Energy.
	/// With no flag set, or no Energy, it only reopens the gate and the player stays on this
	/// screen.
	/// </summary>
	void MakeTheTempBoolTrue() 
	{ TempBool = true;
		Debug.Log("CanMoveToTheNExtScene");
		
		
		
		// These checks are separate ifs and all read the same PlayerPrefs keys, so which level
		// loads depends only on the flags stored elsewhere.
		if(PlayerPrefs.GetInt ("CurrentlyPlayingMode1") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{	
			LoadingNew1.LevelToLoad="Mode1";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingMode2") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			LoadingNew1.LevelToLoad="Mode2WildLife";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);	
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingAngryWolfs") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			LoadingNew1.LevelToLoad="AngryWolves";
			Application.LoadLevel("Loading 1");	
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingWaterZone") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			
			LoadingNew1.LevelToLoad="WaterZone";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingFrozenZone") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			
			LoadingNew1.LevelToLoad="FrozenMode";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingLifeSaver") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			
			LoadingNew1.LevelToLoad="LifeSaver";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		
		
		if(PlayerPrefs.GetInt ("CurrentlyPlayingKillorGetKilled") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			
			LoadingNew1.LevelToLoad="KillorGetKilled";
			Application.LoadLevel("Loading 1");	
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		
		
		if(PlayerPrefs.GetInt ("CurrentlyPlayingFrozenMode2") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			
			LoadingNew1.LevelToLoad="FrozenMode 2";
			Application.LoadLevel("Loading 1");	
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		
		if(PlayerPrefs.GetInt ("CurrentlyPlayingJeepMode") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			LoadingNew1.LevelToLoad="SafariMode";
			Application.LoadLevel("Loading 1");	
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);
		}
		if(PlayerPrefs.GetInt ("CurrentlyPlayingHelicopterMode") == 1 && PlayerPrefs.GetInt ("Energy") > 0)
		{
			LoadingNew1.LevelToLoad="HelicopterMode";
			Application.LoadLevel("Loading 1");
			PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy")-1);	
		}
		
		
	}
	
	/// <summary>
	/// Used only after Gun 1's free first stage: it reopens the gate without touching Energy or
	/// loading a level.
	/// </summary>
	void MakeTheTempBoolTrue1() 
	{ TempBool = true;
		Debug.Log("CallPopUp");
	}
	
	/// <summary>
	/// Sets only the inset size, leaving position to the transform. Example: on a 1920x1080 screen
	/// a 274x86 reference button becomes 1920*274/1280 = 411 by 1080*86/800 = 116.1 pixels.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName,float textureWidth,float textureHeight)
	{
		guitextureName.pixelInset = new Rect (0,0, Screen.width * (textureWidth/buildTexPageWidth), Screen.height * (textureHeight/buildTexPageHeight));
	}



}
