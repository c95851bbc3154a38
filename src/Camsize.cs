using UnityEngine;

public class Camsize : MonoBehaviour {
	public Camera maincamera;
	// Use this for initialization
	void Start ()
	{
		maincamera.orthographicSize= Screen.width /2;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
