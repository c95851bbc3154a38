/*
 * Shows the level-complete popup. Start scales the popup, bottom frame and continue button to the
 * screen, slides the popup and button in with iTween, and fills the two hidden text lines.
 * MakePopUpTextTrue reveals the text and then schedules ShowAd. Update loads the LevelComplete
 * scene when the continue button is pressed.
 */
using UnityEngine;

public class LevelCompleteBefore : MonoBehaviour {

	public GUITexture Popup;
	public GUITexture ContinueBtn;
	public GUIText PopupText;
	public GUIText PopUpText1;
	
	public int RandomNumberForText;
	public GUITexture BottomFrame;
	
	float buildTexPageWidth = 1280f;
	float buildTexPageHeight = 800f;
	void Start () {
		PopupText.enabled = false;
		PopUpText1.enabled = false;
		GuiTextureSizer (Popup, 1216, 688);
		GuiTextureSizer (BottomFrame, 1280, 77);
		GuiTextureSizer (ContinueBtn, 280, 84);
		iTween.MoveTo(Popup.gameObject,iTween.Hash("x",0,"y",0,"time",1.25f,"easeType",iTween.EaseType.easeInExpo));
		// GUITexture positions are viewport fractions, so the button ends 73% across and 4% up the
		// screen at any resolution.
		iTween.MoveTo(ContinueBtn.gameObject,iTween.Hash("x",0.73,"y",0.04,"time",1.25f,"easeType",iTween.EaseType.easeInExpo));
		// The text appears 1.1 s in, near the end of the 1.25 s slide. ShowAd follows 0.45 s
		// later, at 1.55 s.
		Invoke("MakePopUpTextTrue",1.1f);
		// While IntroLevelIsDone reads 0, the same fixed message is shown. Otherwise
		// FirstTimeCameToLevelSelection is set to 1 and a random message slot is used.
		if(PlayerPrefs.GetInt("IntroLevelIsDone") == 0)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "Keep up! Let us get back to hunting. ";
			// Font sizes use integer division of the screen width: at 1920 pixels wide the body is
			// 1920/52 = 36 and the heading 1920/44 = 43.
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Excellent Job!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		else{
			PlayerPrefs.SetInt("FirstTimeCameToLevelSelection",1);
			// Integer Random.Range excludes the upper bound, so the result is 0 to 4. Slots 3 and
			// 4 carry the same texts as slots 1 and 0.
			RandomNumberForText = Random.Range(0,5);
			if(RandomNumberForText == 0)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "It’s time to take down another target.";
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Great Job!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		if(RandomNumberForText == 1)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "Not bad at all. You'll find the next\ntarget ahead, keep a close eye.";
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Bravo!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		if(RandomNumberForText == 2)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "This is what we needed. We got some\nmore killer jobs, if you're up for it.";
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Great Kill!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		if(RandomNumberForText == 3)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "Not bad at all. You'll find the next\ntarget ahead, keep a close eye.";
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Bravo!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		if(RandomNumberForText == 4)
		{
			PopupText.transform.position = new Vector3(0.4f,0.42f,1f);
			PopupText.text = "It’s time to take down another target.";
			PopupText.fontSize = Screen.width / 52;
			PopUpText1.transform.position = new Vector3(0.4f,0.47f,1f);
			PopUpText1.text = "Great Job!";
			PopUpText1.fontSize = Screen.width / 44;
		}
		}
	}

	void MakePopUpTextTrue()
	{
		PopupText.enabled = true;
		PopUpText1.enabled = true;
		Invoke("ShowAd",0.45f);
	}
	void ShowAd()
	{
		print("Show ad");
		if (gameConfigs.mee) {
		gameConfigs.mee.runActions (gameConfigs.LEVELCOMPLETE_page, 2);
		}
	}
	void Update () {
		// All three checks must hold in the same frame: the press begins inside the button's
		// screen rect, and the button is active and enabled.
		if (ContinueBtn.GetScreenRect().Contains (Input.mousePosition) && Input.GetMouseButtonDown (0) && ContinueBtn.isActiveAndEnabled) {
			Application.LoadLevel ("LevelComplete");
		}
	}

	/// <summary>
	/// Scales a size laid out for the 1280 by 800 reference page to the current screen. For
	/// example, a 280 by 84 button on a 1920 by 1080 screen gets a 420 by 113.4 inset anchored at
	/// its bottom-left.
	/// </summary>
	void GuiTextureSizer (GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect (0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
