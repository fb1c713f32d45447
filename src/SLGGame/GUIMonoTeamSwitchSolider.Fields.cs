// The view's UI fields that its windows use (the other half of GUIMonoTeamSwitchSolider).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSwitchSolider
    {
        public GameObject btnClosed;
        public GameObject btnSwitchSolide;
        public List<GUIMonoSwitchSoliderItem> SwitchSoliderItemList;
    }
}
