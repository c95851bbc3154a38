/*
 * Survives scene loads and, after TimeToCallTheFreeGift one-second ticks (600 by default), sets
 * the CallFreeGift pref to 1 once, then stops counting.
 */
using UnityEngine;

public class FreeGiftScript : MonoBehaviour {

	public bool TempBool = true;
	public int TimeToCallTheFreeGift = 600;

	void Awake () {
		DontDestroyOnLoad(this.gameObject);
	}

	void Start () {
		InvokeRepeating("CountDown",1,1);
	}

	void CountDown()
	{
		if(TempBool)
		{
			TimeToCallTheFreeGift--;
			if(TimeToCallTheFreeGift <= 0)
			{
				PlayerPrefs.SetInt("CallFreeGift",1);
				TempBool = false;
			}
		}
	}
}
