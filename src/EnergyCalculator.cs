/*
 * Refills Energy in the prefs across scene loads: each second while it is under 10, a 60-second
 * timer ticks and grants one at zero, and CountDownTimer shows what remains.
 */
using UnityEngine;

public class EnergyCalculator : MonoBehaviour {

	public static string CountDownTimer;
	private int Timer = 60;

	void Awake () {
		DontDestroyOnLoad(this.gameObject);
	}

	void Start () {
		InvokeRepeating("CountDown",1,1);
	}

	//one energy a minute while the energy is under 10
	void CountDown()
	{
		if(PlayerPrefs.GetInt("Energy") < 10)
		{
			Timer--;
			if(Timer == 0)
			{
				PlayerPrefs.SetInt("Energy",PlayerPrefs.GetInt("Energy") + 1);
				Timer = 60;
			}
		}
		if(PlayerPrefs.GetInt("Energy") > 9)
		{
			Timer = 60;
			CountDownTimer = string.Empty;
			return;
		}
		// Timer 60 gives 1 and 0, shown as "1:00"; 59 shows "0:59".
		int minutes = Mathf.FloorToInt(Timer / 60F);
		int seconds = Mathf.FloorToInt(Timer - minutes * 60);
		CountDownTimer = string.Format("{0:0}:{1:00}", minutes, seconds);
	}
}
