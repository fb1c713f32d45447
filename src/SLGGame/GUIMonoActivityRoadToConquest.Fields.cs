// The view's UI fields that its windows use (the other half of GUIMonoActivityRoadToConquest).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityRoadToConquest
    {
        public GameObject btnClose;
        public List<GUIMonoActivityRoadToConquestItem> monoItemList;
        public Text txtDesc;
    }
}
