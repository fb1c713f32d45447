// The window's own fields that its methods use (the other half of GUIWndNoviceGuideChapter).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndNoviceGuideChapter
    {
        private GUIWndItemReceiveGrid itemGrid;
        private GUIWndTaskListNewItem curSelectedTask;
        private GUIWndTaskListNewContainer _m_wGUIWndTaskContainer;
        private List<GUIWndBackpackItem> rewardItemList;
        private bool isPreview;
    }
}
