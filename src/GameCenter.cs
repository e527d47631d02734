/*
 * Wraps Game Center calls in methods that other scripts on the same object can call, and reports
 * the connection state back through SendMessage. A PlayerPrefs flag records that the player has
 * logged in once, so Awake signs in again on later launches. Call setPercent before
 * SubmitArchievment, because that method reads the stored percent.
 */
using UnityEngine;

public class GameCenter : MonoBehaviour
{
    public float percent;

    private void Awake()
    {
        // Only LoginToGameCenter writes this key, so sign-in starts on its own here only after the
        // player has logged in once.
        if (PlayerPrefs.HasKey("GameCenter"))
        {
            GameCenterManager.Init();
            gameObject.SendMessage("setConnectToGameCenter", true);
        }

        if(GameCenterManager.IsPlayerAuthenticated)
        {
            gameObject.SendMessage("GameCenterConnected", true);
        }
    }

    public void LoginToGameCenter()
    {
        PlayerPrefs.SetInt("GameCenter", 1);
        GameCenterManager.Init();
        PlayerPrefs.SetInt("GameCenter", 1);
    }

    public void getGameCenterConected()
    {
        if (GameCenterManager.IsPlayerAuthenticated)
        {
            gameObject.SendMessage("GameCenterConnected", true);
        }
        else
        {
            gameObject.SendMessage("GameCenterConnected", false);
        }
    }

    public void ShowArchievments()
    {
        GameCenterManager.ShowAchievements();
    }

    public void ShowLeaderBoardGameCenter()
    {
        GameCenterManager.ShowLeaderboards();
    }

    public void SubmitLeaderScore(int hiScore)
    {
        GameCenterManager.ReportScore(hiScore, "apedeactivate.ultimate");
    }

    public void setPercent(float val)
    {
        percent = val;
    }

    public void SubmitArchievment(string id)
    {
        // Sends the value last stored by setPercent, which is 0 unless it was set elsewhere, for
        // example in the Inspector.
        GameCenterManager.SubmitAchievement(percent, id, true);
    }
}
