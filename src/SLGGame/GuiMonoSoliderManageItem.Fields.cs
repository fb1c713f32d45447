// The view's UI fields that its windows use (the other half of GuiMonoSoliderManageItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSoliderManageItem
    {
        public Image buildingIcon;
        public Text buildingName;
        public Text buildingStateDes;
        public GameObject itemBtn;
        public GameObject itemSelect;
        public Text level;
        public Slider timePorgress;
        public Text timeTxt;
    }
}
