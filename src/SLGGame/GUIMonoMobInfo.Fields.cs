// The view's UI fields that its windows use (the other half of GUIMonoMobInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMobInfo
    {
        public GameObject btnAttack;
        public GameObject btnClose;
        public Image imgIcon;
        public GUIMonoItemReceiveGrid itemReceiveGrid;
        public Text txtDes;
        public Text txtLv;
        public Text txtName;
        public Text txtPower;
    }
}
