namespace GarvaFen
{
    /// <summary>
    /// The scroll bar of the older immediate-mode GUI; only its event delegate type is named here
    /// (the Lua bridge builds it).
    /// </summary>
    public class ALGUIBaseScrollBar
    {
        public delegate void ScrollBarViewChg(float _viewStart, float _viewSize, float _totalSize);
    }
}
