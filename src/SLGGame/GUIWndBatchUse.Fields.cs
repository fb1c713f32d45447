namespace SLGGame
{
    public partial class GUIWndBatchUse
    {
        private GUIWndBackpackItem _m_wItemDetail;
        /// <summary> the item used and how many of it; at most maxUseNum </summary>
        private ItemInfo itemInfo;
        private int curUseNum;
        private int maxUseNum;
    }
}
