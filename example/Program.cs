// The engine's part, in a console: builds the scene "scenes", sends Awake, Start and Update,
// clicks the buttons named on the command line, each followed by a frame's Update, then prints the screen.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static MonoBehaviour[] scene;

    public static void Main(string[] args)
    {
        SceneManager.sceneLoader = LoadScene;
        LoadScene("scenes");
        foreach (string click in args)
        {
            Send(click);
            Send("Update");
        }
        foreach (FieldInfo field in typeof(UIManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            string shown = field.GetValue(UIManager.instance) switch
            {
                Text text => text.text,
                Slider slider => slider.value.ToString(),
                GameObject panel => panel.activeSelf ? "shown" : "hidden",
                _ => null
            };
            Console.WriteLine(field.Name + ": " + shown);
        }
        Social.bestScores.TryGetValue(LeaderBoard.leaderboard_top_warriors, out long best);
        Console.WriteLine("leaderboard best: " + best);
    }

    // The only scene: the old one's objects are gone, so their instance fields read null, as Unity reports them.
    static void LoadScene(string sceneName)
    {
        ScoreManager.instance = null;
        UIManager.instance = null;
        leaderboards.instance = null;
        UIManager ui = new UIManager();
        foreach (FieldInfo field in typeof(UIManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            field.SetValue(ui, Activator.CreateInstance(field.FieldType));
        }
        scene = new MonoBehaviour[] { new ScoreManager(), ui, new leaderboards() };
        Send("Awake");
        Send("Start");
        Send("Update");
    }

    static void Send(string message)
    {
        foreach (MonoBehaviour component in scene)
        {
            component.SendMessage(message);
        }
    }
}
