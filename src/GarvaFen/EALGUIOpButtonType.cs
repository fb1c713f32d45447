namespace GarvaFen
{
    /// <summary>
    /// Which pointer button acts on a window: the operating (main) button or the assisting one.
    /// </summary>
    public enum EALGUIOpButtonType
    {
        NONE,
        OP_BTN,
        ASSIST_BTN,
    }
}
