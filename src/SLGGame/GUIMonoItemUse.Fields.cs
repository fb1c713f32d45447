// The view's UI fields that its windows use (the other half of GUIMonoItemUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoItemUse
    {
        public GameObject btnClose;
        public GUIMonoItemUseContainer ItemUseContainerMono;
        public GUIMonoItemUseItem monoExtItem;
        public GUIMonoItemUseItem monoItem;
        public Slider sldRemain;
        public Text txtAll;
        public Text txtFull;
        public Text txtNext;
        public Text txtPreTip;
        public Text txtRecoverTip;
        public Text txtTipName;
    }
}
