// The view's UI fields that its windows use (the other half of GUIMonoActivityAltarCard).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityAltarCard
    {
        public GameObject btnClose;
        public GUIMonoItemReceiveGrid itemReceiveGridMultiple;
        public GUIMonoItemReceiveGrid itemReceiveGridSingle;
        public Text txtTips;
    }
}
