using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityRoadToConquestItem
    {
        private WCGGuiWndSprite icon;
        private List<GUIWndBackpackItem> wndRewardItemList;
        /// <summary> the task of the row (SetData) </summary>
        private Task task;
        /// <summary> run with this row when it is picked (the activity window sets it) </summary>
        public System.Action<GUIWndActivityRoadToConquestItem> clickSelectDelegate;
    }
}
