namespace SLGGame
{
    public partial class GUIWndItemMerge
    {
        private GUIWndBackpackItem wndItem;
        /// <summary> the fragment to merge (OpenWnd), how many merges are picked and the most possible </summary>
        private ItemReward item;
        private int curMergeCount;
        private int maxMergeCount;
    }
}
