/*
 * Holds the score, life count and coins for one run, loading score and life from PlayerPrefs in
 * Start and writing the best score and banked coins back when GameOverscore is called. Other
 * scripts reach it through the static instance set in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreManager : MonoBehaviour
{
    public static ScoreManager instance;
    public int score;
    public int life;
    public int coins;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start()
    {

        score = PlayerPrefs.GetInt("Scorer");
        coins = 0;
        life = PlayerPrefs.GetInt("life");

    }

    void Update()
    {

    }
    public void IncrementScore()
    {
        // Each call adds the stored Coinupgrade level plus one, so with Coinupgrade 2 the score
        // rises by 3.
        score = score + PlayerPrefs.GetInt("Coinupgrade")+1 ;
    }
    public void IncrementCoin()
    {
        coins = coins+1;

    }
    public void IncrementadCoin()
    {
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 5);
    }
    public void LifeGone()
    {
        life = life - 1;
    }
    public void GameOverscore()
    {
        // Only a higher score replaces an existing Highscore; the first game over stores the score
        // whatever it is.
        if (PlayerPrefs.HasKey("Highscore"))
        {
            if (score > PlayerPrefs.GetInt("Highscore"))
            {
                PlayerPrefs.SetInt("Highscore", score);

            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore", score);
        }
        // Adds this run's coins to the stored total, so calling this twice adds them twice.
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + coins);
    }
    public void Scoresetter()
    {
        PlayerPrefs.SetInt("Scorer", score);
    }
    public void Scoresaver()
    {
        PlayerPrefs.SetInt("Scorer", 0);
    }
}
public static class LeaderBoard
{
    public const string leaderboard_top_warriors = "LEADERBOARD_ID_PLACEHOLDER";

}
