/// <summary>
/// Once the type is first used, each successful Play Games sign-in opens achievements and
/// leaderboards when the matching static flags are set.
/// </summary>
public class GameConfigs2015 {

	public static bool ShowAchievementsOnSignIn;
	public static bool ShowLeaderBoardsOnSignIn;

	static GameConfigs2015 () {
		Prime31.PlayGameServices.authenticationSucceededEvent += authenticationSucceededEvent;
	}

	static void authenticationSucceededEvent (string param) {
		if (ShowAchievementsOnSignIn)
			GSConfig.ShowAchievements ();
		if (ShowLeaderBoardsOnSignIn)
			GSConfig.ShowLeaderBoard ();
	}
}
