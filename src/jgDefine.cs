/*
 * Declares shared global state as value-type structs holding only static fields, so each struct is
 * one process-wide record that any script reads and writes directly, as the ranking labels use
 * Ranking and the ship wing uses Ship. Arrays within a struct are sized alike, and shown readers
 * pair them by index, such as Ship.x[4] with Ship.y[4]. Static initializers run once before first
 * use, leaving textures, clips and sources null and numbers zero or false until other code assigns
 * them. Fixed lookup tables follow, then three serializable classes carrying per-player score,
 * table and setting data.
 */
using UnityEngine;

/// <summary>
/// Texture banks with every slot null at start; a reader such as JG_SHIPWING_004 assigns vgShip[1]
/// straight to a material, so the slot must be filled before its first frame or the material gets
/// no texture.
/// </summary>
public struct jgImage
{
    public static Texture vgBigDrop;

    /// <summary>
    /// The first dimension, 11, equals the second dimension of the Reel grids, and an index outside
    /// 0..10 or 0..29 throws IndexOutOfRangeException.
    /// </summary>
    public static Texture[,] vgReel = new Texture[11, 30];
    public static Texture[,] vgFish = new Texture[4, 10];
    public static Texture[,] vgUiFish = new Texture[4, 10];
    public static Texture[,] vgShark = new Texture[3, 20];
    public static Texture[,] vgEffect = new Texture[8, 100];
    public static Texture[,] vgRay = new Texture[3, 18];

    public static Texture[] vgDolphin = new Texture[50];
    public static Texture[] vgHitLine = new Texture[12];
    public static Texture[] vgFever = new Texture[6];
    public static Texture[] vgSideFever = new Texture[6];
    public static Texture[] vgWaterDrop = new Texture[16];
    public static Texture[] vgShip = new Texture[2];
    public static Texture[] vgShipBomb = new Texture[61];
    public static Texture[] vgFishGroup = new Texture[21];
    public static Texture[] vgUiBubble = new Texture[32];
    public static Texture[] vgDrop = new Texture[30];
    public static Texture[] vgSmallFish = new Texture[48];
}

/// <summary>
/// Each audio group pairs a clip slot with a source slot of the same index; lengths differ by group
/// (5, 2, 5, 5 and 50), so an index valid for sTik can throw for the others.
/// </summary>
public struct sReelStop
{
    public static AudioClip[] sClip = new AudioClip[5];
    public static AudioSource[] Source = new AudioSource[5];
}

public struct sShipStart
{
    public static AudioClip[] sClip = new AudioClip[2];
    public static AudioSource[] Source = new AudioSource[2];

}
public struct sWinCoin
{
    public static AudioClip[] sClip = new AudioClip[5];
    public static AudioSource[] Source = new AudioSource[5];
}
public struct sHitStop
{
    public static AudioClip[] sClip = new AudioClip[5];
    public static AudioSource[] Source = new AudioSource[5];
}
public struct sTik
{
    public static AudioClip[] sClip = new AudioClip[50];
    public static AudioSource[] Source = new AudioSource[50];
}

/// <summary>
/// Reel state kept in [4, 11] grids, so the first index runs 0 to 3 and the second 0 to 10; Side,
/// Type and Pos are single values shared by all cells.
/// </summary>
public struct Reel
{
    public static bool Side;
    public static int Type;
    public static int Pos;

    public static bool[,] Sh = new bool[4, 11];
    public static float[,] Upsize = new float[4, 11];
    public static float[,] Upscale = new float[4, 11];
    public static float[,] Upsize2 = new float[4, 11];
    public static float[,] Downsize = new float[4, 11];
    public static float[,] Downscale = new float[4, 11];
    public static float[,] Downsize2 = new float[4, 11];
    public static float[,] x = new float[4, 11];
    public static float[,] y = new float[4, 11];
    public static float[,] Alpha = new float[4, 11];
    public static int[,] Num = new int[4, 11];
    public static int[,] Tp = new int[4, 11];
    public static int[,] Ani = new int[4, 11];
}
/// <summary>
/// One entry per row of the Reel grids: every array has length 4, equal to Reel's first dimension.
/// </summary>
public struct ReelData
{
    public static bool Event;
    public static int Mode;

    public static bool[] Sh = new bool[4];
    public static bool[] Ch = new bool[4];
    public static bool[] EventHit = new bool[4];
    public static float[] ax = new float[4];
    public static float[] Delay = new float[4];
    public static float[] Timer = new float[4];
    public static int[] Tp = new int[4];
    public static int[] Ct = new int[4];
}
/// <summary>
/// Same layout as HitReel, one Sh flag and Tp plus four-slot arrays, but separate storage, so
/// writes to one never show up in the other.
/// </summary>
public struct JackpotReel
{
    public static bool Sh;
    public static int Tp;
    public static bool[] Ch = new bool[4];
    public static float[] x = new float[4];
    public static float[] y = new float[4];
    public static int[] Ani = new int[4];
}

