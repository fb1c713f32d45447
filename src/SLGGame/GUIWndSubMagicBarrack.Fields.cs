// The window's own fields that its methods use (the other half of GUIWndSubMagicBarrack).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubMagicBarrack
    {
        private ArmyBuildingModel currentInfo;
        private List<List<GUIWndSoliderItem>> soliderItemList;
        private bool isUpgrade;
    }
}
