// The view's UI fields that its windows use (the other half of GUIMonoResBundleBatchSell).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResBundleBatchSell
    {
        public GameObject btnAdd;
        public GameObject btnClose;
        public GameObject btnReduce;
        public GameObject btnSell;
        public GUIMonoBackpackItem itemDetail;
        public Slider sliderUse;
        public Text txtCurNum;
        public Text txtMaxNum;
        public Text txtSellGold;
    }
}
