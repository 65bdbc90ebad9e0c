using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Plays the game in a console: builds the scene, runs the frames, and reads one line at a time. A
/// JG_BTN handler's name presses that button and runs a frame; a number runs that many frames.
/// After each line it prints what the screen shows.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Application.persistentDataPath = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
        Directory.CreateDirectory(Application.persistentDataPath);
        JG_BTN panel = Scene.Build();
        PlayerLoop.RunFrame();
        Console.WriteLine(Screen());

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string word = line.Trim();
            MethodInfo press = word.StartsWith("Btn_") ? typeof(JG_BTN).GetMethod(word, Type.EmptyTypes) : null;
            if (press != null)
            {
                press.Invoke(panel, null);
                PlayerLoop.RunFrame();
            }
            else if (int.TryParse(word, out int frames) && frames >= 0)
            {
                for (int i = 0; i < frames; i++)
                {
                    PlayerLoop.RunFrame();
                }
            }
            else
            {
                Console.WriteLine("unknown input: " + word);
                continue;
            }
            Console.WriteLine("> " + word);
            Console.WriteLine(Screen());
        }
    }

    /// <summary>
    /// The labels' texts, without their colour markup, and which panels are showing.
    /// </summary>
    public static string Screen()
    {
        string s = string.Format("credit: {0} | spin: {1} | gift: {2} | win: {3} | {4}\n",
            Label("JG_TEXT_CREDIT"), Label("JG_TEXT_SPIN"), Label("JG_TEXT_GIFT"), Label("JG_TEXT_WIN"), Label("JG_TEXT_FEVER"));
        s += string.Format("reels: {0} | bet buttons: {1} | operator panel: {2} | ranking: {3} | video: {4}",
            Game.Start ? "spinning" : "stopped", Shown("UI_BET", "BET_50"), Shown("UI", "EXIT"), Shown("UI", "RANKING"), Shown("VIDEO", "VIDEO_PLAYER"));
        if (GameObject.Find("RANKING"))
        {
            for (int i = 0; i <= 10; i++)
            {
                s += "\n  " + Label("JG_RANK_" + i.ToString("000"));
            }
        }
        return s;
    }

    static string Label(string script)
    {
        return Regex.Replace(GameObject.Find(script).GetComponentInChildren<UILabel>().text, @"\[[0-9A-Fa-f]{6}\]", "");
    }

    static string Shown(string parent, string child)
    {
        return GameObject.Find(parent).transform.Find(child).gameObject.activeSelf ? "shown" : "hidden";
    }
}
