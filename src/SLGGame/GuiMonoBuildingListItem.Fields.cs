// The view's UI fields that its windows use (the other half of GuiMonoBuildingListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoBuildingListItem
    {
        public GameObject arrow;
        public Text buildingName;
        public Text currentLevel;
        public Image icon;
        public GameObject itemBtn;
        public GameObject itemSelect;
        public GameObject needTimeGo;
        public Text needTimeTxt;
        public Slider progress;
        public GameObject progressGo;
        public Text timeTxt;
        public Text updgradeStateTxt;
        public Text upgradeLevel;
    }
}
