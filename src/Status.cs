/*
 * Tracks an animal's hit points and, on the hit that drops them to zero or below, decides whether
 * the kill counts. ApplyDamage with a death index subtracts damage, disables every child box
 * collider, then reads PlayerPrefs mode flags, level progress and gun-upgrade counts to choose
 * whether to raise the kill count on the GameManagerMode1 found on the Player-tagged object in
 * Start. Bonus levels instead add to a saved counter and a static one and switch the animal to its
 * dead animation. Update plays the hit sound once after a PlayerPrefs key is set, and
 * CopyTransformsRecurse copies a pose between hierarchies by child name.
 */
using UnityEngine;

public class Status : MonoBehaviour
{
	/// <summary>
	/// Read by the three-argument ApplyDamage: any value of 0 or below counts as already dead, so
	/// further damage is ignored.
	/// </summary>
	public int hp = 100;  
	public GameObject[] deadbody;   
	public	AudioClip hitsound;
	/// <summary>
	/// Saved from the last ApplyDamage call and later applied as an impulse to the ragdoll's
	/// rigidbody in CopyTransformsRecurse.
	/// </summary>
	private	Vector3	velositydamage;
	
	/// <summary>
	/// Set true only where a death is added to the game manager's count; gated levels and bonus
	/// kills outside free mode leave it false.
	/// </summary>
	public bool AnimalisDead;
	public bool BonusLeveAnimDead;
	public GameObject FinalCamera;
	public GameObject  ActionCam;
	/// <summary>
	/// Zeroed in Start; the kill count that ApplyDamage raises is the one on GamemngInst, not this
	/// field.
	/// </summary>
	public int NoOfAnimalsDead;
	public GameManagerMode1 GamemngInst;
	/// <summary>
	/// When true, ApplyDamage skips every mode gate and takes the bonus path: saved and static
	/// bonus counters, nav agent off, dead animation.
	/// </summary>
	public bool IsBonusLevel;

	/// <summary>
	/// Static, so shared by every Status: any death sets it and any Status's Start clears it,
	/// including one started after the death.
	/// </summary>
	public static bool ForTheIntroLevelAnimDead;

	/// <summary>
	/// Start sets it true; each TempBool-guarded branch counts a death only while it is true and
	/// then clears it, so those branches together add at most one kill per object.
	/// </summary>
	public  bool TempBool;
	public bool SoundTempBool;
	/// <summary>
	/// Static bonus kill tally shared by all Status objects; every Status's Start zeroes it, so it
	/// holds only kills made after the latest Start.
	/// </summary>
	public static int NoanimalsinBonus;


	void Start ()
	{
		NoanimalsinBonus=0;
		// Clears the hit-sound trigger; Update plays the clip only after the key is set to 1 or
		// more again.
		PlayerPrefs.SetInt("ForSoundBultHitAnim",0);

		TempBool=true;
		SoundTempBool=false;
		ForTheIntroLevelAnimDead=false;
		NoOfAnimalsDead=0;
		AnimalisDead=false;
		BonusLeveAnimDead=false;
		// FindWithTag returns null when no object carries the Player tag, and the transform access
		// then throws; with no GameManagerMode1 attached, the counting in ApplyDamage throws
		// instead.
		GamemngInst=GameObject.FindWithTag("Player").transform.GetComponent<GameManagerMode1>();
		
	}
	
	// Update is called once per frame
	void Update ()
	{

		if(PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2")==2   && PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades")==1)
		{
		
		}


