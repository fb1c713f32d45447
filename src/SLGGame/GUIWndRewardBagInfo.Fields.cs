// The window's own fields that its methods use (the other half of GUIWndRewardBagInfo).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndRewardBagInfo
    {
        private GUIWndTaskBoxItem item;
        private List<GUIWndBackpackItem> rewardItemList;
    }
}
