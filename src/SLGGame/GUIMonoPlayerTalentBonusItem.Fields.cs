// The view's UI fields that its windows use (the other half of GUIMonoPlayerTalentBonusItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerTalentBonusItem
    {
        public GameObject bg1Go;
        public GameObject bg2Go;
        public Text contextTxt;
        public GameObject curGo;
        public Text levelTxt;
    }
}
