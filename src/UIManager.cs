/*
 * Drives the game-over, upgrade and shop panels and their coin displays, keeping every purchase in
 * PlayerPrefs. Each frame, Update copies the upgrade1 and upgrade2 levels into the two sliders and
 * shows the price of the next step or Maxed Out; the upgrade methods move these levels in steps of
 * 20 from 0 to 120. UpgradeArmor and upgradecoin spend Coins to raise a level by one step and set
 * life or Coinupgrade, which ScoreManager reads in Start and on each score increment. GameOverUI
 * needs ScoreManager.instance to exist, since it saves the result through it before filling in the
 * texts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class UIManager : MonoBehaviour
{
    /// <summary>
    /// Static handle for other scripts, set by the first instance whose Awake runs; a later
    /// instance leaves it unchanged.
    /// </summary>
    public static UIManager instance;

    public Text obstacles;
    public Text coins;
    public Text HighScore;
    public Text YouScore;
    public GameObject upgrademenu;
    public Text life1;
    public Slider Armor;
    public Slider Coin;
    public Text Armortext;
    public Text CoinText;
    public GameObject shop;
    public GameObject GameOver;
    public GameObject gameover1;
    public GameObject gameovermenu;



    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }



    }
    void Start()
    {

    }

    /// <summary>
    /// PlayerPrefs is polled every frame rather than on change, so a purchase shows on the next
    /// frame. The label shows the cost of the next armor step, matching the thresholds in
    /// UpgradeArmor; any value outside the listed steps, such as 120, shows Maxed Out.
    /// </summary>
    void Update()
    {
        if (PlayerPrefs.GetInt("upgrade1") == 0)
        {
            Armortext.text = 100.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
            
        }else if(PlayerPrefs.GetInt("upgrade1") == 20)
        {
            Armortext.text = 500.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
        }else if(PlayerPrefs.GetInt("upgrade1") == 40)
        {
            Armortext.text = 1500.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
        }else if(PlayerPrefs.GetInt("upgrade1") == 60)
        {
            Armortext.text = 3000.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
        }else if(PlayerPrefs.GetInt("upgrade1") == 80)
        {
            Armortext.text = 6000.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
        }else if (PlayerPrefs.GetInt("upgrade1") == 100)
        {
            Armortext.text = 10000.ToString();
            Armor.value = PlayerPrefs.GetInt("upgrade1");
        }
        else
        {
            Armor.value = PlayerPrefs.GetInt("upgrade1");
            Armortext.text = "Maxed Out";
        }
        // Same pattern for the coin upgrade, with prices matching upgradecoin: at upgrade2 40 the
        // label reads 5000.
        if (PlayerPrefs.GetInt("upgrade2") == 0)
        {
            CoinText.text = 1000.ToString();
            Coin.value = PlayerPrefs.GetInt("upgrade2");
        }
        else if(PlayerPrefs.GetInt("upgrade2") == 20)
        {
            Coin.value = PlayerPrefs.GetInt("upgrade2");
            CoinText.text = 2000.ToString();
        }else if(PlayerPrefs.GetInt("upgrade2") == 40)
        {
            CoinText.text = 5000.ToString();
            Coin.value = PlayerPrefs.GetInt("upgrade2");
        }else if(PlayerPrefs.GetInt("upgrade2") == 60)
        {
            CoinText.text = 10000.ToString();
            Coin.value = PlayerPrefs.GetInt("upgrade2");
        }else if(PlayerPrefs.GetInt("upgrade2") == 80)
        {
            Coin.value = PlayerPrefs.GetInt("upgrade2");
            CoinText.text = 16000.ToString();
        }
        else if(PlayerPrefs.GetInt("upgrade2") == 100)
        {
            Coin.value = PlayerPrefs.GetInt("upgrade2");
            CoinText.text = 25000.ToString();
        }
        else
        {
            Coin.value = PlayerPrefs.GetInt("upgrade2");
            CoinText.text = "Maxed Out";
        }
    }



    /// <summary>
    /// Reads ScoreManager.instance, so the labels reflect the score only when this is called, not
    /// every frame.
    /// </summary>
    public void showscore()
    {


        obstacles.text = ScoreManager.instance.score.ToString();
        life1.text = ":"+ScoreManager.instance.life.ToString();
    }
    /// <summary>
    /// GameOverscore must run first so that the Highscore and Coins keys already include this run
    /// when the texts below are read; for example, a score of 12 over a stored 10 shows 12 as
    /// HighScore.
    /// </summary>
    public void GameOverUI()
    {
        ScoreManager.instance.GameOverscore();
        leaderboards.instance.AddScoreToLeaderBoard();
        GameOver.SetActive(true);
        coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();
        HighScore.text = PlayerPrefs.GetInt("Highscore").ToString();
        YouScore.text = ScoreManager.instance.score.ToString();
         


    }
    public void Retry()
    {
        // Reloads the scene named scenes; any ScoreManager in it reads Scorer and life again in
        // its Start.
        SceneManager.LoadScene("scenes");
    }
    public void menu()
    {
        upgrademenu.SetActive(true);
        gameovermenu.SetActive(false);
    }
    public void GameStart()
    {
        showscore();
    }
    /// <summary>
    /// Only the branch matching the current upgrade1 level can run, so one call buys at most one
    /// step, and if Coins is too low nothing changes. Example: with 600 coins at level 20, the
    /// level becomes 40, Coins becomes 100 and life becomes 2.
    /// </summary>
    public void UpgradeArmor()
    {
        if (PlayerPrefs.GetInt("Coins") >= 100 && PlayerPrefs.GetInt("upgrade1") == 0)
        {
            PlayerPrefs.SetInt("upgrade1", 20);
           
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 100);

            PlayerPrefs.SetInt("life", 1);



        }else if(PlayerPrefs.GetInt("Coins") >= 500 && PlayerPrefs.GetInt("upgrade1") == 20)
        {
            PlayerPrefs.SetInt("upgrade1", 40);
           
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 500);

            PlayerPrefs.SetInt("life", 2);
        }
        else if (PlayerPrefs.GetInt("Coins") >= 1500 && PlayerPrefs.GetInt("upgrade1") == 40)
        {
            PlayerPrefs.SetInt("upgrade1", 60);
          
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") -1500);
            PlayerPrefs.SetInt("life", 3);
        }
        
    else if (PlayerPrefs.GetInt("Coins") >= 3000 && PlayerPrefs.GetInt("upgrade1") == 60)
        {
            PlayerPrefs.SetInt("upgrade1", 80);
         
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 3000);
            PlayerPrefs.SetInt("life", 4);
        }
        
        
    else if (PlayerPrefs.GetInt("Coins") >= 6000 && PlayerPrefs.GetInt("upgrade1") == 80)
    {
        PlayerPrefs.SetInt("upgrade1", 100);
    
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 6000);
        PlayerPrefs.SetInt("life", 5);
    }
    else if (PlayerPrefs.GetInt("Coins") >= 10000 && PlayerPrefs.GetInt("upgrade1") == 100)
    {
        // Moving to 120 leaves no branch that matches, so later calls only refresh the coin text.
        PlayerPrefs.SetInt("upgrade1", 120);
      
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10000);
        PlayerPrefs.SetInt("life", 6);
    }
        // Runs whether or not a purchase happened.
        coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();

    }

    /// <summary>
    /// Mirrors UpgradeArmor for upgrade2. Coinupgrade is the bonus ScoreManager.IncrementScore adds
    /// per point, so after the 2000 purchase each increment gives 3.
    /// </summary>
    public void upgradecoin()
    {
        if (PlayerPrefs.GetInt("Coins") >= 1000 && PlayerPrefs.GetInt("upgrade2") == 0)
        {
            PlayerPrefs.SetInt("upgrade2", 20);
           
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 1000);
            PlayerPrefs.SetInt("Coinupgrade", 1);
        }
        
        else if (PlayerPrefs.GetInt("Coins") >= 2000 && PlayerPrefs.GetInt("upgrade2") ==  20)
            {
            PlayerPrefs.SetInt("upgrade2", 40);

            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 2000);
            PlayerPrefs.SetInt("Coinupgrade", 2);
        }
        else if (PlayerPrefs.GetInt("Coins") >= 5000 && PlayerPrefs.GetInt("upgrade2") == 40)
        {
            PlayerPrefs.SetInt("upgrade2", 60);
         
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 5000);
            PlayerPrefs.SetInt("Coinupgrade", 3);
        }
        else if (PlayerPrefs.GetInt("Coins") >= 10000 && PlayerPrefs.GetInt("upgrade2") == 60)
        {
            PlayerPrefs.SetInt("upgrade2", 80);
         
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10000);
            PlayerPrefs.SetInt("Coinupgrade", 4);
        }
        else if (PlayerPrefs.GetInt("Coins") >= 16000 && PlayerPrefs.GetInt("upgrade2") == 80)
        {
            PlayerPrefs.SetInt("upgrade2", 100);
        
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 16000);
            PlayerPrefs.SetInt("Coinupgrade", 5);
        }
        else if (PlayerPrefs.GetInt("Coins") >= 25000 && PlayerPrefs.GetInt("upgrade2") == 100)
        {
            PlayerPrefs.SetInt("upgrade2", 120);
          
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 25000);
            PlayerPrefs.SetInt("Coinupgrade", 6);
        }




        coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();
    }
    /// <summary>
    /// Returns from the game-over or shop panel to the upgrade menu.
    /// </summary>
    public void back()
    {
        GameOver.SetActive(false);
        shop.SetActive(false);
        upgrademenu.SetActive(true);
    }
    public void ads()
    {
        // HandleShowResult receives the outcome once the rewarded video closes.
        Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = HandleShowResult });
    }
    void HandleShowResult(ShowResult result)
    {
        // Only a fully watched ad pays out; Skipped or Failed results add nothing.
        if (result == ShowResult.Finished)
        {
            ScoreManager.instance.IncrementadCoin();
            coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();
        }
    }
    public void back1()
    {
        GameOver.SetActive(false);
        gameovermenu.SetActive(true);
        gameover1.SetActive(true);

        // Resets the stored Scorer to 0, so the next ScoreManager Start begins from zero instead
        // of the value Scoresetter saved.
        ScoreManager.instance.Scoresaver();
    }
    public void addcoin()
    {
        shop.SetActive(true);
        upgrademenu.SetActive(false);
        gameovermenu.SetActive(false);
        
    }
    /// <summary>
    /// Adds 100 to the stored Coins total, then refreshes the coin text and shows gameover1.
    /// </summary>
    public void Buy1001()
    {
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 100);
        coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();
        gameover1.SetActive(true);
    }
    /// <summary>
    /// Same as Buy1001 with 1000 coins.
    /// </summary>
    public void Buy10001()
    {
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1000);
        coins.text = " " + PlayerPrefs.GetInt("Coins").ToString();
        gameover1.SetActive(true);
    }
    public void Deactivate()
    {
        gameover1.SetActive(false);
    }
    public void Activated()
    {
        gameover1.SetActive(true);
    }

}
