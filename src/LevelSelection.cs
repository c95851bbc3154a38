/*
 * Holds two statics, a count and a state name, shared across scenes.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {

	public static int CurrentCount;
	public static string ToWhichStatePlayerMovedFromLevelSel;
}
