// The view's UI fields that its windows use (the other half of GUIMonoVipUp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoVipUp
    {
        public GameObject btnClose;
        public GameObject btnWelfare;
        public Text txtVipUpTips;
    }
}
