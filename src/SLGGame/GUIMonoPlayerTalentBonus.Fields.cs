// The view's UI fields that its windows use (the other half of GUIMonoPlayerTalentBonus).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerTalentBonus
    {
        public GameObject closeBtn;
        public GUIMonoPlayerTalentBonusGird gird;
        public Text talentDescTxt;
        public Text talentNameTxt;
    }
}
