/*
 * Three ways to express a GUI length, with PARENT_PERCENT as the zero default.
 */
namespace GarvaFen
{
    public enum ALGUILengthType
    {
        PARENT_PERCENT,
        NUM,
        CUT_NUM
    }
}
