/// <summary>
/// Panel button requests: JG_BTN raises a flag and jgMain's Update clears it once handled.
/// </summary>
public struct Button
{
	public static bool Bet_50;
	public static bool Bet_100;
	public static bool Bet_200;
	public static bool Bet_250;
	public static bool Bet_500;
	public static bool Menu;
	public static bool Clear;
	public static bool Exit;
	public static bool Ranking;
	public static bool AddCredit_1;
	public static bool AddCredit_3;
	public static bool AddCredit_5;
	public static bool AddCredit_10;
	public static bool Spin;
	public static bool AllSpin;
	public static bool Auto_Start;
	public static bool Start;
	public static bool Stop;
	public static bool Credit;
}
