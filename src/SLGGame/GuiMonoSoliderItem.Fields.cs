// The view's UI fields that its windows use (the other half of GuiMonoSoliderItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSoliderItem
    {
        public GameObject goBtn;
        public Image itemFrame;
        public Image itemIcon;
        public Text itemName;
        public Text itemNum;
        public Image itemType;
        public GameObject lockGo;
        public GameObject selectGo;
    }
}
