// The window's own fields that its methods use (the other half of GUIWndRushResult).
namespace SLGGame
{
    using GC2GS;
    using GarvaFen;
    using UnityEngine;
    using DG.Tweening;
    using System.Collections.Generic;

    public partial class GUIWndRushResult
    {
        private List<GUIWndBackpackItem> _m_lExtraItemList;
        private bool isFinish;
        private bool isAniEnd;
        private List<GUIWndSubRushResult> _m_lItemList;
        private List<GC2GS.GC2GS_ItemGroup> rewardList;
        private List<GC2GS.GC2GS_ItemInfo> extraRewardList;
        // Show counter of this window; bumped on each show so tasks from an earlier showing drop out.
        private new int serialize;

        public partial class RushResultMonoTask
        {
            private int serial;
            private System.Action _m_dAction;
        }
    }
}
