namespace SLGGame
{
    public partial class GUIWndGuildDonate
    {
        /// <summary> donations left today </summary>
        private int donateTimes;
        /// <summary> the prices of the normal (gold) and the advanced (diamond) donation </summary>
        private int costGold;
        private int costDiamond;
    }
}
