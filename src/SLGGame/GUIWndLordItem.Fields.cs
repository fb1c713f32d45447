namespace SLGGame
{
    public partial class GUIWndLordItem
    {
        /// <summary> whether the talent is of the interior tree </summary>
        private bool isIterior;
    }
}
