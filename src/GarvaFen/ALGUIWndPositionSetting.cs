namespace GarvaFen
{
    /// <summary>
    /// Anchor of a window on the screen: horizontal part first, then vertical.
    /// </summary>
    public enum ALGUIWndPositionSetting
    {
        LEFT_TOP,
        LEFT_MID,
        LEFT_BOTTOM,
        MID_TOP,
        MID_MID,
        MID_BOTTOM,
        RIGHT_TOP,
        RIGHT_MID,
        RIGHT_BOTTOM,
    }
}
