// The view's UI fields that its windows use (the other half of GUIMonoGuildFlag).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildFlag
    {
        public GameObject btnClose;
        public GameObject btnRandom;
        public GameObject btnSure;
        public GUIMonoGuildFlagContainer containerIcon;
        public GameObject goCost;
        public Text txtCost;
    }
}
