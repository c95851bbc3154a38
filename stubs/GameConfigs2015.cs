// Plain stand-in for the sign-in settings of the Play Games package (GameConfigs2015): what to show
// once the player has signed in.
public class GameConfigs2015
{
	public static bool ShowAchievementsOnSignIn;
	public static bool ShowLeaderBoardsOnSignIn;
}
