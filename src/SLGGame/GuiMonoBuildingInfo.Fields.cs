// The view's UI fields that its windows use (the other half of GuiMonoBuildingInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoBuildingInfo
    {
        public Text buildingDes;
        public Image buildingIcon;
        public Text buildingName;
        public GameObject closeBtn;
        public GuiMonoBuildingInfoGrid infoGrid;
        public Text levelProgress;
        public Slider levelSlider;
        public GameObject[] titleGoList;
        public List<Text> titleTxtList;
    }
}
