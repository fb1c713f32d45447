// The view's UI fields that its windows use (the other half of GuiMonoSpeedUpItemUse).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSpeedUpItemUse
    {
        public GameObject addBtn;
        public GameObject closeBtn;
        public Text currentNum;
        public Text freeDes;
        public GUIMonoBackpackItem item;
        public GameObject minusBtn;
        public Slider numSlider;
        public GameObject speedBtn;
        public Text totalNum;
        public Text upgradeTime;
    }
}