public struct HitReel
{
    public static bool Sh;
    public static int Tp;
    public static bool[] Ch = new bool[4];
    public static float[] x = new float[4];
    public static float[] y = new float[4];
    public static int[] Ani = new int[4];
}

/// <summary>
/// Three background slots, each a visibility flag and a y position.
/// </summary>
public struct BackGround
{
    public static bool[] Sh = new bool[3];
    public static float[] y = new float[3];
}

/// <summary>
/// Six slots; Pos is a bool array despite x and y holding the float coordinates.
/// </summary>
public struct UiFish
{
    public static bool[] Sh = new bool[6];
    public static bool[] Pos = new bool[6];
    public static float[] x = new float[6];
    public static float[] y = new float[6];
    public static float[] Angle = new float[6];
    public static float[] pAngle = new float[6];
    public static float[] Speed = new float[6];
    public static int[] Tp = new int[6];
    public static int[] Ani = new int[6];
    public static int[] Timer = new int[6];
}


/// <summary>
/// x and y hold five points; JG_SHIPWING_004 reads point 4 and half of Size, and hides itself for
/// good once Sh goes false.
/// </summary>
public struct Ship
{
    public static bool Sh;
    public static bool[] Ch = new bool[5];
    public static float[] x = new float[5];
    public static float[] y = new float[5];
    public static float Size;
    public static float Alpha;
    public static float Angle;
    public static int Ct;
    public static int Tp;
    public static int Ani;
    public static int Timer;
}
/// <summary>
/// Five points laid out like Ship.x and Ship.y, with one shared Ani and Timer rather than one per
/// point.
/// </summary>
public struct ShipBomb
{
    public static bool Sh;
    public static bool[] Ch = new bool[5];
    public static float[] x = new float[5];
    public static float[] y = new float[5];
    public static int Ani;
    public static int Timer;
}

/// <summary>
/// Fixed pool of 25 slots; nothing grows it, so index 25 or above throws.
/// </summary>
public struct BigDrop
{
    public static bool[] Sh = new bool[25];
    public static float[] x = new float[25];
    public static float[] y = new float[25];
    public static float[] ax = new float[25];
    public static float[] Size = new float[25];
    public static int[] Ani = new int[25];
    public static int[] Timer = new int[25];
}

/// <summary>
/// Same 25-slot layout as BigDrop plus a Ch flag per slot.
/// </summary>
public struct WaterDrop
{
    public static bool[] Sh = new bool[25];
    public static bool[] Ch = new bool[25];
    public static float[] x = new float[25];
    public static float[] y = new float[25];
    public static float[] ax = new float[25];
    public static float[] Size = new float[25];
    public static int[] Ani = new int[25];
    public static int[] Timer = new int[25];
}

/// <summary>
/// 25-slot pool with both ax and ay, plus a single Rnd shared by every slot.
/// </summary>
public struct SharkGroup
{
    public static int Rnd;
    public static bool[] Sh = new bool[25];
    public static bool[] Ch = new bool[25];
    public static float[] x = new float[25];
    public static float[] y = new float[25];
    public static float[] ax = new float[25];
    public static float[] ay = new float[25];
    public static int[] Ani = new int[25];
    public static int[] Timer = new int[25];
}

/// <summary>
/// Three slots and the only struct here with a z coordinate per slot.
/// </summary>
public struct SharkGlass
{
    public static bool[] Sh = new bool[3];
    public static bool[] Ch = new bool[3];
    public static float[] x = new float[3];
    public static float[] y = new float[3];
    public static float[] z = new float[3];
    public static int[] Tp = new int[3];
}

/// <summary>
/// Ten-slot pool carrying both Ct and Tp per slot.
/// </summary>
public struct RayFish
{
    public static bool[] Sh = new bool[10];
    public static float[] x = new float[10];
    public static float[] y = new float[10];
    public static float[] ax = new float[10];
    public static float[] ay = new float[10];
    public static int[] Ct = new int[10];
    public static int[] Tp = new int[10];
    public static int[] Ani = new int[10];
    public static int[] Timer = new int[10];
}

/// <summary>
/// 40-slot pool; FishGroup below has the same size and fields except Ct.
/// </summary>
public struct DolphinGroup
{
    public static bool[] Sh = new bool[40];
    public static bool[] Ch = new bool[40];
    public static float[] x = new float[40];
    public static float[] y = new float[40];
    public static float[] ax = new float[40];
    public static float[] ay = new float[40];
    public static int[] Ct = new int[40];
    public static int[] Tp = new int[40];
    public static int[] Ani = new int[40];
    public static int[] Timer = new int[40];
}

