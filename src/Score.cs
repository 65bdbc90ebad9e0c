/// <summary>
/// Static-only holder of eight int score fields, each starting at 0, shared globally.
/// </summary>
public struct Score
{
    public static int Credit;
    public static int Spin;
    public static int Gift;
    public static int Win;
    public static int TotalCredit;
    public static int TotalGift;
    public static int AllTotalCredit;
    public static int AllTotalGift;
}
