/*
 * Counts 30 seconds while the CanStartBonusLevel pref is 1, then loads LevelComplete once; seconds
 * with it unset don't count.
 */
using UnityEngine;

public class MakeBonusLevelComplete : MonoBehaviour {

	public static int tempint;

	void Start () {
		tempint = 30;
		InvokeRepeating("CountDown",1,1);
	}

	void CountDown()
	{
		if(PlayerPrefs.GetInt("CanStartBonusLevel") == 1 && tempint > 0)
		{
			tempint--;
			if(tempint == 0)
			{
				Application.LoadLevel("LevelComplete");
			}
		}
	}
}
