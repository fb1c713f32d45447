// The view's UI fields that its windows use (the other half of GuiMonoTerritoryLockChallenge).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoTerritoryLockChallenge
    {
        public GameObject atkBtn;
        public GameObject closeBtn;
        public Text describeTxt;
        public Text nameTxt;
        public Text powerTxt;
        public Text talkTxt;
        public Text titleTxt;
    }
}
