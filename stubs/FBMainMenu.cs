// Plain stand-in for Facebook sharing (FBMainMenu): a share asked for is counted, nothing is posted.
using UnityEngine;

public class FBMainMenu : MonoBehaviour
{
	public static FBMainMenu Instance;
	/// <summary>How many level-complete shares were asked for.</summary>
	public static int SharesAsked;

	void Awake() { Instance = this; }

	public void ShareLevelComplete() { SharesAsked++; }
}
