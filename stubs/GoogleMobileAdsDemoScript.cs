// Plain stand-in for AdMob (GoogleMobileAdsDemoScript): an interstitial asked for is counted, none is shown.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public static GoogleMobileAdsDemoScript mee;
	/// <summary>How many interstitials were asked for.</summary>
	public static int InterstitialsAsked;

	void Awake() { mee = this; }

	public void ShowInterstitial() { InterstitialsAsked++; }
}
