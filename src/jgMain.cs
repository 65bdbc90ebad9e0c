/*
 * Keeps the game's saved counters and drives its timed screen effects. Three static save/load
 * pairs copy the static Score, Table and Pro fields into serializable data objects. They write
 * these as UTF-8 JSON under Application.persistentDataPath and copy them back only when the file
 * exists. Each effect has a static Start method that fills position and speed fields, activates
 * scene objects and sets a shown flag (Sh), often with Game.BigEvent. An instance Update method
 * then steps a stage counter (Tp) on each call until it clears the flag again.
 */
using System;
using UnityEngine;
using System.IO;
using System.Text;

[RequireComponent(typeof(AudioSource))]
public partial class jgMain : MonoBehaviour {

    public static float deltaTime = 0.0f;

    /// <summary>
    /// File.Create truncates any earlier file, so each save fully replaces the last one. The eight
    /// Score fields are copied into a PlayerScoreData because JsonUtility serializes an object's
    /// serializable fields, not static ones.
    /// </summary>
    public static void ScoreSave()
    {
        // The same path string is rebuilt in ScoreLoad, so both places must change together or
        // saves will no longer be found.
        FileStream file = File.Create(Application.persistentDataPath + "/c56432.bin");
        PlayerScoreData data = new PlayerScoreData();
        data.Credit = Score.Credit;
        data.Spin = Score.Spin;
        data.Gift = Score.Gift;
        data.Win = Score.Win;
        data.TotalCredit = Score.TotalCredit;
        data.TotalGift = Score.TotalGift;
        data.AllTotalCredit = Score.AllTotalCredit;
        data.AllTotalGift = Score.AllTotalGift;
        // The bytes are plain UTF-8 JSON text, which is what ScoreLoad expects when it reads the
        // file back with File.ReadAllText.
        byte[] json = Encoding.UTF8.GetBytes(JsonUtility.ToJson(data));
        file.Write(json, 0, json.Length);
        file.Close();
    }
    /// <summary>
    /// If no file exists, Score is left exactly as it was, so a first run keeps whatever values
    /// Score already holds.
    /// </summary>
    public static void ScoreLoad()
    {
        if (File.Exists(Application.persistentDataPath + "/c56432.bin"))
        {
            string json = File.ReadAllText(Application.persistentDataPath + "/c56432.bin");
            // FromJson builds a fresh PlayerScoreData. Any field absent from the JSON keeps that
            // type's default value, and that default is then copied over the Score field.
            PlayerScoreData data  = JsonUtility.FromJson<PlayerScoreData>(json);
            Score.Credit = data.Credit;
            Score.Spin = data.Spin;
            Score.Gift = data.Gift;
            Score.Win = data.Win;
            Score.TotalCredit = data.TotalCredit;
            Score.TotalGift = data.TotalGift;
            Score.AllTotalCredit = data.AllTotalCredit;
            Score.AllTotalGift = data.AllTotalGift;
        }
    }
    /// <summary>
    /// Copies the first 6000 entries of Table.Hit and Table.Rot one by one. All four arrays must be
    /// allocated with at least 6000 entries, or the loop throws IndexOutOfRangeException before
    /// anything is written.
    /// </summary>
    public static void TableSave()
    {
        int i = 0;
        FileStream file = File.Create(Application.persistentDataPath + "/t25643.bin");
        PlayerTableData data = new PlayerTableData();
        for(i=0;i<6000;i++)
        {
            data.Hit[i] = Table.Hit[i];
            data.Rot[i] = Table.Rot[i];
        }
        byte[] json = Encoding.UTF8.GetBytes(JsonUtility.ToJson(data));
        file.Write(json, 0, json.Length);
        file.Close();
    }
    /// <summary>
    /// Copies element by element into the existing Table arrays instead of replacing them, so Table
    /// keeps its own array objects. If the saved arrays are shorter than 6000, the loop throws
    /// partway, after the earlier entries are already overwritten.
    /// </summary>
    public static void TableLoad()
    {
        int i = 0;
        if (File.Exists(Application.persistentDataPath + "/t25643.bin"))
        {
            string json = File.ReadAllText(Application.persistentDataPath + "/t25643.bin");
            PlayerTableData data = JsonUtility.FromJson<PlayerTableData>(json);
            for(i=0;i<6000;i++)
            {
                Table.Hit[i] = data.Hit[i];
                Table.Rot[i] = data.Rot[i];
            }
        }
    }
    /// <summary>
    /// Snapshots Pro field for field. The TDATA_ entries carry the same suffixes as the Pay.TDATA_
    /// cases in PayValue, followed by the mode, event, interval, setting, random and bet fields. A
    /// field added to Pro persists only if it also gets a line here, a line in ProLoad and a
    /// matching field in PlayerProData.
    /// </summary>
    public static void ProSave()
    {
        FileStream file = File.Create(Application.persistentDataPath + "/p33092.bin");
        PlayerProData data = new PlayerProData();
        data.TDATA_1000000 = Pro.TDATA_1000000;
        data.TDATA_800000 = Pro.TDATA_800000;
        data.TDATA_600000 = Pro.TDATA_600000;
        data.TDATA_500000 = Pro.TDATA_500000;
        data.TDATA_400000 = Pro.TDATA_400000;
        data.TDATA_300000 = Pro.TDATA_300000;
        data.TDATA_250000 = Pro.TDATA_250000;
        data.TDATA_200000 = Pro.TDATA_200000;
        data.TDATA_150000 = Pro.TDATA_150000;
        data.TDATA_125000 = Pro.TDATA_125000;
        data.TDATA_100000 = Pro.TDATA_100000;
        data.TDATA_80000 = Pro.TDATA_80000;
        data.TDATA_75000 = Pro.TDATA_75000;
        data.TDATA_62500 = Pro.TDATA_62500;
        data.TDATA_60000 = Pro.TDATA_60000;
        data.TDATA_50000 = Pro.TDATA_50000;
        data.TDATA_40000 = Pro.TDATA_40000;
        data.TDATA_37500 = Pro.TDATA_37500;
        data.TDATA_30000 = Pro.TDATA_30000;
        data.TDATA_25000 = Pro.TDATA_25000;
        data.TDATA_20000 = Pro.TDATA_20000;
        data.TDATA_15000 = Pro.TDATA_15000;
        data.TDATA_12500 = Pro.TDATA_12500;
        data.TDATA_12000 = Pro.TDATA_12000;
        data.TDATA_10000 = Pro.TDATA_10000;
        data.TDATA_9000 = Pro.TDATA_9000;
        data.TDATA_7500 = Pro.TDATA_7500;
        data.TDATA_6250 = Pro.TDATA_6250;
        data.TDATA_6000 = Pro.TDATA_6000;
        data.TDATA_5000 = Pro.TDATA_5000;
        data.TDATA_4500 = Pro.TDATA_4500;
        data.TDATA_4000 = Pro.TDATA_4000;
        data.TDATA_3750 = Pro.TDATA_3750;
        data.TDATA_3200 = Pro.TDATA_3200;
        data.TDATA_3000 = Pro.TDATA_3000;
        data.TDATA_2500 = Pro.TDATA_2500;
        data.TDATA_2400 = Pro.TDATA_2400;
        data.TDATA_2250 = Pro.TDATA_2250;
        data.TDATA_2000 = Pro.TDATA_2000;
        data.TDATA_1600 = Pro.TDATA_1600;
        data.TDATA_1500 = Pro.TDATA_1500;
        data.TDATA_1250 = Pro.TDATA_1250;
        data.TDATA_1200 = Pro.TDATA_1200;
        data.TDATA_1000 = Pro.TDATA_1000;
        data.TDATA_800 = Pro.TDATA_800;
        data.TDATA_750 = Pro.TDATA_750;
        data.TDATA_600 = Pro.TDATA_600;
        data.TDATA_500 = Pro.TDATA_500;
        data.TDATA_400 = Pro.TDATA_400;
        data.TDATA_300 = Pro.TDATA_300;
        data.TDATA_250 = Pro.TDATA_250;
        data.TDATA_200 = Pro.TDATA_200;
        data.TDATA_100 = Pro.TDATA_100;
        data.Sh = Pro.Sh;
        data.Hit = Pro.Hit;
        data.HitStart = Pro.HitStart;
        data.Hit_Intebal = Pro.Hit_Intebal;
        data.DragonStart = Pro.DragonStart;
        data.Event = Pro.Event;
        data.Save = Pro.Save;
        data.Mode = Pro.Mode;
        data.EventMode = Pro.EventMode;
        data.EventCt = Pro.EventCt;
        data.EventTp = Pro.EventTp;
        data.UserHit = Pro.UserHit;
        data.TotalRot = Pro.TotalRot;
        data.Set_Intebal = Pro.Set_Intebal;
        data.Set_Speed = Pro.Set_Speed;
        data.Rot = Pro.Rot;
        data.Table = Pro.Table;
        data.Table_Max = Pro.Table_Max;
        data.Intebal_Tp = Pro.Intebal_Tp;
        data.Intebal_Ct = Pro.Intebal_Ct;
        data.Set0 = Pro.Set0;
        data.Set1 = Pro.Set1;
        data.Set2 = Pro.Set2;
        data.Set3 = Pro.Set3;
        data.Set4 = Pro.Set4;
        data.Rnd = Pro.Rnd;
        data.Start = Pro.Start;
        data.Bet = Pro.Bet;
        byte[] json = Encoding.UTF8.GetBytes(JsonUtility.ToJson(data));
        file.Write(json, 0, json.Length);
        file.Close();
    }
    /// <summary>
    /// Restores every field that ProSave writes, in the same order. A missing file leaves Pro
    /// unchanged.
    /// </summary>
    public static void ProLoad()
    {
        if (File.Exists(Application.persistentDataPath + "/p33092.bin"))
        {
            string json = File.ReadAllText(Application.persistentDataPath + "/p33092.bin");
            PlayerProData data  = JsonUtility.FromJson<PlayerProData>(json);
            Pro.TDATA_1000000 = data.TDATA_1000000;
            Pro.TDATA_800000 = data.TDATA_800000;
            Pro.TDATA_600000 = data.TDATA_600000;
            Pro.TDATA_500000 = data.TDATA_500000;
            Pro.TDATA_400000 = data.TDATA_400000;
            Pro.TDATA_300000 = data.TDATA_300000;
            Pro.TDATA_250000 = data.TDATA_250000;
            Pro.TDATA_200000 = data.TDATA_200000;
            Pro.TDATA_150000 = data.TDATA_150000;
            Pro.TDATA_125000 = data.TDATA_125000;
            Pro.TDATA_100000 = data.TDATA_100000;
            Pro.TDATA_80000 = data.TDATA_80000;
            Pro.TDATA_75000 = data.TDATA_75000;
            Pro.TDATA_62500 = data.TDATA_62500;
            Pro.TDATA_60000 = data.TDATA_60000;
            Pro.TDATA_50000 = data.TDATA_50000;
            Pro.TDATA_40000 = data.TDATA_40000;
            Pro.TDATA_37500 = data.TDATA_37500;
            Pro.TDATA_30000 = data.TDATA_30000;
            Pro.TDATA_25000 = data.TDATA_25000;
            Pro.TDATA_20000 = data.TDATA_20000;
            Pro.TDATA_15000 = data.TDATA_15000;
            Pro.TDATA_12500 = data.TDATA_12500;
            Pro.TDATA_12000 = data.TDATA_12000;
            Pro.TDATA_10000 = data.TDATA_10000;
            Pro.TDATA_9000 = data.TDATA_9000;
            Pro.TDATA_7500 = data.TDATA_7500;
            Pro.TDATA_6250 = data.TDATA_6250;
            Pro.TDATA_6000 = data.TDATA_6000;
            Pro.TDATA_5000 = data.TDATA_5000;
            Pro.TDATA_4500 = data.TDATA_4500;
            Pro.TDATA_4000 = data.TDATA_4000;
            Pro.TDATA_3750 = data.TDATA_3750;
            Pro.TDATA_3200 = data.TDATA_3200;
            Pro.TDATA_3000 = data.TDATA_3000;
            Pro.TDATA_2500 = data.TDATA_2500;
            Pro.TDATA_2400 = data.TDATA_2400;
            Pro.TDATA_2250 = data.TDATA_2250;
            Pro.TDATA_2000 = data.TDATA_2000;
            Pro.TDATA_1600 = data.TDATA_1600;
            Pro.TDATA_1500 = data.TDATA_1500;
            Pro.TDATA_1250 = data.TDATA_1250;
            Pro.TDATA_1200 = data.TDATA_1200;
            Pro.TDATA_1000 = data.TDATA_1000;
            Pro.TDATA_800 = data.TDATA_800;
            Pro.TDATA_750 = data.TDATA_750;
            Pro.TDATA_600 = data.TDATA_600;
            Pro.TDATA_500 = data.TDATA_500;
            Pro.TDATA_400 = data.TDATA_400;
            Pro.TDATA_300 = data.TDATA_300;
            Pro.TDATA_250 = data.TDATA_250;
            Pro.TDATA_200 = data.TDATA_200;
            Pro.TDATA_100 = data.TDATA_100;
            Pro.Sh = data.Sh;
            Pro.Hit = data.Hit;
            Pro.HitStart = data.HitStart;
            Pro.Hit_Intebal = data.Hit_Intebal;
            Pro.DragonStart = data.DragonStart;
            Pro.Event = data.Event;
            Pro.Save = data.Save;
            Pro.Mode = data.Mode;
            Pro.EventMode = data.EventMode;
            Pro.EventCt = data.EventCt;
            Pro.EventTp = data.EventTp;
            Pro.UserHit = data.UserHit;
            Pro.TotalRot = data.TotalRot;
            Pro.Set_Intebal = data.Set_Intebal;
            Pro.Set_Speed = data.Set_Speed;
            Pro.Rot = data.Rot;
            Pro.Table = data.Table;
            Pro.Table_Max = data.Table_Max;
            Pro.Intebal_Tp = data.Intebal_Tp;
            Pro.Intebal_Ct = data.Intebal_Ct;
            Pro.Set0 = data.Set0;
            Pro.Set1 = data.Set1;
            Pro.Set2 = data.Set2;
            Pro.Set3 = data.Set3;
            Pro.Set4 = data.Set4;
            Pro.Rnd = data.Rnd;
            Pro.Start = data.Start;
            Pro.Bet = data.Bet;
        }
    }

