/*
 * Keeps Google Play Games IDs as static fields and tracks sign-in state through Prime31
 * authentication events. It also saves a collected-object count array through PlayerPrefsX and
 * unlocks achievements based on the saved "Level" value. Awake stores the instance, and Start
 * loads the saved array or, on first run, writes the default one. OnEnable and OnDisable attach
 * and detach the handlers that set isSignG. The Show methods open the Play Games UI when signed
 * in; otherwise they set a GameConfigs2015 flag to true and start authentication.
 */
using UnityEngine;
using HProgressBarN;
public class GSConfig : MonoBehaviour {

	public static string LeaderBoardID="YOUR_LEADERBOARD_ID",ACH_1="YOUR_ACHIEVEMENT_1_ID",ACH_2="YOUR_ACHIEVEMENT_2_ID",ACH_3="YOUR_ACHIEVEMENT_3_ID",ACH_4="YOUR_ACHIEVEMENT_4_ID",ACH_5="YOUR_ACHIEVEMENT_5_ID",ACH_6="YOUR_ACHIEVEMENT_6_ID",ACH_7="YOUR_ACHIEVEMENT_7_ID",ACH_8="YOUR_ACHIEVEMENT_8_ID",ACH_9="YOUR_ACHIEVEMENT_9_ID",ACH_10="YOUR_ACHIEVEMENT_10_ID";
	
	private static GSConfig obj;
	public static bool isSignG=false;

	/// <summary>
	/// Eighteen counts, all zero until Start replaces this array with a non-empty saved one.
	/// </summary>
	public static int[] objCollectList = new int[18];
	

	public static int[] UnlockAchievementLevel = {5,10,20,40,50,75,90,101,125,150};

	public static int[] UnlockAchievementPowerups = {50,75,50,5,75};

	public static int[] UnlockAchievementUseBoosters = {1,3,4,1,4};
	
	void Awake () 
	{
		obj = this;
	}
	
	void Start ()
	{
		Debug.Log("------- GSCOnfig start::"+objCollectList.Length);
		print ("------- GSCOnfig start 11::"+objCollectList.Length);
		// A saved array of length zero counts as no data, so the 18 default zeros are written
		// under the key instead.
		if (PlayerPrefsX.GetIntArray ("objCollectedCount").Length > 0) 
		{
			Debug.Log ("--GSConfig already have data");
			objCollectList = PlayerPrefsX.GetIntArray ("objCollectedCount");
		} 
		else
		{
			Debug.Log("--GSConfig don't have data");
			PlayerPrefsX.SetIntArray ("objCollectedCount",objCollectList);
		}
		print ("------- GSCOnfig start 22::"+objCollectList.Length);

	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	/// <summary>
	/// Pairing these subscriptions with the removals in OnDisable keeps repeated enabling from
	/// attaching each handler more than once.
	/// </summary>
	void OnEnable()
	{
		Prime31.PlayGameServices.authenticationSucceededEvent += authenticationSucceededEvent;
		Prime31.PlayGameServices.authenticationFailedEvent += HandleAuthenticationFailedEvent;
	}
	
	void OnDisable()
	{
		Prime31.PlayGameServices.authenticationSucceededEvent -= authenticationSucceededEvent;
		Prime31.PlayGameServices.authenticationFailedEvent -= HandleAuthenticationFailedEvent;
	}
	
	private void authenticationSucceededEvent(string param)
	{
		
		isSignG = true;           
	}
	
	void HandleAuthenticationFailedEvent(string param)
	{  
		Debug.Log("Sign in failed GPG");          
		isSignG = false;
	}
	


	public static void checkResqueAndBlockersAchievements()
	{
		
	
	
	
	
	}
	
	
	
	
	/// <summary>
	/// Each check reads "Level" again, and a missing key reads as 0, so nothing unlocks. No record
	/// of earlier unlocks is kept, so every call sends the unlock requests again. For example,
	/// Level 13 unlocks ACH_1, ACH_2, ACH_3, ACH_6, ACH_7 and ACH_8.
	/// </summary>
	public static void checkAchievments()
	{
		if (PlayerPrefs.GetInt ("Level") >= 2) {
						Prime31.PlayGameServices.unlockAchievement (ACH_1,true);
			   Debug.Log("Ach1");
				}

		if (PlayerPrefs.GetInt ("Level") >= 6) {
			Prime31.PlayGameServices.unlockAchievement (ACH_2,true);
			Debug.Log("Ach2");
		}

		if (PlayerPrefs.GetInt ("Level") >= 13) {
			Prime31.PlayGameServices.unlockAchievement (ACH_3,true);
			Debug.Log("Ach3");
		}

		if (PlayerPrefs.GetInt ("Level") >= 17) {
			Prime31.PlayGameServices.unlockAchievement (ACH_4,true);
			Debug.Log("Ach4");
		}
		if (PlayerPrefs.GetInt ("Level") >= 20) {
			Prime31.PlayGameServices.unlockAchievement (ACH_5,true);
			Debug.Log("Ach5");
		}



		if (PlayerPrefs.GetInt ("Level") >= 6) {
			Prime31.PlayGameServices.unlockAchievement (ACH_6,true);
			Debug.Log("Ach1");
		}
		
		if (PlayerPrefs.GetInt ("Level") >= 6) {
			Prime31.PlayGameServices.unlockAchievement (ACH_7,true);
			Debug.Log("Ach2");
		}
		
		if (PlayerPrefs.GetInt ("Level") >= 13) {
			Prime31.PlayGameServices.unlockAchievement (ACH_8,true);
			Debug.Log("Ach3");
		}
		
		if (PlayerPrefs.GetInt ("Level") >= 17) {
			Prime31.PlayGameServices.unlockAchievement (ACH_9,true);
			Debug.Log("Ach4");
		}
		if (PlayerPrefs.GetInt ("Level") >= 20) {
			Prime31.PlayGameServices.unlockAchievement (ACH_10,true);
			Debug.Log("Ach5");
		}

	}
	public static void ShowAchievements()
	{
		// When already signed in, the pending-request flag is cleared so the UI is not requested a
		// second time.
		if (Prime31.PlayGameServices.isSignedIn())
		{
			GameConfigs2015.ShowAchievementsOnSignIn = false;
			Prime31.PlayGameServices.showAchievements ();
		}
		else {
			GameConfigs2015.ShowAchievementsOnSignIn = true;
			Prime31.PlayGameServices.authenticate ();
		}

	}
	public static void ShowLeaderBoard()
	{
		// Same pattern as ShowAchievements, with its own flag and the single leaderboard ID.
		if (Prime31.PlayGameServices.isSignedIn())
		{
			GameConfigs2015.ShowLeaderBoardsOnSignIn = false;
			Prime31.PlayGameServices.showLeaderboard (LeaderBoardID);
		}
		else 
		{
			GameConfigs2015.ShowLeaderBoardsOnSignIn = true;
			Prime31.PlayGameServices.authenticate();
		}
		
	}
}
