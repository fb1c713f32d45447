// The window's own fields that its methods use (the other half of GUIWndWangchengContentionRewardsItem).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GUIWndWangchengContentionRewardsItem
    {
        private List<GUIWndBackpackItem> rewardList;
    }
}
