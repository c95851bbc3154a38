/*
 * Shows either a hunt task panel or a set of buttons with a level object when the scene starts,
 * depending on saved preferences. Start reads SelectedFreeMode: with 0 it scales the panel
 * textures to the current screen through GuiTextureSizer, animates them with iTween, spawns an
 * effect and fills the task, cash and badge labels, either at once or by scheduling DisplayText by
 * name 0.2 seconds later. DisplayText picks a task sentence and cash amount from the saved
 * TextDisplayCount. Update then waits for a click inside the hunt button, which hides the panel
 * and shows the same objects that mode 1 shows straight away.
 */
using UnityEngine;

/// <summary>
/// Every field below is assigned in the Unity inspector; Start and Update use them without null
/// checks, so an unassigned reference raises an exception as soon as its branch runs.
/// </summary>
public class HuntFactors : MonoBehaviour 
{
	/// <summary>
	/// The six GUITextures are resized by Start in mode 0 from sizes given against the 1280 by 800
	/// reference page, so they keep the same fraction of the screen at any resolution.
	/// </summary>
	public GUITexture TaskDisplayFrame;
	public GUITexture TaskDisplayBG;
	public GUITexture TaskDisplayClose;
	public GUITexture HuntBtn;
	public GUITexture Header;
	public GUITexture Footer;
	
	/// <summary>
	/// These three labels get their text and a font size of Screen.width / 38 from Start or
	/// DisplayText.
	/// </summary>
	public GUIText TaskText;
	public GUIText CashToEarnText;
	public GUIText BadgesToEarnText;
	
	/// <summary>
	/// TaskObj and ButtonsObj are always switched opposite to each other: one is active while the
	/// panel shows and the other after the hunt button is clicked or in mode 1.
	/// </summary>
	public GameObject TaskObj;
	public GameObject ButtonsObj;
	
	/// <summary>
	/// Deactivated while the task panel is up and activated together with ButtonsObj, so it only
	/// appears once the panel is dismissed or mode 1 is chosen.
	/// </summary>
	public GameObject levelInst;
	
	/// <summary>
	/// Only its position and rotation are read, as the spawn point for the effect loaded in Start.
	/// </summary>
	public GameObject TaskPos;
	
	/// <summary>
	/// Reference page size that GuiTextureSizer divides by; a texture width of 1280 or a height of
	/// 800 therefore fills the whole screen dimension.
	/// </summary>
	private float buildTexPageWidth = 1280.0f;
    private float buildTexPageHeight = 800.0f;
	
