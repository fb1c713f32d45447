/*
 * Mouse states valued 0, 1, 2, 8 and 16, each nonzero value being a separate bit.
 */
namespace GarvaFen
{
    public enum ALGUIBaseMouseStat
    {
        NORMAL = 0,
        OVER = 1,
        DOWN = 2,
        FOCUS = 8,
        DRAG_OVER = 0x10
    }
}
