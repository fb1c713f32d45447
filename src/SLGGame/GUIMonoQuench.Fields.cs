// The view's UI fields that its windows use (the other half of GUIMonoQuench).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoQuench
    {
        public GameObject btnClose;
        public GameObject btnSure;
        public Text txtDes;
        public Text txtPrice;
        public Text txtTime;
    }
}
