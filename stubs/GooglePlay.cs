// Plain stand-in for the Google Play games plugin: connects at once and prints each request.
using System;
using UnityEngine;

public class SA_Singleton<T> where T : new()
{
    public static readonly T Instance = new T();
}

public class AndroidNativeExampleBase : MonoBehaviour
{
}

public enum GPConnectionState
{
    STATE_DISCONNECTED,
    STATE_CONNECTED
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    public static GPConnectionState State;
    public static Action ActionPlayerConnected;

    public void Connect()
    {
        State = GPConnectionState.STATE_CONNECTED;
        ActionPlayerConnected?.Invoke();
    }
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    public void LoadLeaderBoards()
    {
        Console.WriteLine("LoadLeaderBoards");
    }

    public void ShowLeaderBoardById(string leaderboardId)
    {
        Console.WriteLine("ShowLeaderBoardById " + leaderboardId);
    }

    public void SubmitScore(string leaderboardId, long score)
    {
        Console.WriteLine("SubmitScore " + leaderboardId + " " + score);
    }

    public void IncrementAchievement(string achievementId, int steps)
    {
        Console.WriteLine("IncrementAchievement " + achievementId + " " + steps);
    }
}
