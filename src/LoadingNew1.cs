/*
 * On start, shows the loading animation, loads LevelToLoad, and hides the animation five seconds
 * later.
 */
using UnityEngine;

public class LoadingNew1 : MonoBehaviour {

	public static string LevelToLoad;
	public AsyncLevelLoadingAnim LoadingAnim;

	void Start () {
		LoadingAnim.showme();
		Application.LoadLevel(LevelToLoad);
		LoadingAnim.Invoke("hidemeNow",5);
	}
}
