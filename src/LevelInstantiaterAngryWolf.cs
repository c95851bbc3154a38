/*
 * Turns off every level object, then turns on the one at SelectedLevelNo. The AngryWolfs finished
 * count is only logged.
 */
using UnityEngine;

public class LevelInstantiaterAngryWolf : MonoBehaviour {

	public GameObject[] Levels;
	void Start () {
		
			Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs"));
			for(int i=0; i< Levels.Length; i++)
			{
				Levels[i].gameObject.SetActive(false);
			}
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true); 
	}
}
