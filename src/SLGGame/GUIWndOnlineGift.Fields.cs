// The window's own fields that its methods use (the other half of GUIWndOnlineGift).
namespace SLGGame
{
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndOnlineGift
    {
        private RefData.NormalReward normalReward;
        private List<GUIWndBackpackItem> rewardItemList;
        public System.Action reachItemDelegate;
    }
}
