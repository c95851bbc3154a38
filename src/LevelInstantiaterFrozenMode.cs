/*
 * Turns off every level object, then turns on the one at SelectedLevelNo. The FrozenZone finished
 * count is only logged.
 */
using UnityEngine;

public class LevelInstantiaterFrozenMode : MonoBehaviour {

	public GameObject[] Levels;
	void Start () {
		
			Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone"));
			for(int i=0; i< Levels.Length; i++)
			{
				Levels[i].gameObject.SetActive(false);
			}
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