    /// <summary>
    /// Returns the Pay.DATA_ value paired with the Pay.TDATA_ constant that equals a. Case labels
    /// require those TDATA_ members to be compile-time constants with distinct values. An a that
    /// matches no case falls through with c still 0, so the result is 0.
    /// </summary>
    private int PayValue(int a)
    {
        int c = 0;
        switch(a)
        {
            case Pay.TDATA_1000000: c = Pay.DATA_1000000; break;
            case Pay.TDATA_800000: c = Pay.DATA_800000; break;
            case Pay.TDATA_600000: c = Pay.DATA_600000; break;
            case Pay.TDATA_500000: c = Pay.DATA_500000; break;
            case Pay.TDATA_400000: c = Pay.DATA_400000; break;
            case Pay.TDATA_300000: c = Pay.DATA_300000; break;
            case Pay.TDATA_250000: c = Pay.DATA_250000; break;
            case Pay.TDATA_200000: c = Pay.DATA_200000; break;
            case Pay.TDATA_150000: c = Pay.DATA_150000; break;
            case Pay.TDATA_125000: c = Pay.DATA_125000; break;
            case Pay.TDATA_100000: c = Pay.DATA_100000; break;
            case Pay.TDATA_80000: c = Pay.DATA_80000; break;
            case Pay.TDATA_75000: c = Pay.DATA_75000; break;
            case Pay.TDATA_62500: c = Pay.DATA_62500; break;
            case Pay.TDATA_60000: c = Pay.DATA_60000; break;
            case Pay.TDATA_50000: c = Pay.DATA_50000; break;
            case Pay.TDATA_40000: c = Pay.DATA_40000; break;
            case Pay.TDATA_37500: c = Pay.DATA_37500; break;
            case Pay.TDATA_30000: c = Pay.DATA_30000; break;
            case Pay.TDATA_25000: c = Pay.DATA_25000; break;
            case Pay.TDATA_20000: c = Pay.DATA_20000; break;
            case Pay.TDATA_15000: c = Pay.DATA_15000; break;
            case Pay.TDATA_12500: c = Pay.DATA_12500; break;
            case Pay.TDATA_12000: c = Pay.DATA_12000; break;
            case Pay.TDATA_10000: c = Pay.DATA_10000; break;
            case Pay.TDATA_9000: c = Pay.DATA_9000; break;
            case Pay.TDATA_7500: c = Pay.DATA_7500; break;
            case Pay.TDATA_6250: c = Pay.DATA_6250; break;
            case Pay.TDATA_6000: c = Pay.DATA_6000; break;
            case Pay.TDATA_5000: c = Pay.DATA_5000; break;
            case Pay.TDATA_4500: c = Pay.DATA_4500; break;
            case Pay.TDATA_4000: c = Pay.DATA_4000; break;
            case Pay.TDATA_3750: c = Pay.DATA_3750; break;
            case Pay.TDATA_3200: c = Pay.DATA_3200; break;
            case Pay.TDATA_3000: c = Pay.DATA_3000; break;
            case Pay.TDATA_2500: c = Pay.DATA_2500; break;
            case Pay.TDATA_2400: c = Pay.DATA_2400; break;
            case Pay.TDATA_2250: c = Pay.DATA_2250; break;
            case Pay.TDATA_2000: c = Pay.DATA_2000; break;
            case Pay.TDATA_1600: c = Pay.DATA_1600; break;
            case Pay.TDATA_1500: c = Pay.DATA_1500; break;
            case Pay.TDATA_1250: c = Pay.DATA_1250; break;
            case Pay.TDATA_1200: c = Pay.DATA_1200; break;
            case Pay.TDATA_1000: c = Pay.DATA_1000; break;
            case Pay.TDATA_800: c = Pay.DATA_800; break;
            case Pay.TDATA_750: c = Pay.DATA_750; break;
            case Pay.TDATA_600: c = Pay.DATA_600; break;
            case Pay.TDATA_500: c = Pay.DATA_500; break;
            case Pay.TDATA_400: c = Pay.DATA_400; break;
            case Pay.TDATA_300: c = Pay.DATA_300; break;
            case Pay.TDATA_250: c = Pay.DATA_250; break;
            case Pay.TDATA_200: c = Pay.DATA_200; break;
            case Pay.TDATA_100: c = Pay.DATA_100; break;
        }
        return(c);
    }
    /// <summary>
    /// Returns an integer from a to b inclusive. The int overload of Random.Range excludes its
    /// upper bound, so b+1 is passed to make b reachable; for a=1 and b=6 the draw covers 1 to 6.
    /// When a equals b, no draw happens. With a greater than b, every draw is at most a, so the
    /// first clamp gives a and the second gives b.
    /// </summary>
    public static int IntRand(int a,int b)
    {
        int c = a;
        if(a == b) c = a;
        else c = UnityEngine.Random.Range(a,b+1);
        if(c <= a) c = a;
        if(c >= b) c = b;
        return(c);
    }

