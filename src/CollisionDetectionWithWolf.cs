/*
 * Loads the LevelFail scene when an object tagged Enemy or Head enters this trigger while the
 * CanlevelFail preference is 0.
 */
using UnityEngine;

public class CollisionDetectionWithWolf : MonoBehaviour 
{
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider Coll)
	{
		if(Coll.gameObject.tag=="Enemy"||Coll.gameObject.tag=="Head")
		{
				// GetInt returns 0 for an unset key, so failing stays on until a nonzero value is
				// stored.
				if(PlayerPrefs.GetInt("CanlevelFail")==0)
				{
					Debug.Log("Collision Detected");
					Application.LoadLevel("LevelFail");
				}
		}
	}
}
