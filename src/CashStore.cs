/*
 * Runs the cash store screen. Start scales every GUITexture from a 1280x800 layout to the current
 * screen, hides the energy panel (energyObj) and fills the price labels from PlayerPrefs. Update
 * then runs every frame: it refreshes the badge, cash, energy and countdown readouts and polls the
 * mouse and Escape key for taps on GUITextures and on 2D sprite buttons. Scene changes leave
 * markers in PlayerPrefs: leaving writes a "FromCashStore" value, and going back reads the marker
 * another screen set, resets it to "None" and loads that screen. Purchases go through GoogleIAB
 * using SKU ids from InAppPurchaseManager.allSkus, and a finished rewarded video grants badges.
 */
using UnityEngine;
using System;
using System.Linq;

public class CashStore : MonoBehaviour {

	public GUITexture EnergyBg;
	public GUITexture Cashbg;
	public GUITexture Badgebg;
	public GUITexture MoreGames;
	public GUITexture SettinbBtnTex;
	public GUIText TotalNoOfBadges;
	public GUIText Totalcash;
	public GUITexture Cash1;
	public GUITexture Cash2;
	public GUITexture Cash3;
	public GUITexture Cash4;
	public GUITexture Cash5;
	public GUITexture Cash6;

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
	public GUIText[] BuyPrices;

	private const float buildTexPageWidth = 1280.0f;
	private const float buildTexPageHeight = 800.0f;

	void Start () {
		GuiTextureSizer(BlackBg,1280,800);
		GuiTextureSizer(EnergyFrame,760,536);
		GuiTextureSizer(EnergyPurchase,274,86);
		GuiTextureSizer(EnergyVideo,274,86);
		GuiTextureSizer(EnergyClose,80,80);
		energyObj.SetActive(false);
		GuiTextureSizer(EnergyBg,215,55);
		GuiTextureSizer(Cashbg,215,55);
		GuiTextureSizer(Badgebg,215,55);
		GuiTextureSizer(MoreGames,72,51);
		GuiTextureSizer(SettinbBtnTex,62,51);
		
		GuiTextureSizer(Cash1,332,430);
		GuiTextureSizer(Cash2,332,430);
		GuiTextureSizer(Cash3,332,430);
		GuiTextureSizer(Cash4,332,430);
		GuiTextureSizer(Cash5,332,430);
		GuiTextureSizer(Cash6,332,430);
		
		GuiTextureSizer(CashBuy1,140,64);
		GuiTextureSizer(CashBuy2,140,64);
		GuiTextureSizer(CashBuy3,140,64);
		GuiTextureSizer(CashBuy4,140,64);
		GuiTextureSizer(CashBuy5,140,64);
		GuiTextureSizer(CashBuy6,140,64);

		// Label i reads the stored string under allSkus[i], so BuyPrices may hold no more entries
		// than allSkus; a SKU with no stored string shows "BUY".
		for(int i=0;i<BuyPrices.Length;i++){
			// Font size is 3% of screen width, so a 1280-pixel-wide screen gives (int)38.4 = 38.
			BuyPrices[i].fontSize=(int)(Screen.width*0.03f);
			BuyPrices[i].text=PlayerPrefs.GetString(InAppPurchaseManager.allSkus[i],"BUY");

		}

	}
	
