// The view's UI fields that its windows use (the other half of GUIMonoPlayBuffItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayBuffItem
    {
        public GameObject btnBuy;
        public GameObject btnUse;
        public GameObject btnView;
        public GameObject goUse;
        public int itemID;
        public Text txtHave;
        public Text txtPrice;
        public Text txtTime;
    }
}
