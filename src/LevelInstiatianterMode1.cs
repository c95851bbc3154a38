/*
 * Chooses which level object to show. In normal play every level is hidden and SelectedLevelNo
 * picks the one to show. In free mode a random one of the first four is shown.
 */
using UnityEngine;

public class LevelInstiatianterMode1 : MonoBehaviour {

	public GameObject[] Levels;
	public int RandomLevelForFreeMode;
	void Start () {
		if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0) {
			Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1"));
			for(int i=0; i< Levels.Length; i++)
			{
				Levels[i].gameObject.SetActive(false);
			}
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true);
		}
	if (PlayerPrefs.GetInt ("SelectedFreeMode") == 1) {
			// Random.Range(0,4) yields 0 to 3, so Levels needs at least four entries. This branch
			// does not deactivate the other levels.
			RandomLevelForFreeMode = Random.Range(0,4);
			Debug.Log ("Free Mode");
			Levels[RandomLevelForFreeMode].gameObject.SetActive(true);
	}
	
}

	void Update () {
	
	}
}
