/*
 * Logs the selected index and the Mode1 finished count, then shows only the level at
 * SelectedLevelNo.
 */
using UnityEngine;

public class LevelInstantiaterMode2 : MonoBehaviour {

	public GameObject[] Levels;
	void Start () {
			Debug.Log(PlayerPrefs.GetInt("SelectedLevelNo"));
			Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1"));
			for(int i=0; i< Levels.Length; i++)
			{
				Levels[i].gameObject.SetActive(false);
			}
			// Throws if the saved index is not below Levels.Length.
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true); 
	}
	
	void Update () {
	
	}
}
