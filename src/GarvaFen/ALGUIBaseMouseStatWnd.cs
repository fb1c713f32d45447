namespace GarvaFen
{
    /// <summary>
    /// The mouse-state window of the older immediate-mode GUI; only its event delegate type is
    /// named here (the Lua bridge builds it).
    /// </summary>
    public class ALGUIBaseMouseStatWnd : ALGUIBaseWnd
    {
        public delegate bool JudgeDragItemEnable(ALGUIBaseWnd _wnd, _AALGUIDragItemInfo _dragItem);
    }
}
