/// <summary>
/// Fixed layout values for an 8 by 8 grid: block size and gap with their halves, board size with
/// its center, and a source count.
/// </summary>
public class Constants
{
    public const int GameWidth = 8;
    public const int GameHeight = 8;

    public const float BlockSize = 1.28f;
    public const float BlockSizeHalf = BlockSize * 0.5f;

    public const float BlockGap = 0.1f;
    public const float BlockGapHalf = BlockGap * 0.5f;

    public const float BoardWidth = 11.14f;
    public const float BoardHeight = 11.14f;

    public const float BoardHorizontalCenter = BoardWidth * 0.5f;
    public const float BoardVerticalCenter = BoardHeight * 0.5f;

    public const int SourceCount = 4;
}
