// The view's UI fields that its windows use (the other half of GUIMonoResBundleUseItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResBundleUseItem
    {
        public GameObject btnBatchUse;
        public GameObject btnBuy;
        public GameObject btnUse;
        public GUIMonoBackpackItem guiMonoBackpackItem;
        public Text txtCost;
        public Text txtDes;
        public Text txtName;
    }
}
