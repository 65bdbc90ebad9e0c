/*
 * Static-only holder of four flags and six int fields, all starting false or 0.
 */
using UnityEngine;

public struct Rich
{
	public static bool Sh;
	public static bool Ch;
	public static bool Mode;
	public static bool Start;

	public static int Tb;
	public static int Tp;
	public static int Ct;
	public static int Cnt;
	public static int Next;
	public static int Max;
}
