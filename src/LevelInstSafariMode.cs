/*
 * Hides every entry in Levels, then activates the one at index SelectedLevelNo, which must exist.
 */
using UnityEngine;

public class LevelInstSafariMode : MonoBehaviour {

	public GameObject[] Levels;
	void Start () {
		for(int i=0; i< Levels.Length; i++)
		{
			Levels[i].gameObject.SetActive(false);
		}
			Levels[PlayerPrefs.GetInt ("SelectedLevelNo")].gameObject.SetActive(true);
	}
	void Update () {
	
	}
}
