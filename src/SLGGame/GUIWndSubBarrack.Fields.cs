// The window's own fields that its methods use (the other half of GUIWndSubBarrack).
namespace SLGGame
{
    using UnityEngine;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using GarvaFen;

    public partial class GUIWndSubBarrack
    {
        private ArmyBuildingModel currentInfo;
        private List<List<GUIWndSoliderItem>> soliderItemList;
        private bool isUpgrade;
    }
}
