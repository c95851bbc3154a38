/*
 * Runs a store screen built from GUITexture and GUIText elements. Start scales each texture from a
 * 1280x800 layout to the current screen and fills the buy labels with saved prices. Update polls
 * the mouse every frame against the textures' screen rectangles and 2D colliders, which lets the
 * player change scenes, open an energy popup, start in-app purchases or watch a rewarded video.
 * Scene changes are coordinated through PlayerPrefs string flags: leaving sets FromBadgeStore, and
 * going back reads and resets the flag left by whichever origin scene matches. The badge, score
 * and energy totals are re-read from PlayerPrefs each frame.
 */
using UnityEngine;

public class StoreBadge : MonoBehaviour
{

	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GUITexture MoreGames;
	public GUITexture SettingBtnTex;
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;

	public GUITexture Badge1;
	public GUITexture Badge2;
	public GUITexture Badge3;
	public GUITexture Badge4;
	public GUITexture Badge5;
	public GUITexture Badge6;
    public GUITexture CashBuy1;
    public GUITexture CashBuy2;
    public GUITexture CashBuy3;
    public GUITexture CashBuy4;
    public GUITexture CashBuy5;
    public GUITexture CashBuy6;

	public GUIText presentEnergy;
	public GUIText TimeForNextEnergy;

	public GameObject energyObj;
	public GUITexture BlackBg;
	public GUITexture EnergyFrame;
	public GUITexture EnergyPurchase;
	public GUITexture EnergyVideo;
	public GUITexture EnergyClose;

	public GUIText Text1;
	public GUIText Text2;
	public GUIText Text3;
	public GUIText Text4;
	public GUIText Text5;
	public GUIText Text6;
    /// <summary>
    /// Matched by index to InAppPurchaseManager.allSkus, because Start reads one SKU per label. The
    /// array must be no longer than allSkus, or the lookup goes out of range.
    /// </summary>
    public GUIText[] BuyPrices;

	/// <summary>
	/// Reference resolution for the pixel sizes passed to GuiTextureSizer. Each size is scaled by
	/// the ratio of the real screen to these values.
	/// </summary>
	float buildTexPageWidth = 1280;
	float buildTexPageHeight = 800;
	// Use this for initialization
	void Start ()
	{
		// The energy popup starts hidden. Update shows it when EnergyBg is tapped, and hides it on
		// close or Escape.
		energyObj.SetActive (false);
		GuiTextureSizer (BlackBg, 1280, 800);
		GuiTextureSizer (EnergyFrame, 760, 536);
		GuiTextureSizer (EnergyPurchase, 274, 86);
		GuiTextureSizer (EnergyVideo, 274, 86);
		GuiTextureSizer (EnergyClose, 80, 80);
        
        GuiTextureSizer (EnergyBg, 215, 55);
		GuiTextureSizer (Cashbg, 215, 55);
		GuiTextureSizer (Badgebg, 215, 55);
		GuiTextureSizer (MoreGames, 71, 51);
		GuiTextureSizer (SettingBtnTex, 61, 51);
		
		GuiTextureSizer (Badge1, 332, 430);
		GuiTextureSizer (Badge2, 332, 430);
		GuiTextureSizer (Badge3, 332, 430);
		GuiTextureSizer (Badge4, 332, 430);
		GuiTextureSizer (Badge5, 332, 430);
		GuiTextureSizer (Badge6, 332, 430);

		GuiTextureSizer (CashBuy1, 140, 64);
		GuiTextureSizer (CashBuy2, 140, 64);
		GuiTextureSizer (CashBuy3, 140, 64);
		GuiTextureSizer (CashBuy4, 140, 64);
		GuiTextureSizer (CashBuy5, 140, 64);
		GuiTextureSizer (CashBuy6, 140, 64);
        for (int i = 0; i < BuyPrices.Length; i++)
        {
            // Font size follows screen width. On a 1280-pixel-wide screen, 3% is 38.4, which
            // truncates to 38.
            BuyPrices[i].fontSize = (int)(Screen.width * 0.03f);
            // Shows the price stored under that SKU key, or BUY if none has been stored.
            BuyPrices[i].text =PlayerPrefs.GetString(InAppPurchaseManager.allSkus[i],"BUY");
        }
	}
	
