// Stand-in for the U3DXT Game Center plug-in (U3DXT.iOS.GameKit.GameKitXT). Game Center is a
// sign-in and leaderboard service and is not rebuilt: each report and banner is said on standard
// output with its values, and nothing is sent anywhere.
using System;
using System.Globalization;

namespace U3DXT.iOS.GameKit
{
	public class GameKitXT
	{
		public static void ReportAchievement(string achievementID, double percentComplete)
		{
			Console.WriteLine("GameKitXT.ReportAchievement " + achievementID + " " + percentComplete.ToString(CultureInfo.InvariantCulture));
		}

		public static void ReportScore(string leaderboardID, long score)
		{
			Console.WriteLine("GameKitXT.ReportScore " + leaderboardID + " " + score);
		}

		public static void ShowBanner(string title, string message)
		{
			Console.WriteLine("GameKitXT.ShowBanner " + title + " | " + message);
		}
	}
}
