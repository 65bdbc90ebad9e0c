/*
 * Gives each sound effect a global slot: each of the 23 structs holds one static AudioClip and one
 * static AudioSource, both null until other code assigns them. Because the fields are static,
 * every name has a single clip and a single source for the whole process, and values of the
 * structs carry no data. All 23 share the same two-field shape, so adding a sound means adding
 * another struct in this form.
 */
using UnityEngine;

public struct sCoin
{
    public static AudioClip sClip;
	/// <summary>
	/// After the source's GameObject is destroyed, Source still holds the reference but compares
	/// equal to null through Unity's == overload.
	/// </summary>
	public static AudioSource Source;
}

public struct sDragon
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sFire
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sFireUi
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sGlassBomb
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHitBell
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_0
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_1
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_2
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_3
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_4
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_5
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sHit_Big_6
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
/// <summary>
/// The sJackpot structs use the suffixes 0, 1, 3, 4 and 5.
/// </summary>
public struct sJackpot_0
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sJackpot_1
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sJackpot_3
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sJackpot_4
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sJackpot_5
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sPin
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sReelStart
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sSharkBomb
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sSmallFish
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
public struct sWaterDrop
{
    public static AudioClip sClip;
	public static AudioSource Source;
}
