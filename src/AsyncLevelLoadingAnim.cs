/*
 * Survives scene loads and shows or hides a wheel object, spinning and fading it in when shown.
 */
using UnityEngine;

public class AsyncLevelLoadingAnim : MonoBehaviour {

	public GameObject wheel;

	void Awake()
	{

		DontDestroyOnLoad(this.gameObject);
	
	}

	void Start () {
	
	}
 
	public void showme()

	{
		wheel.SetActive(true);

		iTween.RotateBy(wheel,iTween.Hash("z",7,"time",5,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.none));

		// Snaps alpha to 0, then fades to 1 over one second.
		iTween.FadeTo(wheel,iTween.Hash("alpha",0,"time",0));
		iTween.FadeTo(wheel,iTween.Hash("alpha",1.0F,"time",1));
	
	
	}
 
	public void hideme()
	{

		wheel.SetActive (false);

	}

	void hidemeNow()
	{
		wheel.SetActive (false);
	}
	 
 
}
