/*
 * Plays a clip at start, then once a shared PlayerPrefs hit counter reaches 1 switches to a second
 * clip, and stops audio on another key.
 */
using UnityEngine;

public class AudioScriptForGun : MonoBehaviour 
{
	public AudioSource Audio;
	public AudioClip PreBulletSound;
	public AudioClip PostBulletSound;
	Gun GunInst;

	public bool TempBool;

	void Start ()
	{
		PlayerPrefs.SetInt("NofBulletsHiTTotally",0);
		TempBool=false;
		Audio= this.gameObject.GetComponent<AudioSource>();
		if(PlayerPrefs.GetInt ("MusicOn")==0){
			Audio.clip=PreBulletSound;
			Audio.Play();
		}
		
		if(GameObject.Find("Player")){


			GunInst=GameObject.Find ("Player").GetComponentInChildren<Gun>();
		}


	}


	void Update ()
	{

		// TempBool limits the switch to once; with MusicOn nonzero it stays false and the check
		// repeats each frame.
		if(PlayerPrefs.GetInt("NofBulletsHiTTotally")>=1 && !TempBool)
		{
			if(PlayerPrefs.GetInt("MusicOn")==0){
				Audio.clip=PostBulletSound;
				Audio.Play ();
				TempBool=true;
			}
		}
		if(PlayerPrefs.GetInt("ForSoundBultGngToHitAnim")>=1)
		{
			Audio.Stop ();
		}
	}
}
