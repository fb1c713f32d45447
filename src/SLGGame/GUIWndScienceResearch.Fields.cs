// The window's own fields that its methods use (the other half of GUIWndScienceResearch).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndScienceResearch
    {
        private GuiWndScienceResearchUpgradeGird upgradeGird;
        private GUIWndScienceResearchIcon iconWin;
        private GUIWndScienceResearchDesc descWin;
        private ScienceItemModel currentModel;
        /// <summary>
        /// currentTreeWnd is typed by the generic SLGBasicUIWnd with this window and
        /// GUIMonoScienceTree as type arguments, so any window of that constructed type fits.
        /// </summary>
        private SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceTree> currentTreeWnd;
        private BaseBuildingModel buildingModel;
        /// <summary>
        /// upgradeTime, currentCostGold and scienceId are ints that start at 0, so an unset value
        /// also reads as 0.
        /// </summary>
        private int upgradeTime;
        private int currentCostGold;
        private int scienceId;
    }
}
