using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game keeps its state in statics, so every test starts from the values a new process has.
/// </summary>
static class Fresh
{
    static List<(FieldInfo field, object value)> start;

    /// <summary>
    /// Sets every static field of the game and of the stand-in back to its start value and points
    /// the saved files at the folder given, or else at a new empty one, which it returns.
    /// </summary>
    public static string Start(string dir = null)
    {
        if (start == null)
        {
            start = new List<(FieldInfo, object)>();
            foreach (Assembly a in new[] { typeof(jgMain).Assembly, typeof(GameObject).Assembly })
            {
                foreach (Type t in a.GetTypes())
                {
                    if (t.IsGenericTypeDefinition)
                    {
                        continue;
                    }
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (!f.IsLiteral && !f.IsInitOnly)
                        {
                            object value = f.GetValue(null);
                            start.Add((f, value is Array array ? array.Clone() : value));
                        }
                    }
                }
            }
        }
        foreach ((FieldInfo f, object value) in start)
        {
            if (value is Array array)
            {
                f.SetValue(null, array.Clone());
            }
            else if (value is IList || value is IDictionary)
            {
                // The scene's object list and the stand-in's caches start empty.
                f.SetValue(null, Activator.CreateInstance(value.GetType()));
            }
            else
            {
                f.SetValue(null, value);
            }
        }
        if (dir == null)
        {
            dir = Path.Combine(Path.GetTempPath(), "ocean-slot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }
        Application.persistentDataPath = dir;
        return dir;
    }
}

/// <summary>
/// The player's scene, driven as the player drives it.
/// </summary>
static class Play
{
    /// <summary>
    /// Starts the game from fresh statics in the folder given, or in a new empty one: builds the
    /// player's scene and runs its first frame.
    /// </summary>
    public static JG_BTN Start(string dir = null)
    {
        Fresh.Start(dir);
        JG_BTN panel = Scene.Build();
        PlayerLoop.RunFrame();
        return panel;
    }

    public static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            PlayerLoop.RunFrame();
        }
    }

    /// <summary>
    /// Presses a button and runs the frame that handles it.
    /// </summary>
    public static void Press(Action button)
    {
        button();
        PlayerLoop.RunFrame();
    }

    /// <summary>
    /// Runs frames until the spin under way has ended, at most the number given.
    /// </summary>
    public static void ToEndOfSpin(int most = 3000)
    {
        for (int i = 0; i < most && Game.Start; i++)
        {
            PlayerLoop.RunFrame();
        }
        Assert.False(Game.Start);
    }

    /// <summary>
    /// Plays one spin from the Start button to its end.
    /// </summary>
    public static void Spin(JG_BTN panel)
    {
        Press(panel.Btn_Start);
        ToEndOfSpin();
    }

    public static string Label(string script)
    {
        return GameObject.Find(script).GetComponentInChildren<UILabel>().text;
    }

    public static bool Shown(string parent, string child)
    {
        return GameObject.Find(parent).transform.Find(child).gameObject.activeSelf;
    }
}
