// Starts the built program, types lines into it and compares all that it prints.
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this deletion runs before every test and each
    /// one starts with no saved keys.
    /// </summary>
    public Tests()
    {
        File.Delete(Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt"));
    }

    private static string Run(string input)
    {
        // The working directory is the test output folder, the folder the constructor clears, so
        // the program's relative PlayerPrefs.txt is that same file.
        var start = new ProcessStartInfo("dotnet", "Program.dll") { WorkingDirectory = AppContext.BaseDirectory, RedirectStandardInput = true, RedirectStandardOutput = true };
        using var program = Process.Start(start);
        program.StandardInput.Write(input);
        // Closing input makes Console.ReadLine return null in the program, which ends its loop;
        // otherwise ReadToEnd would wait forever.
        program.StandardInput.Close();
        // Reading all output before WaitForExit keeps the program from blocking on a full output
        // pipe.
        var output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        return output;
    }

    [Fact]
    public void MemoryWarningUnloadsUnusedAssets()
    {
        Assert.Equal("UnloadUnusedAssets\n", Run("iOSMemoryWarningReceiver low\n"));
    }

    [Fact]
    public void GameCenterSignInIsReportedAndKeptForTheNextStart()
    {
        Assert.Equal("GameCenterConnected False\nGameCenterConnected True\n", Run("getGameCenterConected\nLoginToGameCenter\ngetGameCenterConected\n"));
        // The second run types nothing, so its output comes only from startup and shows that the
        // first run saved the sign-in to the file.
        Assert.Equal("setConnectToGameCenter True\nGameCenterConnected True\n", Run(""));
    }

    [Fact]
    public void GameCenterShowsAndSubmits()
    {
        Assert.Equal("ShowAchievements\nShowLeaderboards\nReportScore 1200 apedeactivate.ultimate\nSubmitAchievement 50 first_win True\n",
            Run("ShowArchievments\nShowLeaderBoardGameCenter\nSubmitLeaderScore 1200\nsetPercent 50\nSubmitArchievment first_win\n"));
    }

    [Fact]
    public void GooglePlaySignInIsReportedAndKeptForTheNextStart()
    {
        Assert.Equal("GooglePlayConnected False\nGooglePlayConnected True\nLoadLeaderBoards\nGooglePlayConnected True\n", Run("getGooglePlayConected\nLoginToGoogle\ngetGooglePlayConected\n"));
        Assert.Equal("GooglePlayConnected True\nGooglePlayConnected True\n", Run(""));
    }

    [Fact]
    public void GooglePlayShowsAndSubmits()
    {
        Assert.Equal("ShowLeaderBoardById leaderboard_world_highscore\nGooglePlayConnected False\nSubmitScore leaderboard_world_highscore 900\nIncrementAchievement achievement_first_win 100\n",
            Run("getGoogleLeader\nSubmitLeaderScoreGoogle 900\nsetPercentGoogle 30\nSubmitArchievmentGoogle first_win\n"));
    }
}
