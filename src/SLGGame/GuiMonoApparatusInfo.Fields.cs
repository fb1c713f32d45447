// The view's UI fields that its windows use (the other half of GuiMonoApparatusInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoApparatusInfo
    {
        public GameObject closeBtn;
        public GuiMonoBuildingInfoGrid infoGrid;
        public Text nameTxt;
        public Text[] titleList;
    }
}
