// The window's own fields that its methods use (the other half of GUIWndSubChapter).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;
    using GC2GS;

    public partial class GUIWndSubChapter
    {
        private WCGGuiWndSprite _m_wIconBg;
        private List<GUIWndSubLevel> _m_lItemWndList;
        internal RefData.ChapterDoc chapterRef;
        private RefData.EnumDungeonsType dungeonType;
    }
}
