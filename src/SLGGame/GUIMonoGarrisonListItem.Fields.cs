// The view's UI fields that its windows use (the other half of GUIMonoGarrisonListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGarrisonListItem
    {
        public GameObject btnTeam;
        public GameObject goSelected;
        public int index;
        public Text txtPowerNum;
        public Text txtTeamNum;
    }
}