public struct FishGroup
{
    public static bool[] Sh = new bool[40];
    public static bool[] Ch = new bool[40];
    public static float[] x = new float[40];
    public static float[] y = new float[40];
    public static float[] ax = new float[40];
    public static float[] ay = new float[40];
    public static int[] Tp = new int[40];
    public static int[] Ani = new int[40];
    public static int[] Timer = new int[40];
}

/// <summary>
/// Sh gates all eleven ranking labels; Value[0] to Value[9] feed ranks 1 to 10 and Total feeds the
/// TOTAL label, and values of 0 or below print with no number.
/// </summary>
public struct Ranking
{
    public static bool Sh;
    public static int Data;
    public static int Total;
    public static int[] Value = new int[10];
}
/// <summary>
/// Hit and Rot share one length, 6000, matching PlayerTableData, so an index valid here is valid
/// there.
/// </summary>
public struct Table
{	
    public static int[] Hit = new int[6000];
    public static int[] Rot = new int[6000];
}
/// <summary>
/// Global flags and counters; Name and sFever start null, not empty, and Data has 50 slots like
/// GameRand.Data.
/// </summary>
public struct Game
{
    public static bool Sh;
    public static bool Test;
    public static bool Start;
    public static bool SpinToCredit;
    public static bool BigEvent;
    public static bool Set;
    public static bool R;
    public static bool Change;
    public static int HitTp;
    public static int HitCt;
    public static int HitMax;
    public static int Fever;
    public static int ChangeTp;
    public static int RData;
    public static int Ct;
    public static int Tp;
    public static int SpinTimer;
    public static int Timer;
    public static System.String Name;
    public static System.String sFever;
    public static int[] Data = new int[50];
}

/// <summary>
/// Each of the four ReelTable arrays lists 0 to 10 exactly once in its own order, so
/// ReelTable_0.Data[1] is 10; an index outside 0..10 throws.
/// </summary>
public struct ReelTable_0
{
    public static int[] Data =
{
         0,10, 2, 8, 4, 1, 6, 7, 5, 9, 3
    };
}
public struct ReelTable_1
{
    public static int[] Data =
    {
          7,		9,	4,	10,	6,	5,	2,	1,	0,	8,	3
    };
}
public struct ReelTable_2
{
    public static int[] Data =
    {
          4,		2,	10,	1,	3,	8,	0,	6,	7,	9,	5
    };
}
public struct ReelTable_3
{
    public static int[] Data =
    {
          8,		2,	9,	5,	10,	7,	4,	1,	6	,0	,3
    };
}
/// <summary>
/// One flat array of 41 entries; the line breaks do not group them, so indexes run straight through
/// and Data[24] is 1, Data[25] is 200.
/// </summary>
public struct SpinTable
{
    public static int[] Data =
    {
        200,0,0,0,200,0,300,0,0,0,500,0,
         200,0,0,0,0,0,100,0,300,0,100,0,
         1,200,100,0,0,0,
         300,0,0,100,100,0,100,0,
         0,0,0
    };
}

/// <summary>
/// Row r of this 11 by 10 table holds every value 0..10 except r, so row 3 is 1,2,0,4,...,10 and
/// row 10 is 0 through 9.
/// </summary>
public struct NoReel
{
    public static int[,] Table =
    {
        { 1,2,3,4,5,6,7,8,9,10 },
        { 0,2,3,4,5,6,7,8,9,10 },
        { 1,0,3,4,5,6,7,8,9,10 },
        { 1,2,0,4,5,6,7,8,9,10 },
        { 1,2,3,0,5,6,7,8,9,10 },
        { 1,2,3,4,0,6,7,8,9,10 },
        { 1,2,3,4,5,0,7,8,9,10 },
        { 1,2,3,4,5,6,0,8,9,10 },
        { 1,2,3,4,5,6,7,0,9,10 },
        { 1,2,3,4,5,6,7,8,0,10 },
        { 0,1,2,3,4,5,6,7,8,9 }
    };
}

/// <summary>
/// Rows 0 to 3 are identical; in rows 4 to 10 the row's own number is replaced (by 9 in rows 4 to
/// 7, 4 in rows 8 and 9, 5 in row 10), so row r never contains r and all values lie in 4..10, e.g.
/// row 5 is 4,9,6,7,8,9,10,4,9,6.
/// </summary>
public struct NoReel2
{
    public static int[,] Table =
{
        { 4,5,6,7,8,9,10,4,5,6 },
		{ 4,5,6,7,8,9,10,4,5,6 },
		{ 4,5,6,7,8,9,10,4,5,6 },
		{ 4,5,6,7,8,9,10,4,5,6 },
		{ 9,5,6,7,8,9,10,9,5,6 },
		{ 4,9,6,7,8,9,10,4,9,6 },
		{ 4,5,9,7,8,9,10,4,5,9 },
		{ 4,5,6,9,8,9,10,4,5,6 },
		{ 4,5,6,7,4,9,10,4,5,6 },
		{ 4,5,6,7,8,4,10,4,5,6 },
		{ 4,5,6,7,8,9,5,4,5,6 }

};
}

