/*
 * The two directions a scroll bar can run in.
 */
namespace GarvaFen
{
    public enum EALGUIScrollBarDirection
    {
        VERTICAL,
        HORIZONTAL,
    }
}
