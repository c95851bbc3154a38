/*
 * Runs the level-failed screen. Start slides the next button in and schedules an ad. It unlocks
 * the following game mode when a mode's finished-level count hits its target, then shows the saved
 * score and badge totals and one of two failure messages. Update finds a tap on NextBtn through a
 * 2D raycast and plays feedback. Half a second later, NextBtnAction loads a level-selection scene.
 */
using UnityEngine;

public class LevelFail : MonoBehaviour {

	public GameObject next;
	public GUITexture Popup;
	public GUIText TotalScore;
	public GUIText PopupText;
	public GUIText TotalBadges;

	public GUITexture TotalCashTex;
	public GUITexture TotalBadgesTex;
	public int RandomNumberForText;

	public AudioClip ButtonActionSound;
	float buildTexPageWidth = 1280f;
	float buildTexPageHeight = 800f;
	void ShowAd()
	{ print("showad");
		if (gameConfigs.mee) {
		gameConfigs.mee.runActions (gameConfigs.LEVELFAIL_page, 2);
		}
	}
	void Start () {
		// MoveFrom starts the button at x = 30 and eases it back to its scene position over 0.6 s.
		iTween.MoveFrom(next.gameObject,iTween.Hash("x",30,"time",0.6,"easeType",iTween.EaseType.easeOutSine));
		Invoke("ShowAd",0.75f);
		// Each check needs an exact count: 5 for Mode1, 7 for Mode2, 10 for the others. When one
		// matches, the next mode's flag is set to 1, the current mode's to 2 and the previous
		// mode's to 3. Every check is tested in order, so several can fire in one Start.
		if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") == 5)
	{
		Debug.Log("Mode 1 is Completed");
		PlayerPrefs.SetInt("CurrentlyPlayingMode2",1);
		PlayerPrefs.SetInt("CurrentlyPlayingMode1",2);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 7)
	{
		Debug.Log("Mode2 Completed");
		PlayerPrefs.SetInt("CurrentlyPlayingJeepMode",1);
		PlayerPrefs.SetInt("CurrentlyPlayingMode2",2);
		PlayerPrefs.SetInt("CurrentlyPlayingMode1",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 10)
	{
		Debug.Log("AAAAAAAAAA");
		PlayerPrefs.SetInt("CurrentlyPlayingWaterZone",1);
		PlayerPrefs.SetInt("CurrentlyPlayingJeepMode",2);
		PlayerPrefs.SetInt("CurrentlyPlayingMode2",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 10)
	{
		Debug.Log("BBBBBBBBBB");
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone",1);
		PlayerPrefs.SetInt("CurrentlyPlayingWaterZone",2);
		PlayerPrefs.SetInt("CurrentlyPlayingJeepMode",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode",1);
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone",2);
		PlayerPrefs.SetInt("CurrentlyPlayingWaterZone",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled",1);
		PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode",2);
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenZone",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver",1);
		PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled",2);
		PlayerPrefs.SetInt("CurrentlyPlayingHelicopterMode",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs",1);
		PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver",2);
		PlayerPrefs.SetInt("CurrentlyPlayingKillorGetKilled",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2",1);
		PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs",2);
		PlayerPrefs.SetInt("CurrentlyPlayingLifeSaver",3);
	}
	if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenMode2") == 10)
	{
		PlayerPrefs.SetInt("CurrentlyPlayingTigerZone",1);
		PlayerPrefs.SetInt("CurrentlyPlayingFrozenMode2",2);
		PlayerPrefs.SetInt("CurrentlyPlayingAngryWolfs",3);
	}
		// Integer Random.Range excludes 2, giving 0 or 1 to match the two message blocks below.
		RandomNumberForText = Random.Range (0,2);
		GuiTextureSizer (TotalCashTex, 143f, 144f);
		GuiTextureSizer (TotalBadgesTex, 143f, 143f);
		GuiTextureSizer (Popup, 927f, 270f);
		TotalScore.fontSize = Screen.width / 35;
		// PlayerPrefs.GetInt returns 0 for a key that was never saved.
		TotalScore.text = PlayerPrefs.GetInt ("TotalScore").ToString();
		TotalBadges.fontSize = Screen.width / 35;
		TotalBadges.text = PlayerPrefs.GetInt ("TotalBadges").ToString();
		if(RandomNumberForText == 0)
		{
			PopupText.text = "Complete the mission before animals startled.\nLet's be careful and complete our mission.";
			PopupText.fontSize = Screen.width / 42;
		}
		if(RandomNumberForText == 1)
		{
			PopupText.text = "You Missed!\nYou need to be quick enough to kill’em,\nbefore animals get alert."; 
			PopupText.fontSize = Screen.width / 42;
		}
	}
	
	void Update () {
		// Acts on release. The ray from the main camera through the pointer is cast into 2D
		// physics, so NextBtn needs a 2D collider to be hit.
		if (Input.GetMouseButtonUp (0)) {
			Ray guiRay = Camera.main.ScreenPointToRay (Input.mousePosition);
			Debug.DrawRay (guiRay.origin, guiRay.direction * 10, Color.red);
			RaycastHit2D hit = Physics2D.Raycast (guiRay.origin, guiRay.direction);
			if (hit) {
				if (hit.collider.gameObject.name == "NextBtn" && hit.collider.gameObject.activeInHierarchy) {
					iTween.PunchScale(hit.collider.gameObject,iTween.Hash("x",0.1,"y",0.1,"time",0.5));
					// The click plays only while SoundOn is 0. The AudioSource must sit on this
					// same GameObject.
					if (PlayerPrefs.GetInt ("SoundOn") == 0) {
						this.gameObject.GetComponent<AudioSource> ().PlayOneShot (ButtonActionSound);
					}
					// The delay matches the 0.5 s punch-scale, so the scene changes once the
					// animation ends.
					Invoke("NextBtnAction", 0.5f);
				}
			}
		}
	}
	void NextBtnAction()
	{
		// Four or fewer finished Mode1 levels leads back to Mode1LevelSelection. From five on, the
		// Mode1 target used in Start, it leads to LevelSelection.
		if(PlayerPrefs.GetInt("NoOfLevelsFinishedInMode1") <= 4)
		{
			Application.LoadLevel("Mode1LevelSelection");

		}
		else{
			Application.LoadLevel("LevelSelection");

		}
	}
	void GuiTextureSizer (GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		// Scales against the 1280 by 800 reference. For example, the 927 by 270 popup becomes
		// 463.5 by 135 on a 640 by 400 screen.
		guitextureName.pixelInset = new Rect (0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
