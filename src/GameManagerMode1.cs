/*
 * Holds a public per-instance count of animals dead.
 */
using UnityEngine;

public class GameManagerMode1 : MonoBehaviour {

	public int NoOFAnimalsDead;
}
