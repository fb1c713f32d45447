// The view's UI fields that its windows use (the other half of GUIMonoMarchRetreat).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMarchRetreat
    {
        public GameObject btnClosed;
        public GameObject btnRetreat;
        public Slider sldTime;
        public Text txtCost;
        public Text txtHave;
        public Text txtPos;
        public Text txtTime;
    }
}