		// SoundTempBool limits this to one play per Start even though the key stays set; without
		// an AudioSource, GetComponent returns null and Play throws.
		if(PlayerPrefs.GetInt("ForSoundBultHitAnim") >= 1 && !SoundTempBool)
		{
		this.gameObject.GetComponent<AudioSource>().clip = hitsound;
				this.gameObject.GetComponent<AudioSource>().Play ();
				SoundTempBool=true;

		}

	}
	
	public void ApplyDamage (int damage,Vector3 velosity)
	{


	}
	
	public void ApplyDamage (int damage,Vector3 velosity,int deadIndex)
	{

		// Makes the death handling run once: with hp 100, a hit of 60 leaves 40, a second hit of
		// 60 gives -20 and triggers death, and a third hit returns here.
		if (hp <= 0) {
						return;
				}

		hp -= damage;

		velositydamage=velosity;


		if (hp <= 0) {

						

						// GetComponentsInChildren includes this object's own BoxCollider; disabled
						// colliders take no part in collisions or raycasts, so the body stops
						// being hit.
						BoxCollider[] bcoll=	this.gameObject.GetComponentsInChildren<BoxCollider>();


						for(int i=0;i<bcoll.Length;i++)
						{
								bcoll[i].enabled=false;

						}
						

			
						ForTheIntroLevelAnimDead=true;

			// Mode-specific counting runs only outside free mode and outside bonus levels; each
			// CurrentlyPlaying key equal to 1 opens its own block, and several can run in one
			// call.
			if (PlayerPrefs.GetInt ("SelectedFreeMode") == 0 && !IsBonusLevel) {

				if (PlayerPrefs.GetInt ("CurrentlyPlayingMode1") == 1) {


					// The one gate here is levels finished 4, Gun1 upgrades 0, selected level 4;
					// outside it the death counts with no TempBool check, relying on the hp guard
					// for a single count.
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode1") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4) {
						Debug.Log ("Level Will Not Complete");
					} else {
						AnimalisDead = true;
						GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;

					}
				}





				if (PlayerPrefs.GetInt ("CurrentlyPlayingMode2") == 1) {


					// Two gated combinations leave the death uncounted: finished 2, Gun1 upgrades
					// 1, level 2; or finished 5, upgrades 2, level 5. Since && binds tighter than
					// ||, each triple is tested as a whole.
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 2 && PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 2 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 5 && PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 5) {
						Debug.Log ("Level Will Not Complete");
					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");

							// Only this branch also disables AS_BulletHiter on the object, and it
							// requires that component to be attached.
							this.gameObject.GetComponent<AS_BulletHiter> ().enabled = false;
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;


						}
					}


					// Rechecks with two upgrades; the level-5 gate is repeated, and TempBool keeps
					// a death counted just above from counting twice.
					if (PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 2) {
						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInMode2") == 5 && PlayerPrefs.GetInt ("NoOfTimesGun1Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 5) {
							Debug.Log ("Level Will Not Complete");
						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}


				}




				if (PlayerPrefs.GetInt ("CurrentlyPlayingJeepMode") == 1) {
					// Gun2 gates for this mode, each as finished, upgrades, selected level:
					// (3,0,3), (6,1,6), (8,2,8); a gated death runs the empty branch and counts
					// nothing.
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 3 && PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 3 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					// With one upgrade the (6,1,6) gate is tested again; TempBool stops a second
					// count when the branch above already counted.
					if (PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
	
					}
					// Same pattern for two upgrades with the (8,2,8) gate.
					if (PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInJeepMode") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun2Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}



				if (PlayerPrefs.GetInt ("CurrentlyPlayingWaterZone") == 1) {
					// Gun3 gates, same shape as the jeep block: (3,0,3), (6,1,6), (8,2,8).
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 3 && PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 3 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					// The follow-up checks for one and two upgrades mirror the jeep block, using
					// the (6,1,6) and (8,2,8) gates.
					if (PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					

						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInWaterZone") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun3Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}




				if (PlayerPrefs.GetInt ("CurrentlyPlayingFrozenZone") == 1) {
					// Gun4 gates: (2,0,2), (4,1,4), (6,2,6); the follow-up checks reuse (4,1,4)
					// and (6,2,6).
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 2 && PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 2 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}

					if (PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
						
						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInFrozenZone") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun4Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}



				if (PlayerPrefs.GetInt ("CurrentlyPlayingHelicopterMode") == 1) {
					// Gun5 gates match the jeep numbers: (3,0,3), (6,1,6), (8,2,8).
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 3 && PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 3 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					if (PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
						
						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInHelicopterMode") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun5Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}





				if (PlayerPrefs.GetInt ("CurrentlyPlayingKillorGetKilled") == 1) {
					// Gun6 gates: (2,0,2), (4,1,4), (8,2,8); for example finished 8, upgrades 2,
					// level 8 leaves the death uncounted.
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 2 && PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 2 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					if (PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
						
						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInKillorGetKilled") == 8 && PlayerPrefs.GetInt ("NoOfTimesGun6Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 8) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}





				if (PlayerPrefs.GetInt ("CurrentlyPlayingLifeSaver") == 1) {
					// Gun7 gates: (2,0,2), (4,1,4), (6,2,6).
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 2 && PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 2 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					if (PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
						
						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInLifeSaver") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun7Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}





				if (PlayerPrefs.GetInt ("CurrentlyPlayingAngryWolfs") == 1) {
					// Gun8 gates: (2,0,2), (4,1,4), (6,2,6), the same numbers as LifeSaver.
					if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 2 && PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 0 && PlayerPrefs.GetInt ("SelectedLevelNo") == 2 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4 || PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

					} else {
						if (TempBool) {
							Debug.Log ("Upgrade Not Required");
							AnimalisDead = true;
							GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
							TempBool = false;
						}
				}


					if (PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 1) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 4 && PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 1 && PlayerPrefs.GetInt ("SelectedLevelNo") == 4) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					
						
						
					}
					if (PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 2) {

						if (PlayerPrefs.GetInt ("NoOfLevelsFinishedInAngryWolfs") == 6 && PlayerPrefs.GetInt ("NoOfTimesGun8Upgrades") == 2 && PlayerPrefs.GetInt ("SelectedLevelNo") == 6) {

						} else {
							if (TempBool) {
								Debug.Log ("Upgrade Not Required");
								AnimalisDead = true;
								GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
								TempBool = false;
							}
						}
					}
				}


				// No gate in this mode: the death counts whenever TempBool is still true.
				if (PlayerPrefs.GetInt ("CurrentlyPlayingFrozenMode2") == 1) {


					if (TempBool) {
						Debug.Log ("Upgrade Not Required");
						AnimalisDead = true;
						GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
						TempBool = false;
					}
				}




				// Same ungated count as the block above.
				if (PlayerPrefs.GetInt ("CurrentlyPlayingTigerZone") == 1) {
					
					
					if (TempBool) {
						Debug.Log ("Upgrade Not Required");
						AnimalisDead = true;
						GamemngInst.NoOFAnimalsDead = GamemngInst.NoOFAnimalsDead + 1;
						TempBool = false;
					}
				}



			}


			// Free mode counts every death with no gate or TempBool check, even on a bonus level.
			if(PlayerPrefs.GetInt("SelectedFreeMode")==1)
			{
				AnimalisDead=true;
				GamemngInst.NoOFAnimalsDead=GamemngInst.NoOFAnimalsDead+1;
				TempBool=false;
			}
			
			
			
			if(IsBonusLevel)
			{

				
				BonusLeveAnimDead=true;
				Debug.Log ("the bonus level");
				
				// Adds to a saved PlayerPrefs total that persists across sessions; GetInt returns
				// 0 for a missing key, so the first bonus kill stores 1.
				PlayerPrefs.SetInt("NoOfAnimalsKilledInBonusLevel",(PlayerPrefs.GetInt("NoOfAnimalsKilledInBonusLevel") + 1));


				NoanimalsinBonus++;

				// Requires NavMeshAgent and Animator on this object; the agent is disabled before
				// the Animator's Dead integer is set to 1.
				this.gameObject.GetComponent<NavMeshAgent>().enabled=false;
				this.gameObject.GetComponent<Animator> ().SetInteger ("Dead", 1);
			}
			
			
 

		}
		

	

}
	
	public void Dead(int index)
	{


	}
	
	
	/// <summary>
	/// Walks dst depth-first, copying world position and rotation from the src transform whose
	/// child has the same name; dst children with no match keep their pose and their subtrees are
	/// skipped.
	/// </summary>
	public void CopyTransformsRecurse (Transform src, GameObject dst)
	{
		dst.transform.position = src.position;
		dst.transform.rotation = src.rotation;

		// When the action camera is aimed at this object and a replacement exists, retarget it to
		// the replacement's look-at object and push the replacement's rigidbody with the velocity
		// saved from the last hit.
		if(actioncam && actioncam.ObjectLookAtRoot == this.gameObject && ragdollReplace != null)
		{
			actioncam.ObjectLookAt = ragdollReplace.LootAtObject.gameObject;

			if(ragdollReplace.GetComponent<Rigidbody>()){
				ragdollReplace.GetComponent<Rigidbody>().AddForce(velositydamage, ForceMode.Impulse);
			}
		}
		
		foreach (Transform child in dst.transform) {
			Transform curSrc = src.Find (child.name);
			if (curSrc) {
				CopyTransformsRecurse(curSrc, child.gameObject);
				

			}
		}
	}

	/// <summary>
	/// Read by CopyTransformsRecurse, which skips its camera step when either is unset.
	/// </summary>
	AS_ActionCamera actioncam;
	AS_RagdollReplace ragdollReplace;
}
