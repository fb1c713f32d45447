namespace SLGGame
{
    public partial class GUIWndArenaRankGridItem
    {
        /// <summary> the player of the row, whose defence team the button asks for </summary>
        private long uid;
    }
}
