using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBarracks
    {
        private ArmyBuildingModel buildInfo;
        /// <summary> the soldier kind picked in the list; its refData drives the recruit panel </summary>
        private ArmyBuildingModel.RecruitOrCureModel currentSoliderModel;
        private SoliderDoc soliderRefData;
        private List<int> soliderIdList;
        private List<GUIWndSoliderItem> soliderItemList;
        private List<WCGGuiWndSprite> retrainList;
        private List<WCGGuiWndSprite> beRestrainedList;
        private List<WCGGuiWndSprite> attributeIconList;
        private List<GUIWndSoliderResourceItem> resourcesList;
        private WCGGuiWndSprite soliderTypeIcon;
        private int currentSliderNum = 0;
        private int upgradeTotalTime = 0;
        private int currentCostGold = 0;
        /// <summary> set when the count was typed in, so the next slider change is not taken as the player's </summary>
        private bool inputed = false;
        /// <summary> the most soldiers that may be recruited now </summary>
        private int maxSliderNum = 0;
    }
}
