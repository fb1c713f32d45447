// The window's own fields that its methods use (the other half of GUIWndWangchengContentionRanks).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndWangchengContentionRanks
    {
        private WorldCityInfo _m_vWorldCityInfo;
        private List<GUIWndWangchengContentionRewardsItem> rewardsList;
        private List<GUIWndWangchengContentionRanksItem> rankList;
    }
}
