/*
 * Hides every object in Levels, then shows only the FrozenMode2 level chosen earlier.
 */
using UnityEngine;

public class LevelInstFrozenMode2 : MonoBehaviour {

	public GameObject[] Levels;
	void Start () {
		Debug.Log("Number Of Levels Unlocked In Mode1=" + PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenMode2"));
		for(int i=0; i< Levels.Length; i++)
		{
			Levels[i].gameObject.SetActive(false);
		}
			// SelectedLevelNo must be below Levels.Length or the indexing throws.
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true);
	}
}