/// <summary>
/// Row k of this 7 by 6 table lists 4 to 10 without 4 + k, so row 2 is 4,5,7,8,9,10; a row index
/// above 6 throws.
/// </summary>
public struct NoJokerBarReel
{
    public static int[,] Table =
{
        { 5,6,7,8,9,10 },
        { 4,6,7,8,9,10 },
        { 4,5,7,8,9,10 },
        { 4,5,6,8,9,10 },
        { 4,5,6,7,9,10 },
        { 4,5,6,7,8,10 },
        { 4,5,6,7,8,9 }
};
}

/// <summary>
/// Fifty ints and fifty floats, the same length as Game.Data.
/// </summary>
public struct GameRand
{
    public static int[] Data = new int[50];
    public static float[] fData = new float[50];
}


/// <summary>
/// Marks the class for .NET and Unity serializers; every field is an int, so unchecked arithmetic
/// past int.MaxValue (2,147,483,647) wraps negative without an error.
/// </summary>
[System.Serializable()]
class PlayerScoreData
{
    public int Credit;
    public int Spin;
    public int Gift;
    public int Win;
    public int TotalCredit;
    public int TotalGift;
    public int AllTotalCredit;
    public int AllTotalGift;
}

/// <summary>
/// Instance counterpart of the static Table with the same two 6000-length arrays, but each new
/// object allocates its own zeroed arrays.
/// </summary>
[System.Serializable()]
class PlayerTableData
{
    public int[] Hit = new int[6000];
    public int[] Rot = new int[6000];

}

/// <summary>
/// Flat settings record: one int per TDATA_ name, then flags, counters and five float Set values,
/// all 0, 0f or false until assigned.
/// </summary>
[System.Serializable()]
class PlayerProData
{
    public int TDATA_1000000;
    public int TDATA_800000 ;
    public int TDATA_600000;
    public int TDATA_500000 ;
    public int TDATA_400000 ;
    public int TDATA_300000 ;
    public int TDATA_250000 ;
    public int TDATA_200000 ;
    public int TDATA_150000 ;
    public int TDATA_125000 ;
    public int TDATA_100000 ;
    public int TDATA_80000 ;
    public int TDATA_75000 ;
    public int TDATA_62500 ;
    public int TDATA_60000 ;
    public int TDATA_50000 ;
    public int TDATA_40000 ;
    public int TDATA_37500 ;
    public int TDATA_30000 ;
    public int TDATA_25000 ;
    public int TDATA_20000 ;
    public int TDATA_15000 ;
    public int TDATA_12500 ;
    public int TDATA_12000 ;
    public int TDATA_10000 ;
    public int TDATA_9000 ;
    public int TDATA_7500 ;
    public int TDATA_6250 ;
    public int TDATA_6000 ;
    public int TDATA_5000 ;
    public int TDATA_4500 ;
    public int TDATA_4000 ;
    public int TDATA_3750 ;
    public int TDATA_3200 ;
    public int TDATA_3000 ;
    public int TDATA_2500 ;
    public int TDATA_2400 ;
    public int TDATA_2250 ;
    public int TDATA_2000 ;
    public int TDATA_1600 ;
    public int TDATA_1500 ;
    public int TDATA_1250 ;
    public int TDATA_1200; 
    public int TDATA_1000 ;
    public int TDATA_800; 
    public int TDATA_750 ;
    public int TDATA_600 ;
    public int TDATA_500 ;
    public int TDATA_400 ;
    public int TDATA_300 ;
    public int TDATA_250 ;
    public int TDATA_200 ;
    public int TDATA_100 ;
    
    /// <summary>
    /// Names such as Sh, Hit and Event repeat fields of the static structs, but these are
    /// per-instance fields and share no storage with them.
    /// </summary>
    public bool Sh;
    public bool Hit;
    public bool HitStart;
    public bool Hit_Intebal;
    public bool DragonStart;
    public bool Event;
    public bool Save;
    public bool Mode;
    public int EventMode;
    public int EventCt;
    public int EventTp;
    public int UserHit;
    public int TotalRot;
    public int Set_Intebal;
    public int Set_Speed;
    public int Rot;
    public int Table;
    public int Table_Max;
    public int Intebal_Tp;
    public int Intebal_Ct;
    public float Set0;
    public float Set1;
    public float Set2;
    public float Set3;
    public float Set4;
    public int Rnd;
    public int Start;
    public int Bet;
}

/// <summary>
/// Carries no state; Unity attaches a MonoBehaviour only when its class name matches the file name,
/// and the structs above work whether or not this component is in a scene.
/// </summary>
public class jgDefine : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
