// The view's UI fields that its windows use (the other half of GUIMonoGiftDetailInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGiftDetailInfo
    {
        public GameObject btnClose;
        public GUIMonoItemReceiveGrid itemRecGrid;
        public Text txtTitle;
    }
}
