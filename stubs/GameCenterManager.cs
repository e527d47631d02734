// Plain stand-in for the Game Center plugin: signs in at once and prints each request.
using System;

public static class GameCenterManager
{
    public static bool IsPlayerAuthenticated;

    public static void Init()
    {
        IsPlayerAuthenticated = true;
    }

    public static void ShowAchievements()
    {
        Console.WriteLine("ShowAchievements");
    }

    public static void ShowLeaderboards()
    {
        Console.WriteLine("ShowLeaderboards");
    }

    public static void ReportScore(long score, string leaderboardId)
    {
        Console.WriteLine("ReportScore " + score + " " + leaderboardId);
    }

    public static void SubmitAchievement(float percent, string achievementId, bool notify)
    {
        Console.WriteLine("SubmitAchievement " + percent + " " + achievementId + " " + notify);
    }
}