	void Update () {
		TotalNoOfBadges.text=PlayerPrefs.GetInt("TotalBadges").ToString();
		TotalNoOfBadges.fontSize=Screen.width/43;
		Totalcash.text=PlayerPrefs.GetInt("TotalScore").ToString();
		Totalcash.fontSize=Screen.width/43;

		// The maximum of 10 is fixed in the text, not read from any stored value.
		presentEnergy.text=PlayerPrefs.GetInt("Energy").ToString()+"/"+10;
		presentEnergy.fontSize=Screen.width/43;

		// Concatenating with "" turns the countdown into a string whatever its type.
		TimeForNextEnergy.text=""+EnergyCalculator.CountDownTimer;
		TimeForNextEnergy.fontSize=Screen.width/34;
		
		
		/** ! 
    	* 	Function to go to the settings screen.  The information is recorded in playerprefs using FromCashStore for example.
    	*	which is the current screen we are in reference prior to going to the settings screen.
    	*
    	*	This allows us to return precisely where we were after the Settings Screen is hit on the return cycle.
    	*
    	*	\param actionButtonArea GUITexture The button on the particular screen
    	*/
		if(SettinbBtnTex.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			// Settings reads this marker to know it should return to the cash store.
			PlayerPrefs.SetString("FromCashStore","MovedToSettingsFromCash");
			Application.LoadLevel("SettingsScene");
		}
		// Opening the energy panel only activates energyObj; its buttons are checked further down
		// in the same Update.
		if(EnergyBg.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&EnergyBg.isActiveAndEnabled)
		{
			energyObj.gameObject.SetActive(true);
		}
		
		if(Badgebg.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&EnergyBg.isActiveAndEnabled)
		{
			PlayerPrefs.SetString("FromCashStore","MovedToBadgeStoreFromCash");
			Application.LoadLevel("StoreBadge");
		}
		// The short delay keeps the scene load out of the frame that handled the tap.
		if(EnergyPurchase.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&EnergyPurchase.isActiveAndEnabled)
		{

			Invoke("PurchaseBtnAction",0.1f);
		}
		if(MoreGames.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			Application.OpenURL("market://search?q=pub:Example Studio");
		}
		if(EnergyVideo.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&EnergyVideo.isActiveAndEnabled)
		{
			// Ads are initialized on the first video tap; if no rewarded video is ready yet, the
			// tap does nothing and must be repeated.
			if(UnityEngine.Advertisements.Advertisement.isInitialized!=true){
				UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID",false);
			}
			MonoBehaviour.print(UnityEngine.Advertisements.Advertisement.IsReady());
				if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo")) {
					var options = new UnityEngine.Advertisements.ShowOptions {
						resultCallback = result => {
							Debug.Log("UnityAdsss=" +result.ToString());
							// The result is matched by its enum name. Only a finished view grants
							// 4 badges and fades this GameObject to alpha 0.4 over 1 second;
							// skipped or failed views grant nothing.
							if (result.ToString() == "Finished") {
								PlayerPrefs.SetInt("TotalBadges",(PlayerPrefs.GetInt("TotalBadges")+4));
								iTween.FadeTo(gameObject,0.4f,1.0f);
							}
						}
					};
					UnityEngine.Advertisements.Advertisement.Show ("rewardedVideo", options);
					
				} 
			
		}
		// Each cash button maps to a fixed SKU index, CashBuy1 to 6 through CashBuy6 to 11, so
		// allSkus must hold at least 12 entries. These buttons do not check whether the texture is
		// enabled.
		if(CashBuy1.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[6]);
			Debug.Log("FirstPurchase");
		}
		if(CashBuy2.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[7]);
			Debug.Log("FirstPurchase");
		}
		if(CashBuy3.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[8]);
			Debug.Log("FirstPurchase");
		}
		if(CashBuy4.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[9]);
			Debug.Log("FirstPurchase");
		}
		if(CashBuy5.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[10]);
			Debug.Log("FirstPurchase");
		}
		if(CashBuy6.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0))
		{
			GoogleIAB.purchaseProduct(InAppPurchaseManager.allSkus[11]);
			Debug.Log("FirstPurchase");
		}
		// Close reacts only while the panel is shown, so a tap on its area with the panel hidden
		// is ignored.
		if(EnergyClose.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&EnergyClose.isActiveAndEnabled&&energyObj.activeInHierarchy)
		{
			energyObj.SetActive(false);
			
		}

		
		// Escape first closes an open energy panel. Only with the panel closed does it return to
		// the screen that opened the store, using the same marker checks as BackBtnAction.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			if(energyObj.activeInHierarchy){
				energyObj.SetActive(false);
			}
			else if(!energyObj.activeInHierarchy)
			{
				// Each origin screen writes its own key with an agreed value before opening the
				// store. Resetting the key to "None" stops a later visit from returning to a stale
				// origin. If no key matches, Escape stays on this screen.
				if(PlayerPrefs.GetString("FromMode1LevelSel")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromMode1LevelSel","None");
					Application.LoadLevel("Mode1LevelSelection");
				}
				if(PlayerPrefs.GetString("FromGunSel")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunSel","None");
					Application.LoadLevel("GunSelection");
				}
				if(PlayerPrefs.GetString("FromGunUpg")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunUpg","None");
					Application.LoadLevel("GunUpgrade");
				}
				if(PlayerPrefs.GetString("FromGunChng")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromGunChng","None");
					Application.LoadLevel("GunChange");
				}
				if(PlayerPrefs.GetString("FromLevelSel")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromLevelSel","None");
					Application.LoadLevel("LevelSelection");
				}
				if(PlayerPrefs.GetString("FromSelRegion")=="MovedToCashStoreFrmMode1LevelSel")
				{
					PlayerPrefs.SetString("FromSelRegion","None");
					Application.LoadLevel("SelectRegion");
				}
				if(PlayerPrefs.GetString("FromBadgeStore")=="MovedToCashStoreBadgeStore")
				{
					PlayerPrefs.SetString("FromBadgeStore","None");
					Application.LoadLevel("StoreBadge");
				}
				if(PlayerPrefs.GetString("FromEnergyStore")=="MovedToCashStoreFromEnergy")
				{
					PlayerPrefs.SetString("FromEnergyStore","None");
					Application.LoadLevel("EnergyStore");
				}
			}
		}
		/** ! 
    	* 	Handles the sprite buttons: back returns to the screen we came from,
    	*	purchase opens the energy store and settings opens the settings screen.
    	*/
		
		if(Input.GetMouseButtonUp(0))
		{
			
			// Sprite buttons are found by a 2D raycast from the cursor on mouse release and are
			// told apart by GameObject name, so renaming them in the scene breaks these checks.
			Ray ray;
			RaycastHit2D hit;
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
			hit = Physics2D.Raycast(ray.origin, ray.direction);

			if(hit)
			{
				if(hit.collider.gameObject.name=="BackBtn"&&hit.collider.gameObject.activeInHierarchy==true)
				{

					// The 0.5 s punch and the 0.5 s delayed action have the same length, so the
					// scene changes as the animation ends.
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5f));
					Invoke("BackBtnAction",0.5f);
				}


				if(hit.collider.gameObject.name=="PurchaseBtn"&&hit.collider.gameObject.activeInHierarchy==true)
				{
					
					Debug.Log ("Clicked The Region");
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5f));
					Invoke("PurchaseBtnAction",0.5f);
				}
				if(hit.collider.gameObject.name=="SettingsBtn"&&hit.collider.gameObject.activeInHierarchy==true)
				{
					// Settings loads in the same frame, unlike back and purchase, which wait for
					// their punch.
					PlayerPrefs.SetString("FromCashStore","MovedToSettingsFromCash");
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5f));
					Application.LoadLevel("SettingsScene");
				}
			}
		}
	}

	void PurchaseBtnAction()
	{
		
		// The energy store uses this marker to return here.
		PlayerPrefs.SetString("FromCashStore","MovedToEnergyStoreFromCash");
		Application.LoadLevel("EnergyStore");
	}


	/// <summary>
	/// Returns to whichever screen opened the store by matching the markers above. Each matched key
	/// is reset to "None" before its scene loads.
	/// </summary>
	void BackBtnAction()
	{
		if(PlayerPrefs.GetString("FromMode1LevelSel")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromMode1LevelSel","None");
			Application.LoadLevel("Mode1LevelSelection");
		}
		if(PlayerPrefs.GetString("FromGunSel")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunSel","None");
			Application.LoadLevel("GunSelection");
		}
		if(PlayerPrefs.GetString("FromGunUpg")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunUpg","None");
			Application.LoadLevel("GunUpgrade");
		}
		if(PlayerPrefs.GetString("FromGunChng")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromGunChng","None");
			Application.LoadLevel("GunChange");
		}
		if(PlayerPrefs.GetString("FromLevelSel")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromLevelSel","None");
			Application.LoadLevel("LevelSelection");
		}
		if(PlayerPrefs.GetString("FromSelRegion")=="MovedToCashStoreFrmMode1LevelSel")
		{
			PlayerPrefs.SetString("FromSelRegion","None");
			Application.LoadLevel("SelectRegion");
		}
		if(PlayerPrefs.GetString("FromBadgeStore")=="MovedToCashStoreBadgeStore")
		{
			PlayerPrefs.SetString("FromBadgeStore","None");
			Application.LoadLevel("StoreBadge");
		}
		if(PlayerPrefs.GetString("FromEnergyStore")=="MovedToCashStoreFromEnergy")
		{
			PlayerPrefs.SetString("FromEnergyStore","None");
			Application.LoadLevel("EnergyStore");
		}
	}




	/** !
    * 	This function places the sprite based on the actual hardcoded scaling in the pixelInset based on the device and its resolution setting.
    * 
    *	\param guitextureName This is the input the sprite rendered you want to change in size.
    *	\param textureWidth  This is the desired width you want the graphic to be relative to its resolution that it was built in.  Example: 1280x800
    *	\param textureHeight  This is the desired height you want the graphic to be relative to its resolution that it was built in.  Example: 1280x800
    */
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		// The inset starts at 0,0, so the texture's transform position sets its placement and the
		// inset sets only its size. For example, a 215x55 design on a 1920x1080 screen becomes
		// 1920*215/1280 = 322.5 by 1080*55/800 = 74.25 pixels.
		guitextureName.pixelInset = new Rect(0,0, Screen.width *  (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	} 
}
