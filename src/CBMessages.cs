using UnityEngine;

public class CBMessages : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	public void showInterstitial()
	{
	}
}
