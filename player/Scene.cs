using System;
using System.Collections.Generic;
using RenderHeads.Media.AVProVideo;
using UnityEngine;

/// <summary>
/// The game's scene, which Unity would load: the objects the scripts look up, with the names and
/// parents their Find calls use, and every script of src/ on its object.
/// </summary>
public static class Scene
{
    static HashSet<Type> placed;

    /// <summary>
    /// Builds the scene and returns the panel whose handlers the buttons call.
    /// </summary>
    public static JG_BTN Build()
    {
        placed = new HashSet<Type>();
        Put(new GameObject("jgMain"), typeof(jgMain));

        GameObject bet = new GameObject("UI_BET");
        foreach (string n in new[] { "BET_50", "BET_100", "BET_200", "BET_250", "BET_500" })
        {
            Child(bet, n, true);
        }
        GameObject ui = new GameObject("UI");
        foreach (string n in new[] { "SW_RANKING", "RANKING", "CLEAR", "CREDIT_000", "CREDIT_001", "CREDIT_002", "CREDIT_003", "EXIT" })
        {
            Child(ui, n, false);
        }
        Child(new GameObject("UI_3DCAM"), "3DCAM", true);
        Numbered(new GameObject("UI_FISH"), "UI_FISH_{0:000}", 4, "JG_UI_FISH_{0}", true);
        GameObject title = new GameObject("MTITLE");
        Child(title, "TITLE_000", true, typeof(jgTitle_000));
        Child(title, "TITLE_001", true, typeof(JG_TITLE_001));
        Child(title, "TITLE_002", true, typeof(JG_TITLE_002));

        GameObject video = new GameObject("VIDEO");
        Child(video, "VIDEO_DRAW", false, typeof(jgVideo_Out_000), typeof(JG_VIDEO_ALPHA));
        GameObject player = Child(video, "VIDEO_PLAYER", false, typeof(MediaPlayer), typeof(jgVideo_000));
        jgVideo_000 clip = player.GetComponent<jgVideo_000>();
        clip.myVideo = player.GetComponent<MediaPlayer>();
        clip.myVideo.Events.AddListener(clip.OnVideoEvent);

        GameObject main = new GameObject("MAIN_OBJECT");
        Child(main, "EFFECT", false, typeof(jgEffect));
        Child(main, "BIG_DROP", false, typeof(jgBigDrop));
        Child(main, "SHARK", false, typeof(jgShark_001));
        Child(main, "SMALL_FISH", false, typeof(jg_SmallFish));
        Numbered(main, "SHARK_GLASS_{0:000}", 3, "JG_SHARK_GLASS_{0:000}", false);
        Numbered(new GameObject("RAY"), "RAY_{0:000}", 6, "JG_RAY_{0:000}", false);
        Numbered(new GameObject("JACKPOT_REEL"), "JACKPOT_REEL_{0:000}", 4, "JG_JACKPOT_{0:000}", false);
        Numbered(new GameObject("HIT_REEL"), "HIT_REEL_{0:000}", 4, "JG_HIT_REEL_{0}", false);
        Numbered(new GameObject("BIG_DROP_GROUP"), "BIG_DROP_GROUP_{0:000}", 25, null, false);
        Numbered(new GameObject("WATER_GROUP"), "WATER_DROP_{0:000}", 25, "JG_WATER_DROP_{0:000}", false);
        GameObject ship = new GameObject("SHIP");
        Numbered(ship, "SHIP_{0:000}", 5, "JG_SHIP_{0:000}", false);
        Numbered(ship, "SHIP_WING_{0:000}", 5, "JG_SHIPWING_{0:000}", false);
        Numbered(ship, "SHIP_BOMB_{0:000}", 5, "JG_SHIPBOMB_{0:000}", false);
        Numbered(new GameObject("SHARK_GROUP"), "SHARK_GROUP_{0:000}", 15, "JG_SHARK_{0:000}", false);
        Numbered(new GameObject("FISH_GROUP"), "FISH_GROUP_{0:000}", 40, "JG_FISH_GROUP_{0:000}", false);
        Numbered(new GameObject("DOLPHIN_GROUP"), "DOLPHIN_GROUP_{0:000}", 21, "JG_DOLPHIN_GROUP_{0:000}", false);

        // The rest sit on objects of their own; the ranking lines belong to the ranking panel.
        foreach (Type t in typeof(jgMain).Assembly.GetTypes())
        {
            if (t.IsSubclassOf(typeof(MonoBehaviour)) && !placed.Contains(t))
            {
                GameObject o = Put(new GameObject(t.Name), t);
                if (t.Name.StartsWith("JG_RANK_"))
                {
                    o.transform.SetParent(ui.transform.Find("RANKING"));
                }
                if (t.Name.StartsWith("JG_RANK_") || t.Name.StartsWith("JG_TEXT_"))
                {
                    Child(o, "LABEL", true, typeof(UILabel));
                }
            }
        }
        return GameObject.Find("JG_BTN").GetComponent<JG_BTN>();
    }

    static GameObject Child(GameObject parent, string name, bool active, params Type[] scripts)
    {
        GameObject o = Put(new GameObject(name), scripts);
        o.transform.SetParent(parent.transform);
        o.SetActive(active);
        return o;
    }

    /// <summary>
    /// Children named by the pattern for 0 to count - 1, each with the script that the other
    /// pattern names, where src/ holds one.
    /// </summary>
    static void Numbered(GameObject parent, string name, int count, string script, bool active)
    {
        for (int i = 0; i < count; i++)
        {
            Type t = script == null ? null : typeof(jgMain).Assembly.GetType(string.Format(script, i));
            Child(parent, string.Format(name, i), active, t == null ? new Type[0] : new[] { t });
        }
    }

    /// <summary>
    /// Scripts draw on their object, so each object with a script gets a renderer.
    /// </summary>
    static GameObject Put(GameObject o, params Type[] scripts)
    {
        if (scripts.Length > 0)
        {
            o.AddComponent<Renderer>();
        }
        foreach (Type t in scripts)
        {
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(o, null);
            placed.Add(t);
        }
        return o;
    }
}
