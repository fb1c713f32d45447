using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndDungeonReward
    {
        private List<GUIWndBackpackItem> _m_lItemList;
        /// <summary> the chapter whose rewards show, and its dungeon kind (OpenWnd) </summary>
        private ChapterDoc chapterRef;
        private EnumDungeonsType adventureType;
        /// <summary> whether the window shows the chapter's chest rewards (with a close button) </summary>
        private bool isChestRewardShow;
        /// <summary> the hero shown beside the rewards </summary>
        private int heroId;
    }
}
