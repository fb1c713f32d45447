// The view's UI fields that its windows use (the other half of GUIMonoItemMerge).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoItemMerge
    {
        public GameObject btnAdd;
        public GameObject btnClose;
        public GameObject btnMerge;
        public GameObject btnReduce;
        public GameObject goMerge;
        public GUIMonoBackpackItem monoItem;
        public Slider sliderMerge;
        public Text txtCount;
        public Text txtCurMergeCount;
        public Text txtMaxMergeCount;
        public Text txtName;
        public Text txtNeedCount;
    }
}
