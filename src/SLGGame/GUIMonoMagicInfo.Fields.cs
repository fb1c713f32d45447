// The view's UI fields that its windows use (the other half of GUIMonoMagicInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMagicInfo
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public Text txtDes;
        public Text txtPrice;
        public Text txtTime;
    }
}