    /// <summary>
    /// Swaps the 3D camera and fish UI for the video player and hides the three TITLE objects. It
    /// stores a % 3 as the title choice and resets the video counter. C# keeps the sign of a in %,
    /// so a=7 gives 1 but a=-1 gives -1. The VideoTitle.Start guard makes a repeat call while it is
    /// set change nothing.
    /// </summary>
    public static void VideoTitleStart(int a,bool b)
    {
        if(!VideoTitle.Start)
        {
            VideoTitle.NewTp = a % 3;
            VideoTitle.Ct = 0;
            // GameObject.Find only locates active objects, so the parents UI_3DCAM, UI_FISH, VIDEO
            // and MTITLE must be active. Their children are reached with transform.Find, which
            // also finds inactive children.
            GameObject.Find("UI_3DCAM").transform.Find("3DCAM").gameObject.SetActive(false);
            GameObject.Find("UI_FISH").transform.Find("UI_FISH_000").gameObject.SetActive(false);
            GameObject.Find("UI_FISH").transform.Find("UI_FISH_001").gameObject.SetActive(false);
            GameObject.Find("UI_FISH").transform.Find("UI_FISH_002").gameObject.SetActive(false);
            GameObject.Find("UI_FISH").transform.Find("UI_FISH_003").gameObject.SetActive(false);
            GameObject.Find("VIDEO").transform.Find("VIDEO_PLAYER").gameObject.SetActive(true);
            GameObject.Find("VIDEO").transform.Find("VIDEO_DRAW").gameObject.SetActive(true);
            GameObject.Find("MTITLE").transform.Find("TITLE_000").gameObject.SetActive(false);
            GameObject.Find("MTITLE").transform.Find("TITLE_001").gameObject.SetActive(false);
            GameObject.Find("MTITLE").transform.Find("TITLE_002").gameObject.SetActive(false);
            VideoTitle.Start = true;
        }
    }

