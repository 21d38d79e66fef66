/*
 * Keeps the first leaderboards component woken as the shared instance, and reports ScoreManager's
 * current score to the top-warriors board.
 */
using UnityEngine;
public class leaderboards : MonoBehaviour
{
    public static leaderboards instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    public void AddScoreToLeaderBoard()
    {
        Social.ReportScore(ScoreManager.instance.score, LeaderBoard.leaderboard_top_warriors, success => { });
    }
}
