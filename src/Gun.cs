/*
 * Holds a single static flag, TempboolMove, shared across scenes.
 */
using UnityEngine;

public class Gun : MonoBehaviour {

	public static bool TempboolMove;
}
