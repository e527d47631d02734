/*
 * Does the same job for Google Play. A "GooglePlay" flag saved at login makes Start reconnect on
 * later runs. Sibling components learn whether the player is connected through a
 * GooglePlayConnected message.
 */
using UnityEngine;

public class GooglePlay : AndroidNativeExampleBase {
	
	private const string LEADERBOARD_ID = "leaderboard_world_highscore";

	public float percent;
	
	// Use this for initialization
	void Start () 
	{
		// Subscribes before connecting, so a connection that finishes later still reaches
		// OnPlayerConnected.
		GooglePlayConnection.ActionPlayerConnected += OnPlayerConnected;
	
        if (PlayerPrefs.HasKey("GooglePlay"))
        {
            SA_Singleton<GooglePlayConnection>.Instance.Connect();
        }

        // Handles a connection that is already up when Start runs, so listeners are told at once
        // instead of waiting for the event.
        if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED) 
		{
			OnPlayerConnected();
		} 
	}

    
	private void OnPlayerConnected() 
	{
        gameObject.SendMessage("GooglePlayConnected", true);
    }

	void OnDestroy()
	{
		// Removes the handler so the static event no longer keeps a reference to this destroyed
		// component.
		GooglePlayConnection.ActionPlayerConnected -= OnPlayerConnected;
	}


    public void LoginToGoogle()
    {
        SA_Singleton<GooglePlayConnection>.Instance.Connect();
        SA_Singleton<GooglePlayManager>.Instance.LoadLeaderBoards();
        PlayerPrefs.SetInt("GooglePlay", 1);
    }
    
    public void getGoogleLeader()
    {
        SA_Singleton<GooglePlayManager>.Instance.ShowLeaderBoardById(LEADERBOARD_ID);
        
        // Reports the current connection state right after opening the leaderboard, as
        // getGooglePlayConected does.
        if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED)
        {
            gameObject.SendMessage("GooglePlayConnected", true);
        }
        else
        {
            gameObject.SendMessage("GooglePlayConnected", false);
        }
    }

    public void getGooglePlayConected()
    {
        if (GooglePlayConnection.State == GPConnectionState.STATE_CONNECTED)
        {
            gameObject.SendMessage("GooglePlayConnected", true);
        }
        else
        {
            gameObject.SendMessage("GooglePlayConnected", false);
        }
    }

    public void SubmitLeaderScoreGoogle(int hiScore)
    {
        SA_Singleton<GooglePlayManager>.Instance.SubmitScore(LEADERBOARD_ID, hiScore);
    }

    public void setPercentGoogle(float val)
    {
        percent = val;
    }

    public void SubmitArchievmentGoogle(string id)
    {
        // Overwrites any value from setPercentGoogle, so every call increments by 100. For
        // example, id "first" increments "achievement_first" by 100.
        percent = 100;
        SA_Singleton<GooglePlayManager>.Instance.IncrementAchievement("achievement_"+id, (int)percent);
    }
}
