using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityRoadToConquest
    {
        /// <summary> the task rows by task id, and the row picked </summary>
        private Dictionary<int, GUIWndActivityRoadToConquestItem> itemDic;
        private GUIWndActivityRoadToConquestItem curSelectItem;
    }
}
