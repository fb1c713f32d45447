// The window's own fields that its methods use (the other half of GUIWndSubActivityIntegralItem).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;
    using System.Collections.Generic;

    public partial class GUIWndSubActivityIntegralItem
    {
        private List<GUIWndBackpackItem> _m_lItemWndList;
        private int stage;
        private int curIntegral;
        private int tarIntegral;
        private RefData.ActivityRewardDoc refData;
    }
}
