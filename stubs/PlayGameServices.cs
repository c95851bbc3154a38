// Plain stand-in for Google Play Games (Prime31.PlayGameServices): sign-in always succeeds here and
// raises the sign-in event; achievements and leaderboards shown are recorded.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class PlayGameServices
	{
		public static event Action<string> authenticationSucceededEvent;
		public static event Action<string> authenticationFailedEvent;
		/// <summary>Whether the player is signed in; authenticate signs in.</summary>
		public static bool SignedIn;
		/// <summary>What was asked for: the sign-ins, the achievements unlocked, the screens and leaderboards shown.</summary>
		public static readonly List<string> Asked = new List<string>();

		public static void authenticate()
		{
			Asked.Add("sign-in");
			SignedIn = true;
			if (authenticationSucceededEvent != null) authenticationSucceededEvent("signed in");
		}

		public static bool isSignedIn() { return SignedIn; }

		public static void unlockAchievement(string achievementId, bool showsCompletionNotification) { Asked.Add("achievement " + achievementId); }

		public static void showAchievements() { Asked.Add("achievements"); }

		public static void showLeaderboard(string leaderboardId) { Asked.Add("leaderboard " + leaderboardId); }
	}
}

// Named only in a using; a namespace needs a type to exist.
namespace GooglePlayGames { static class Placeholder { } }

namespace HProgressBarN { static class Placeholder { } }
