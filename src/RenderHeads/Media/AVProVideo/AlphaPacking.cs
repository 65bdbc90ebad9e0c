/*
 * Enum of three packing layouts; None comes first, so it is 0.
 */
namespace RenderHeads.Media.AVProVideo
{
    public enum AlphaPacking
    {
		None,
		TopBottom,
		LeftRight,
    }
}
