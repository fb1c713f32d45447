using SLGGame.RefData;
// The window's own fields that its methods use (the other half of GUIWndChapter).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndChapter
    {
        private List<GUIWndSubChapter> _m_lEliteItemWndList;
        private List<GUIWndSubChapter> _m_lNormalItemWndList;
        /// <summary> the stars a chapter can give; the star slider divides by the same 15 </summary>
        private const int MAX_LEVEL_TOTAL_STARS = 15;
        private List<GUIWndSubLevel> _m_lItemWndList;
        /// <summary> the dungeon kind shown, and the chapter shown and the one to come back to </summary>
        private EnumDungeonsType adventureType;
        private int curChapterIndex;
        private int recordChapterIndex;
        /// <summary> set by the Open calls so the next show starts from their chapter </summary>
        private bool initView;
        /// <summary> set when the window opens on the star rewards </summary>
        private bool isShowRewardView;
        /// <summary> the chests of the chapter, and their windows </summary>
        private List<RewardBox> rewardBoxList;
        private List<GUIWndRewardBoxItem> wndRewardBoxList;
    }
}
