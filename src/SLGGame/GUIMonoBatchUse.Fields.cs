// The view's UI fields that its windows use (the other half of GUIMonoBatchUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBatchUse
    {
        public GameObject btnAdd;
        public GameObject btnClose;
        public GameObject btnReduce;
        public GameObject btnUse;
        public Text itemDesc;
        public GUIMonoBackpackItem itemDetail;
        public Slider sliderUse;
        public Text txtCurNum;
        public Text txtMaxNum;
    }
}
