namespace SLGGame
{
    public partial class GUIWndBlankMask
    {
        /// <summary> the opens not yet closed; the mask hides when it comes back to zero </summary>
        private int count;
    }
}
