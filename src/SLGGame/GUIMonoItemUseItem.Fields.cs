// The view's UI fields that its windows use (the other half of GUIMonoItemUseItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoItemUseItem
    {
        public GameObject btnBuy;
        public GameObject btnUse;
        public GameObject goNum;
        public GUIMonoBackpackItem monoItem;
        public Text txtDes;
        public Text txtNum;
        public Text txtPrice;
    }
}
