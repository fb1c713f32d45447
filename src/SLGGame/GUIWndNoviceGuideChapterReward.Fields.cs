// The window's own fields that its methods use (the other half of GUIWndNoviceGuideChapterReward).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System;
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GUIWndNoviceGuideChapterReward
    {
        private GUIWndItemReceiveGrid itemGrid;
        private System.Action closeAction;
    }
}
