// The view's UI fields that its windows use (the other half of GUIMonoResourceViewInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoResourceViewInfo
    {
        public GameObject btnClosed;
        public Image imgViewIcon;
        public List<GUIMonoBackpackItem> rewardList;
        public Text txtDes;
        public Text txtLevel;
        public Text txtName;
    }
}