    /// <summary>
    /// Puts the big drop at x=880 with a speed of 2.2 per BigDropUpdate call and starts the first
    /// jackpot sound unless it is already playing. It then shows BIG_DROP and sets Sh last. It does
    /// not touch Game.BigEvent.
    /// </summary>
    public static void BigDropSetStart()
    {
        if(!BigDropData.Sh)
        {
            BigDropData.x = 880f;
            BigDropData.y = 0f;
            BigDropData.ax = 2.2f;
            BigDropData.Tp = 0;
            if(!sJackpot_0.Source.isPlaying) sJackpot_0.Source.Play();
            GameObject.Find("MAIN_OBJECT").transform.Find("BIG_DROP").gameObject.SetActive(true);
            BigDropData.Sh = true;
        }
    }

    /// <summary>
    /// Starts the same animation without raising Game.BigEvent. BigDropUpdate still sets
    /// Game.BigEvent to false when the drop finishes.
    /// </summary>
    public static void SubBigDropStart()
    {
        if(!BigDropData.Sh)
        {
            BigDropSetStart();
        }
    }

    /// <summary>
    /// Raises Game.BigEvent, then starts the drop. The Sh check means a call during a running drop
    /// neither sets the flag nor restarts the animation.
    /// </summary>
    public static void BigDropStart()
    {
        if(!BigDropData.Sh)
        {
            Game.BigEvent = true;
            BigDropSetStart();
        }
    }

