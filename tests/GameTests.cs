/*
 * Drives the example's Program.Main with button names as clicks and checks the UI fields, saved
 * prefs and leaderboard bests it leaves behind. xUnit builds a new GameTests for each test, so the
 * constructor clears both static stores the stubs keep, PlayerPrefs and Social.bestScores, before
 * each one. Each Main call loads a fresh scene, so a test that calls it again carries over only
 * what those stores hold.
 */
using UnityEngine;
using Xunit;

// Each test clicks through the example's scene; the state is static, so the tests of this one class run in turn.
public class GameTests
{
    public GameTests()
    {
        PlayerPrefs.DeleteAll();
        Social.bestScores.Clear();
    }

    [Fact]
    public void RunCountsScoreCoinsAndLives()
    {
        PlayerPrefs.SetInt("life", 2);
        // Every name goes to all three components and is followed by an Update, after the scene's
        // own Awake, Start and Update.
        Program.Main(new[] { "IncrementScore", "IncrementScore", "IncrementCoin", "LifeGone", "GameStart" });
        Assert.Equal("2", UIManager.instance.obstacles.text);
        Assert.Equal(":1", UIManager.instance.life1.text);
        Assert.Equal(1, ScoreManager.instance.coins);
    }

    [Fact]
    public void GameOverKeepsHighScoreBanksCoinsAndReportsScore()
    {
        PlayerPrefs.SetInt("Coins", 10);
        Program.Main(new[] { "IncrementScore", "IncrementScore", "IncrementScore", "IncrementCoin", "IncrementCoin", "GameOverUI" });
        Assert.Equal(3, PlayerPrefs.GetInt("Highscore"));
        // Ten saved coins plus two IncrementCoin clicks give 12, expected with a leading space.
        Assert.Equal(" 12", UIManager.instance.coins.text);
        Assert.Equal("3", UIManager.instance.YouScore.text);
        Assert.True(UIManager.instance.GameOver.activeSelf);

        // The fresh scene keeps the saved high score of 3, and Social replaces a board's best only
        // with a larger report, so this run's score of 1 changes neither.
        Program.Main(new[] { "IncrementScore", "GameOverUI" });
        Assert.Equal("3", UIManager.instance.HighScore.text);
        Assert.Equal("1", UIManager.instance.YouScore.text);
        Assert.Equal(3, Social.bestScores[LeaderBoard.leaderboard_top_warriors]);

        Program.Main(new[] { "IncrementScore", "IncrementScore", "IncrementScore", "IncrementScore", "GameOverUI" });
        Assert.Equal("4", UIManager.instance.HighScore.text);
    }

    [Fact]
    public void RetryStartsFromSavedScoreAndBoughtLives()
    {
        PlayerPrefs.SetInt("life", 2);
        Program.Main(new[] { "IncrementScore", "LifeGone", "Scoresetter", "Retry", "showscore" });
        Assert.Equal("1", UIManager.instance.obstacles.text);
        Assert.Equal(":2", UIManager.instance.life1.text);
    }

    [Fact]
    public void UpgradesScreenShowsNextPriceOrMaxedOut()
    {
        PlayerPrefs.SetInt("upgrade1", 40);
        PlayerPrefs.SetInt("upgrade2", 120);
        // With no clicks, the scene's Awake, Start and Update alone fill the upgrade screen from
        // the preset levels.
        Program.Main(new string[0]);
        Assert.Equal("1500", UIManager.instance.Armortext.text);
        Assert.Equal(40, UIManager.instance.Armor.value);
        Assert.Equal("Maxed Out", UIManager.instance.CoinText.text);
        Assert.Equal(120, UIManager.instance.Coin.value);
    }

    [Fact]
    public void ArmorUpgradePaysPriceAndGrantsLivesOnlyWhenAffordable()
    {
        PlayerPrefs.SetInt("Coins", 600);
        Program.Main(new[] { "UpgradeArmor", "UpgradeArmor", "UpgradeArmor" });
        Assert.Equal(40, PlayerPrefs.GetInt("upgrade1"));
        Assert.Equal(2, PlayerPrefs.GetInt("life"));
        Assert.Equal(" 0", UIManager.instance.coins.text);
        Assert.Equal("1500", UIManager.instance.Armortext.text);
    }

    [Fact]
    public void CoinUpgradeRaisesWhatEachScoreAdds()
    {
        PlayerPrefs.SetInt("Coins", 1000);
        Program.Main(new[] { "upgradecoin", "IncrementScore", "showscore" });
        Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("2", UIManager.instance.obstacles.text);
        Assert.Equal("2000", UIManager.instance.CoinText.text);
    }

    [Fact]
    public void PanelsShowAndHide()
    {
        PlayerPrefs.SetInt("Scorer", 7);
        Program.Main(new[] { "back1", "addcoin", "Deactivate" });
        UIManager ui = UIManager.instance;
        Assert.Equal(0, PlayerPrefs.GetInt("Scorer"));
        // LoadScene gives every UIManager field a new object, and a new GameObject starts active,
        // so these panels were hidden during this run.
        Assert.False(ui.GameOver.activeSelf || ui.upgrademenu.activeSelf || ui.gameovermenu.activeSelf || ui.gameover1.activeSelf);
        Assert.True(ui.shop.activeSelf);

        Program.Main(new[] { "addcoin", "Deactivate", "menu", "Activated", "back" });
        ui = UIManager.instance;
        Assert.False(ui.GameOver.activeSelf || ui.shop.activeSelf || ui.gameovermenu.activeSelf);
        Assert.True(ui.upgrademenu.activeSelf && ui.gameover1.activeSelf);
    }

    [Fact]
    public void CoinPacksAddCoins()
    {
        // The constructor cleared the prefs, so coins start from GetInt's 0 for a missing key, and
        // both packs together must add 1100.
        Program.Main(new[] { "Deactivate", "Buy1001", "Buy10001" });
        Assert.Equal(" 1100", UIManager.instance.coins.text);
        Assert.True(UIManager.instance.gameover1.activeSelf);
    }

    [Fact]
    public void WatchedAdRewardsFiveCoins()
    {
        // The ad stub reports every ad as finished at once, so one click earns the reward.
        Program.Main(new[] { "ads" });
        Assert.Equal(" 5", UIManager.instance.coins.text);
    }
}
