/*
 * Main UI layout choices, None at 0 and MainCity through RightDown 1 to 4.
 */
namespace SLGGame
{
    public enum MainUILayout
    {
        None,
        MainCity,
        Common,
        LeftDown,
        RightDown,
    }
}