	//-------------------------------------------------------------------------
	void Start () 
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install takes this panel
		// branch; any value other than 0 or 1 runs neither branch and leaves every object as the
		// scene set it.
		if (PlayerPrefs.GetInt("SelectedFreeMode") == 0) 
		{
			// Sizing has to happen before the scale tweens start so the pixel insets already match
			// the screen; TaskDisplayBG uses the full reference page, so it covers the whole
			// screen.
			GuiTextureSizer(TaskDisplayFrame ,972.0f, 696.0f);
			GuiTextureSizer(TaskDisplayClose ,80.0f, 80.0f);
			GuiTextureSizer(TaskDisplayBG ,1280.0f, 800.0f);
			GuiTextureSizer(HuntBtn ,263.0f, 91.0f);
			GuiTextureSizer(Header ,1280.0f, 77.0f);
			GuiTextureSizer(Footer ,1280.0f, 77.0f);
			
			// Panel mode: the task panel is shown while the buttons and the level object stay
			// hidden until the hunt button is clicked in Update.
			TaskObj.gameObject.SetActive(true);
			ButtonsObj.gameObject.SetActive(false);
			
			levelInst.gameObject.SetActive(false);
			
			// The textures are enabled explicitly so the panel and the hunt button are drawn even
			// if they were disabled in the scene; Update also requires HuntBtn to be active and
			// enabled before it reacts to a click.
			TaskDisplayFrame.enabled = true;
			TaskDisplayBG.enabled = true;
			HuntBtn.enabled = true;
			
			// Each tween drives the object's transform scale to zero on x and y with an elastic
			// ease, over 0.7 seconds for the frame and 1 second for the close and hunt buttons;
			// for a GUITexture that leaves the pixel inset from GuiTextureSizer as its on-screen
			// size.
			iTween.ScaleTo(TaskDisplayFrame.gameObject ,iTween.Hash ("x", 0.0f, "y", 0.0f, "time", 0.7f , "easeType", iTween.EaseType.easeOutElastic));
			iTween.ScaleTo(TaskDisplayClose.gameObject ,iTween.Hash ("x", 0.0f, "y", 0.0f, "time", 1 , "easeType", iTween.EaseType.easeOutElastic));			
			iTween.ScaleTo(HuntBtn.gameObject ,iTween.Hash ("x", 0.0f, "y", 0.0f, "time", 1 , "easeType", iTween.EaseType.easeOutElastic));			
			
			// Resources.Load looks up an asset named NewEffect under a Resources folder; if none
			// exists it returns null and Instantiate throws, which stops the rest of Start,
			// including the label setup below.
			Instantiate(Resources.Load("NewEffect"), TaskPos.transform.position, TaskPos.transform.rotation);
			// When the flag is 1 the labels are filled later by DisplayText; any other value,
			// including a missing key read as 0, shows the fixed text in the else branch right
			// away.
			if (PlayerPrefs.GetInt("CanShowTheHuntFactor") == 1) 
			{
				// Invoke finds the method by its string name, so renaming DisplayText without
				// updating this string silently stops the labels from being filled.
				Invoke("DisplayText", 0.2f);
			}
			else
			{
				BadgesToEarnText.text = "2";
				// Integer division scales the font with screen width: 1280 / 38 gives 33 and 1920
				// / 38 gives 50, with the fraction dropped.
				BadgesToEarnText.fontSize = Screen.width / 38;
				TaskText.text = "Kill.";
				TaskText.fontSize = Screen.width / 38;
				CashToEarnText.text = "50";
				CashToEarnText.fontSize = Screen.width / 38;
			}
		}
		// Mode 1 skips the panel completely, applying the same visibility that a hunt button click
		// produces in Update, with no sizing, tweens or effect.
		if(PlayerPrefs.GetInt("SelectedFreeMode") == 1)
		{
			TaskObj.gameObject.SetActive(false);
			ButtonsObj.gameObject.SetActive(true);
			
			levelInst.gameObject.SetActive(true);
		}
	}
	
	//-------------------------------------------------------------------------
	void Update () 
	{
		// Runs every frame, but GetMouseButtonDown is true only on the frame the left button is
		// pressed, so one click triggers this once; Input.mousePosition and GetScreenRect both use
		// screen pixels with the origin at the bottom left, so the hit test compares like with
		// like.
		if (HuntBtn.GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
		{
			// isActiveAndEnabled is false when the GUITexture component is disabled or its
			// GameObject is inactive in the hierarchy, so clicks inside the button's rectangle are
			// ignored once it is hidden.
			if (HuntBtn.isActiveAndEnabled == true) 
			{
				// Repeated clicks just set the same states again, so clicking more than once has
				// no further effect.
				TaskObj.gameObject.SetActive(false);
				ButtonsObj.gameObject.SetActive(true);
				
				levelInst.gameObject.SetActive(true);
			}
		}
	}
	
	//-------------------------------------------------------------------------
	void DisplayText()
	{
		// TextDisplayCount is read from PlayerPrefs twice, once for this log and once for the
		// switch; both reads return the same value because nothing between them writes it.
		Debug.Log("Count" + PlayerPrefs.GetInt("TextDisplayCount"));
		// The badge label is set before the switch, so it shows 2 even when the count matches no
		// case.
		BadgesToEarnText.text = "2";
		BadgesToEarnText.fontSize = Screen.width / 38;
			
		// The saved count selects one entry; for example a count of 3 shows Kill 1 Zebra. with 280
		// cash. Counts of 0 or below, or above 102, fall to the default and leave the task and
		// cash labels with whatever text they already had.
		switch (PlayerPrefs.GetInt("TextDisplayCount"))
		{
		// Each case sets the task sentence and the cash figure and gives both labels the same
		// width-based font size used in Start.
		case 1:
			TaskText.text = "Kill 1 Gazzle.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		// From here up to case 44 the cash figure grows by 40 per count, for example 200 at count
		// 1, 240 at count 2 and 2080 at count 44.
		case 2:
			TaskText.text = "Kill 1 Hyena.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "240";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 3:
			TaskText.text = "Kill 1 Zebra.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "280";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 4:
			TaskText.text = "Kill 2 Hyneas.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "320";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 5:
			TaskText.text = "Kill 2 Gazzles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "360";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 6:
			TaskText.text = "Kill 2 Rhinos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "560";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 7:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "600";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 8:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "640";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 9:
			TaskText.text = "Kill 1 Gazzle with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "680";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 10:
			TaskText.text = "Kill 2 Hyneas with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "720";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 11:
			TaskText.text = "Kill 2 Zebras with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "760";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 12:
			// The same task sentence can appear under several counts, as here and at count 6; the
			// count alone picks the entry, and each entry has its own cash figure.
			TaskText.text = "Kill 2 Rhinos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "800";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 13:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "840";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 14:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "880";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 15:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "920";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 16:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "960";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 17:
			TaskText.text = "Kill 3 Buffalo.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 18:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1040";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 19:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1080";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 20:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1120";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 21:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1160";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 22:
			TaskText.text = "Kill 3 Bears.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 23:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1240";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 24:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1280";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 25:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1320";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 26:
			TaskText.text = "Kill 1 Crocodile with lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1360";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 27:
			TaskText.text = "Kill 2 Hippos with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1400";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 28:
			TaskText.text = "Kill 2 Elephants with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1440";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 29:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1480";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 30:
			TaskText.text = "Kill 2 Elephants.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1520";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 31:
			TaskText.text = "Kill 2 Crocodiles.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1560";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 32:
			TaskText.text = "Kill 2 Hippos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1600";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 33:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1640";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 34:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1680";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 35:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1720";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 36:
			TaskText.text = "Kill 2 PolarBears with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1760";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 37:
			TaskText.text = "Kill 2 PolarBears with Head shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1800";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 38:
			TaskText.text = "Kill 2 Tigers with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1840";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 39:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1880";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 40:
			TaskText.text = "Kill 2 Lioness with Lung shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1920";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		case 41:
			TaskText.text = "Kill 2 PolarBears with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "1960";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		// Cases 42 to 50 keep the same layout as the earlier ones; only the text and cash strings
		// differ from case to case.
		case 42:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "2000";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 43:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "2040";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 44:
			TaskText.text = "Kill 2 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "2080";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		// From count 45 the figure continues at 3120 and then again rises by 40 per count up to
		// 3320 at count 50.
		case 45:
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3120";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 46:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3160";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 47:
			TaskText.text = "Kill 3 Buffalos.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 48:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3240";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 49:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3280";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 50:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "3320";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		// From count 51 through 102 every entry sets the cash label to 200, so only the task
		// sentence changes between them.
		case 51:
			TaskText.text = "Kill 3 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 52:
			TaskText.text = "Kill 3 Bears.";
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
			// Some tasks name a shot type, such as a head or lung shot, in the sentence itself;
			// this method only sets the displayed text.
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
			TaskText.text = "Kill 2 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 64:
			TaskText.text = "Kill 2 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 65:
			TaskText.text = "Kill 2 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 66:
			TaskText.text = "Kill 2 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 67:
			TaskText.text = "Kill 3 Lions.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 68:
			TaskText.text = "Kill 3 Cheetahs.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 69:
			TaskText.text = "Kill 4 Tigers.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 70:
			TaskText.text = "Kill 4 Lioness.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 71:
			TaskText.text = "Kill 2 Cheetahs with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 72:
			TaskText.text = "Kill 2 Lioness with Head Shot.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 73:
			// Counts 73 to 82 all show wolf tasks, several of them with the same sentence under
			// different counts.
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
			// Counts 83, 84 and 88 show polar bear tasks, spelled Polarbears here and PolarBears
			// in counts 36, 37 and 41; the label shows each string exactly as written.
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
		
		case 93:
			// Counts 93 to 102 all show the same Kill. text that Start uses when
			// CanShowTheHuntFactor is not 1, each with 200 cash.
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 94:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 95:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 96:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 97:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 98:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 99:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 100:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 101:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		case 102:
			TaskText.text = "Kill.";
			TaskText.fontSize = Screen.width / 38;
			CashToEarnText.text = "200";
			CashToEarnText.fontSize = Screen.width / 38;
			break;
		
		// No label is touched here beyond the badge text set above, so an out-of-range count shows
		// the labels' scene text or whatever they held before.
		default:
			break;
		}
	}
	
	/// <summary>
	/// Sets the texture's pixel inset from its origin to a size proportional to the screen; for
	/// example a 972 by 696 frame on a 1920 by 1080 screen becomes 1920 * 972 / 1280 = 1458 wide
	/// and 1080 * 696 / 800 = 939.6 high.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName , float textureWidth, float textureHeight)
	{
		// The inset's x and y stay at 0, so the texture grows up and to the right from its
		// transform position rather than around its centre.
		guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth/buildTexPageWidth), Screen.height * (textureHeight/buildTexPageHeight));
	}
}
