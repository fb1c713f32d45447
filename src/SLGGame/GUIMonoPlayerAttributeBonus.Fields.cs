// The view's UI fields that its windows use (the other half of GUIMonoPlayerAttributeBonus).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerAttributeBonus
    {
        public GameObject closeBtn;
        public GUIMonoPlayerAttributeGird gird;
        public GameObject goToggle;
        public Toggle MilitaryTog;
        public Toggle policyTog;
        public Text titleTxt;
        public List<Toggle> togTeamList;
    }
}