	// Update is called once per frame
	void Update ()
	{
        // Read fresh each frame, so the rewarded-video bonus and changes made in other scenes show
        // without any refresh step.
        TotalNoOfBadges.text = PlayerPrefs.GetInt("TotalBadges").ToString();
        // Integer division. A 1280-wide screen gives 1280 / 43 = 29.
        TotalNoOfBadges.fontSize = Screen.width / 43;
        Totalcash.text = PlayerPrefs.GetInt("TotalScore").ToString();
        Totalcash.fontSize = Screen.width / 43;
        // The label always shows a fixed cap of 10, whatever the stored energy is.
        presentEnergy.text = PlayerPrefs.GetInt("Energy").ToString() + "/10";
        presentEnergy.fontSize = Screen.width / 43;
        // Adding to an empty string turns the countdown into text, whatever its type.
        TimeForNextEnergy.text = string.Empty + EnergyCalculator.CountDownTimer;
        // Slightly larger font than the counters: 1280 / 34 gives 37.
        TimeForNextEnergy.fontSize = Screen.width / 34;
       
        // Each button test needs the pointer inside the texture's screen rectangle on the same
        // frame the button is pressed. A held button does not repeat.
        if (SettingBtnTex.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
           // Records the origin in FromBadgeStore before the scene is replaced.
           PlayerPrefs.SetString("FromBadgeStore", "MovedToSettingsFromBadge");
            Application.LoadLevel("SettingsScene");
        }
        // The cash counter opens the cash store, but only while the energy bar is active and
        // enabled.
        if (Cashbg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0)&&EnergyBg.isActiveAndEnabled)
        {
            PlayerPrefs.SetString("FromBadgeStore", "MovedToCashStoreBadgeStore");
            Application.LoadLevel("CashStore");
        }
        if (EnergyPurchase.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyPurchase.isActiveAndEnabled)
        {
           // Invoke defers the scene switch by 0.1 s instead of loading in the middle of this
           // Update.
           Invoke("PurchaseBtnAction", 0.1f);
        }
        if (MoreGames.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            // Opens a publisher search through the market URL scheme.
            Application.OpenURL("market://search?q=pub:Sample Studio");
        }
        if (EnergyBg.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyBg.isActiveAndEnabled)
        {
            // Shows the energy popup. Its purchase, video and close buttons are handled further
            // down.
            energyObj.gameObject.SetActive(true);
        }
        

        //---------purchase card------------