    /// <summary>
    /// Stage 0 slides x left by ax on each call. Going from 880 at 2.2 per step, x passes -960
    /// after about 837 calls (1840 / 2.2 ≈ 836.4). The following call moves to stage 1 and launches
    /// the drop group.
    /// </summary>
    void BigDropUpdate()
    {
        if(BigDropData.Sh)
        {
            switch(BigDropData.Tp)
            {
                case 0:
                if(BigDropData.x > -960f)
                {
                    BigDropData.x -= BigDropData.ax;
                }
                else
                {
                    // Tp is advanced here so this branch, and with it the group restart, runs only
                    // once.
                    BigDropData.Tp++;
                    BigDropGroupRestart();
                }
                break;

                // Stage 1 waits for the sound begun in BigDropSetStart to end, replays it once and
                // moves on. Stage 2 waits for that replay to end, then clears Sh, Game.BigEvent
                // and Tp, so the next start begins at stage 0.
                case 1:
                if(!sJackpot_0.Source.isPlaying)
                {
                    sJackpot_0.Source.Play();
                    BigDropData.Tp++;
                }
                break;

                case 2:
                if(!sJackpot_0.Source.isPlaying)
                {
                    Game.BigEvent = false;
                    BigDropData.Sh = false;
                    BigDropData.Tp = 0;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Arms each of the 25 BIG_DROP_GROUP slots that is not already flying, with a size of 32 to
    /// 256 and a rightward speed of 3.2 to 4.4. Start x is staggered by index as -(768 + 64r), with
    /// r between i and i+1.5. Slot 0 starts between -768 and -864 and slot 24 between -2304 and
    /// -2400, so higher slots reach the screen later.
    /// </summary>
    void BigDropGroupStart()
    {
        for(int i=0;i<25;i++)
        {
            if(!BigDrop.Sh[i])
            {
                BigDrop.Size[i] = UnityEngine.Random.Range(32f,256f);
                BigDrop.x[i] = -(768f+(64*UnityEngine.Random.Range(i,i+1.5f)));
                BigDrop.y[i] = UnityEngine.Random.Range(-320f,320f);
                BigDrop.ax[i] = UnityEngine.Random.Range(3.2f,4.4f);
                GameObject.Find("BIG_DROP_GROUP").transform.Find("BIG_DROP_GROUP_" + i.ToString("000")).gameObject.SetActive(true);
                BigDrop.Sh[i] = true;
            }
        }
    }

    /// <summary>
    /// Same setup as BigDropGroupStart, again only for idle slots. BigDropUpdate calls it once the
    /// big drop has crossed to x -960.
    /// </summary>
    void BigDropGroupRestart()
    { 
        for(int i=0;i<25;i++)
        {
            if(!BigDrop.Sh[i])
            {
                BigDrop.Size[i] = UnityEngine.Random.Range(32f,256f);
                BigDrop.x[i] = -(768f+(64*UnityEngine.Random.Range(i,i+1.5f)));
                BigDrop.y[i] = UnityEngine.Random.Range(-320f,320f);
                BigDrop.ax[i] = UnityEngine.Random.Range(3.2f,4.4f);
                GameObject.Find("BIG_DROP_GROUP").transform.Find("BIG_DROP_GROUP_" + i.ToString("000")).gameObject.SetActive(true);
                BigDrop.Sh[i] = true;
            }
        }
    }

    /// <summary>
    /// Moves each flying drop right by its speed until x reaches 880, then frees the slot by
    /// clearing Sh. A drop starting at -768 with speed 4.4 takes about 375 calls (1648 / 4.4). The
    /// scene objects are not deactivated in this method.
    /// </summary>
    void BigDropGroupUpdate()
    {
        for(int i=0;i<25;i++)
        {
            if(BigDrop.Sh[i])
            {
                if(BigDrop.x[i] < 880f)
                {
                    BigDrop.x[i] += BigDrop.ax[i];
                }
                else
                {
                    BigDrop.Sh[i] = false;
                }
            }
        }
    }

    /// <summary>
    /// Fills every idle slot of the 25 water drops. Each gets x 800 to 1280 to the right, y ±320, a
    /// leftward speed of 2.2 to 3.5 and a bob timer of 5 to 19, since the int Range excludes 20. Ch
    /// is not set, so each slot's first bob direction is whatever it last held. There is no overall
    /// guard, so calling this again mid-effect resets WaterDropData to stage 0 with a zero timer.
    /// </summary>
    public static void WaterDropStart()
    {
        for(int i=0;i<25;i++)
        {
            if(!WaterDrop.Sh[i])
            {
                WaterDrop.Size[i] = UnityEngine.Random.Range(80f,380f);
                WaterDrop.x[i] = UnityEngine.Random.Range(800f,1280f);
                WaterDrop.y[i] = UnityEngine.Random.Range(-320f,320f);
                WaterDrop.ax[i] = UnityEngine.Random.Range(2.2f,3.5f);
                WaterDrop.Timer[i] = UnityEngine.Random.Range(5,20);
                WaterDrop.Ani[i] = 0;
                GameObject.Find("WATER_GROUP").transform.Find("WATER_DROP_" + i.ToString("000")).gameObject.SetActive(true);
                WaterDrop.Sh[i] = true;
            }
        }
        if(!sJackpot_1.Source.isPlaying) sJackpot_1.Source.Play();
        Game.BigEvent = true;
        WaterDropData.Tp = 0;
        WaterDropData.Timer = 0;
        WaterDropData.Sh = true;
    }

    /// <summary>
    /// Each active drop bobs one unit per call in the direction Ch selects. Its timer counts up and
    /// flips Ch once it passes 30. A timer starting at 5 to 19 therefore gives 12 to 26 calls per
    /// direction, and each flip draws a fresh start value.
    /// </summary>
    void WaterDropUpdate()
    {
        for(int i=0;i<25;i++)
        {
            if(WaterDrop.Sh[i])
            {
                if(WaterDrop.Sh[i])
                {
                    WaterDrop.Timer[i]++;
                    if(WaterDrop.Ch[i])
                    {
                        WaterDrop.y[i]++;
                    }
                    else
                    {
                        WaterDrop.y[i]--;
                    }
                    if(WaterDrop.Timer[i] > 30)
                    {
                        WaterDrop.Timer[i] = UnityEngine.Random.Range(5,20);
                        if(WaterDrop.Ch[i])
                        {
                            WaterDrop.Ch[i] = false;
                        }
                        else
                        {
                            WaterDrop.Ch[i] = true;
                        }
                    }

                    // Drops move left until x passes -800. While WaterDropData.Sh is set, a drop
                    // that leaves is respawned on the right with new random values. Once the
                    // effect has ended it is simply freed, so the drops drain off screen after the
                    // timed stage.
                    if(WaterDrop.x[i] > -800f)
                    {
                        WaterDrop.x[i] -= WaterDrop.ax[i];
                    }
                    else
                    {
                        if(!WaterDropData.Sh)
                        {
                            WaterDrop.Sh[i] = false;
                        }
                        else
                        {
                            WaterDrop.Size[i] = UnityEngine.Random.Range(80f,380f);
                            WaterDrop.x[i] = UnityEngine.Random.Range(800f,1280f);
                            WaterDrop.y[i] = UnityEngine.Random.Range(-320f,320f);
                            WaterDrop.ax[i] = UnityEngine.Random.Range(2.2f,3.5f);
                            WaterDrop.Timer[i] = UnityEngine.Random.Range(5,20);
                            WaterDrop.Ani[i] = 0;
                        }
                    }
                }
            }
        }
        // Stage 0 waits for the jackpot sound from WaterDropStart to end and replays it. Stage 1
        // then counts up to 161 calls, until Timer passes 160, before clearing Game.BigEvent and
        // WaterDropData.Sh.
        if(WaterDropData.Sh)
        {
            switch(WaterDropData.Tp)
            {
                case 0:
                if(!sJackpot_1.Source.isPlaying)
                {
                    sJackpot_1.Source.Play();
                    WaterDropData.Tp = 1;
                }
                break;

                case 1:
                WaterDropData.Timer++;
                if(WaterDropData.Timer > 160)
                {
                    Game.BigEvent = false;
                    WaterDropData.Tp = 0;
                    WaterDropData.Timer = 0;
                    WaterDropData.Sh = false;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Places five ships in an arrowhead on the left: the rear pair at x -256 and y ±256, the
    /// middle pair at -192 and ±128, and the leader at -128, 0. Size starts at 64. It then starts
    /// the first ship sound, raises Game.BigEvent and shows each ship with its wing. ShipUpdate
    /// grows them, fires two volleys and shrinks them away.
    /// </summary>
    public static void ShipStart()
    {
        if(!Ship.Sh)
        {
            Ship.x[0] = -256f;
            Ship.y[0] = 256f;
            Ship.x[1] = -256f;
            Ship.y[1] = -256f;
            Ship.x[2] = -192f;
            Ship.y[2] = 128f;
            Ship.x[3] = -192f;
            Ship.y[3] = -128f;
            Ship.x[4] = -128f;
            Ship.y[4] = 0f;
            Ship.Size = 64f;
            Ship.Tp = 0;
            Ship.Timer = 0;
            if(!sShipStart.Source[0].isPlaying) sShipStart.Source[0].Play();
            Game.BigEvent = true;
            GameObject.Find("SHIP").transform.Find("SHIP_000").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_001").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_002").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_003").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_004").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_WING_000").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_WING_001").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_WING_002").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_WING_003").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_WING_004").gameObject.SetActive(true);
            Ship.Sh = true;
        }
    }

    /// <summary>
    /// Places the five bombs 128 lower in x than the matching ship start positions and resets the
    /// bomb frame and timer. It is skipped while a volley is still shown, so it can only rearm
    /// after a volley clears ShipBomb.Sh.
    /// </summary>
    public static void ShipBombStart()
    {
        if(!ShipBomb.Sh)
        {
            ShipBomb.x[0] = -384f;
            ShipBomb.y[0] = 256f;
            ShipBomb.x[1] = -384f;
            ShipBomb.y[1] = -256f;
            ShipBomb.x[2] = -320f;
            ShipBomb.y[2] = 128f;
            ShipBomb.x[3] = -320f;
            ShipBomb.y[3] = -128f;
            ShipBomb.x[4] = -256f;
            ShipBomb.y[4] = 0f;
            ShipBomb.Ani = 0;
            ShipBomb.Timer = 0;
            GameObject.Find("SHIP").transform.Find("SHIP_BOMB_000").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_BOMB_001").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_BOMB_002").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_BOMB_003").gameObject.SetActive(true);
            GameObject.Find("SHIP").transform.Find("SHIP_BOMB_004").gameObject.SetActive(true);
            ShipBomb.Sh = true;
        }
    }

    /// <summary>
    /// Stage machine on Ship.Tp. Stage 0 replays the first ship sound whenever it finishes and
    /// grows Size by 0.8 per call. Going from 64 to 256 takes about 240 calls ((256 - 64) / 0.8).
    /// </summary>
    void ShipUpdate()
    {
        if(Ship.Sh)
        {
            switch(Ship.Tp)
            {
                case 0:
                if(!sShipStart.Source[0].isPlaying) sShipStart.Source[0].Play();
                Ship.Size += 0.8f;
                if(Ship.Size >= 256f)
                {
                    Ship.Tp++;
                }
                break;

                // Stage 1 lasts a single call: it starts the second ship sound and the fire sound,
                // launches the first volley and moves on.
                case 1:
                if(!sShipStart.Source[1].isPlaying) sShipStart.Source[1].Play();
                if(!sFire.Source.isPlaying) sFire.Source.Play();
                ShipBombStart();
                Ship.Tp++;
                break;

                // The bomb frame advances only every third call, when Timer passes 2. Getting Ani
                // past 60 takes 61 steps, about 183 calls, and frame 25 adds sound partway
                // through. When the volley ends, ShipBomb.Sh is cleared so stage 4 can rearm the
                // bombs.
                case 2:
                ShipBomb.Timer++;
                if(ShipBomb.Timer > 2)
                {
                    ShipBomb.Ani++;
                    if(ShipBomb.Ani == 25)
                    {
                        // Stop followed by Play restarts this sound from its beginning even while
                        // it is still playing.
                        sShipStart.Source[0].Stop();
                        sShipStart.Source[0].Play();
                        if(!sFire.Source.isPlaying) sFire.Source.Play();
                    }
                    if(ShipBomb.Ani > 60)
                    {
                        if(!sShipStart.Source[1].isPlaying) sShipStart.Source[1].Play();
                        Ship.Tp++;
                        ShipBomb.Ani = 0;
                        ShipBomb.Sh = false;
                    }
                    ShipBomb.Timer = 0;
                }
                break;

                // Stage 3 pauses 31 calls between volleys. It reuses ShipBomb.Timer as the
                // counter, which starts from 0 because stage 2 reset it when the volley ended.
                case 3:
                ShipBomb.Timer++;
                if(ShipBomb.Timer > 30)
                {
                    Ship.Tp++;
                    ShipBomb.Timer = 0;
                    ShipBomb.Ani = 0;
                    ShipBomb.Sh = false;
                }
                break;

                // Stage 4 launches the second volley. The two ship sounds are used the other way
                // round from stages 1 and 2.
                case 4:
                if(!sShipStart.Source[0].isPlaying) sShipStart.Source[0].Play();
                ShipBombStart();
                if(!sFire.Source.isPlaying) sFire.Source.Play();
                Ship.Tp++;
                break;

                case 5:
                ShipBomb.Timer++;
                if(ShipBomb.Timer > 2)
                {
                    ShipBomb.Ani++;
                    if(ShipBomb.Ani == 25)
                    {
                        if(!sShipStart.Source[1].isPlaying) sShipStart.Source[1].Play();
                        if(!sFire.Source.isPlaying) sFire.Source.Play();
                    }
                    if(ShipBomb.Ani > 60)
                    {
                        if(!sShipStart.Source[0].isPlaying) sShipStart.Source[0].Play();
                        Ship.Tp++;
                        ShipBomb.Ani = 0;
                        ShipBomb.Sh = false;
                    }
                    ShipBomb.Timer = 0;
                }
                break;

                // Stage 6 shrinks Size by 1.5 per call until it reaches 0.5 or less, about 171
                // calls from 256 ((256 - 0.5) / 1.5 ≈ 170.3).
                case 6:
                Ship.Size -= 1.5f;
                if(Ship.Size <= 0.5f)
                {
                    Ship.Tp++;
                }
                break;

                case 7:
                // Stage 5 already cleared ShipBomb.Sh, so this normally finishes on its first
                // call. Resetting Tp to 0 makes the next ShipStart begin with growth.
                if(!ShipBomb.Sh)
                {
                    Game.BigEvent = false;
                    Ship.Tp = 0;
                    Ship.Sh = false;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Arms each idle slot of 40 fish. Even slots get Ch true and start above the screen at y 512
    /// to 800; odd slots start below at y -800 to -512. Each also gets x -512 to 420, a vertical
    /// speed of 2 to 4, frame 0 to 7 and Tp 0 to 2, because the int Range excludes its max. Slots
    /// already active keep their state. Afterwards it raises Game.BigEvent and arms FishGroupData
    /// at stage 0.
    /// </summary>
    public static void FishGroupStart()
    {
        for(int i=0;i<40;i++)
        {
            if(!FishGroup.Sh[i])
            {
                if(i % 2 == 0)
                {
                    FishGroup.Ch[i] = true;
                }
                else
                {
                    FishGroup.Ch[i] = false;
                }
                FishGroup.y[i] = 0;
                if(FishGroup.Ch[i])
                {
                    FishGroup.y[i] = UnityEngine.Random.Range(512f,800f);
                }
                else
                {
                    FishGroup.y[i] = -UnityEngine.Random.Range(512f,800f);
                }
                FishGroup.x[i] = UnityEngine.Random.Range(-512f,420f);
                FishGroup.ay[i] = UnityEngine.Random.Range(2f,4f);
                FishGroup.Ani[i] = UnityEngine.Random.Range(0,8);
                FishGroup.Tp[i] = UnityEngine.Random.Range(0,3);
                GameObject.Find("FISH_GROUP").transform.Find("FISH_GROUP_" + i.ToString("000")).gameObject.SetActive(true);
                FishGroup.Sh[i] = true;
            }
        }
        Game.BigEvent = true;
        FishGroupData.Tp = 0;
        FishGroupData.Timer = 0;
        FishGroupData.Sh = true;
        // The volume is set before Play is checked, so the 0.6 level also applies if this sound is
        // already playing.
        sJackpot_3.Source.volume = 0.6f;
        if(!sJackpot_3.Source.isPlaying) sJackpot_3.Source.Play();
    }
}
