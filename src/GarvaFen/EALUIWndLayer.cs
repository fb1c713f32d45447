namespace GarvaFen
{
    /// <summary>
    /// The layer a window is shown in; a higher layer draws above a lower one. A *_NOOP layer sits
    /// just under its layer, for windows that must stay below that layer's windows.
    /// </summary>
    public enum EALUIWndLayer
    {
        NONE,
        GAME_WORLD_UI_NOOP,
        GAME_WORLD_UI,
        BACKGROUND,
        NORMAL,
        ADDITION_NOOP,
        ADDITION,
        NOTICE_NOOP,
        NOTICE,
        TOP_NOOP,
        TOP,
    }
}