        if (CashBuy1.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            // Each CashBuy button buys the SKU at the same index in allSkus, in the order the
            // labels were filled in Start. Nothing here waits for or reads the purchase result.
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[0]);
                Debug.Log("FirstPurchase");
        }
        if (CashBuy2.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[1]);
                Debug.Log("FirstPurchase");

        }
        if (CashBuy3.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[2]);
                Debug.Log("FirstPurchase");

        }
        if (CashBuy4.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[3]);
                Debug.Log("FirstPurchase");

        }
        if (CashBuy5.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[4]);
                Debug.Log("FirstPurchase");

        }
        if (CashBuy6.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[5]);
                Debug.Log("FirstPurchase");

        }


        //-------------energyLogic-----------
        if (EnergyClose.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyClose.isActiveAndEnabled && energyObj.activeInHierarchy)
		{
			energyObj.SetActive (false);
		}

        if (EnergyVideo.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0) && EnergyVideo.isActiveAndEnabled)
        {
            // Initializes ads on the first tap if needed. If no rewarded video is ready, the tap
            // does nothing.
            if (!UnityEngine.Advertisements.Advertisement.isInitialized)
            {
                UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
            }
            print(UnityEngine.Advertisements.Advertisement.IsReady());
            if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo"))
            {
                UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", new UnityEngine.Advertisements.ShowOptions
                {
                    resultCallback = result =>
                    {
                        Debug.Log("UnityAdsss=" + result);
                        // Only a fully watched video gives the reward, matched by the ShowResult
                        // name. It adds 4 to the saved badge total, so 10 becomes 14. Skipped or
                        // failed views give nothing.
                        if (result.ToString() == "Finished")
                        {
                            PlayerPrefs.SetInt("TotalBadges", PlayerPrefs.GetInt("TotalBadges") + 4);
                            // Fades this object to alpha 0.4 over one second.
                            iTween.FadeTo(gameObject, 0.4f, 1);
                        }
                    }
                }
                 );
            }
        }
		// Escape first closes the popup if it is open. Otherwise it runs the same origin-flag
		// checks as BackBtnAction, resetting each matched flag to None so a later visit doesn't
		// reuse it.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (energyObj.activeInHierarchy)
				energyObj.SetActive (false);
			else {
				if (PlayerPrefs.GetString ("FromMode1LevelSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromMode1LevelSel", "None");
					Application.LoadLevel ("Mode1LevelSelection");
				}
				if (PlayerPrefs.GetString ("FromGunSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromGunSel", "None");
					Application.LoadLevel ("GunSelection");
				}
				if (PlayerPrefs.GetString ("FromGunUpg") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromGunUpg", "None");
					Application.LoadLevel ("GunUpgrade");
				}
				if (PlayerPrefs.GetString ("FromGunChng") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromGunChng", "None");
					Application.LoadLevel ("GunChange");
				}
				if (PlayerPrefs.GetString ("FromLevelSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromLevelSel", "None");
					Application.LoadLevel ("LevelSelection");
				}
				if (PlayerPrefs.GetString ("FromSelRegion") == "MovedToBadgeStoreFrmMode1LevelSel") {
					PlayerPrefs.SetString ("FromSelRegion", "None");			
					Application.LoadLevel ("SelectRegion");
				}
				if (PlayerPrefs.GetString ("FromCashStore") == "MovedToBadgeStoreFromCash") {
					PlayerPrefs.SetString ("FromCashStore", "None");
					Application.LoadLevel ("CashStore");
				}
				if (PlayerPrefs.GetString ("FromEnergyStore") == "MovedToBadgeStoreFromEnergy") {
					PlayerPrefs.SetString ("FromEnergyStore", "None");
					Application.LoadLevel ("EnergyStore");
				}
			}
		}
		// On release, a 2D raycast from the main camera through the pointer picks sprite buttons
		// by GameObject name. These are separate from the GUITexture buttons tested above.
		if (Input.GetMouseButtonUp (0)) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            if (hit && hit.collider.gameObject.name == "BackBtn"&& hit.collider.gameObject.activeInHierarchy)
            {
                // Punches the scale for 0.5 s and delays the action by the same 0.5 s, so the
                // animation plays before the scene changes.
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                Invoke("BackBtnAction", 0.5f);
            }
            if (hit && hit.collider.gameObject.name == "PurchaseBtn" && hit.collider.gameObject.activeInHierarchy)
            {
                Debug.Log("Clicked The Region");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                Invoke("PurchaseBtnAction", 0.5f);
            }
            if (hit && hit.collider.gameObject.name == "SettingsBtn" && hit.collider.gameObject.activeInHierarchy)
            {
                PlayerPrefs.SetString("FromBadgeStore", "MovedToSettingsFromBadge");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
                Application.LoadLevel("SettingsScene");
            }
			
        }
		
		
	}
    /// <summary>
    /// Shared by the GUITexture energy button and the sprite PurchaseBtn. It sets the
    /// FromBadgeStore flag and then loads the energy store.
    /// </summary>
    void PurchaseBtnAction()
    {
        PlayerPrefs.SetString("FromBadgeStore", "MovedToEnergyStoreFromBadge");
        Application.LoadLevel("EnergyStore");
    }
	/// <summary>
	/// Goes back by checking each origin flag in turn and clearing every match to None. If no flag
	/// matches, nothing loads and the store stays open.
	/// </summary>
	void BackBtnAction()
	{
	 if (PlayerPrefs.GetString ("FromMode1LevelSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
			PlayerPrefs.SetString ("FromMode1LevelSel", "None");
			Application.LoadLevel ("Mode1LevelSelection");
			}
			if (PlayerPrefs.GetString ("FromGunSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
				PlayerPrefs.SetString ("FromGunSel", "None");
				Application.LoadLevel ("GunSelection");
			}
			if (PlayerPrefs.GetString ("FromGunUpg") == "MovedToBadgeStoreFrmMode1LevelSel") {
				PlayerPrefs.SetString ("FromGunUpg", "None");
				Application.LoadLevel ("GunUpgrade");
			}
			if (PlayerPrefs.GetString ("FromGunChng") == "MovedToBadgeStoreFrmMode1LevelSel") {
				PlayerPrefs.SetString ("FromGunChng", "None");
				Application.LoadLevel ("GunChange");
			}
			if (PlayerPrefs.GetString ("FromLevelSel") == "MovedToBadgeStoreFrmMode1LevelSel") {
				PlayerPrefs.SetString ("FromLevelSel", "None");
				Application.LoadLevel ("LevelSelection");
			}
			if (PlayerPrefs.GetString ("FromSelRegion") == "MovedToBadgeStoreFrmMode1LevelSel") {
				PlayerPrefs.SetString ("FromSelRegion", "None");			
				Application.LoadLevel ("SelectRegion");
			}
			if (PlayerPrefs.GetString ("FromCashStore") == "MovedToBadgeStoreFromCash") {
				PlayerPrefs.SetString ("FromCashStore", "None");
				Application.LoadLevel ("CashStore");
			}
			if (PlayerPrefs.GetString ("FromEnergyStore") == "MovedToBadgeStoreFromEnergy") {
				PlayerPrefs.SetString ("FromEnergyStore", "None");
				Application.LoadLevel ("EnergyStore");
			}
	}
	/// <summary>
	/// Sets only the inset size, keeping x and y at 0. For example, 332x430 on a 1920x1200 screen
	/// becomes 498x645.
	/// </summary>
	void GuiTextureSizer (GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect (0, 0, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
