// The view's UI fields that its windows use (the other half of GUIMonoAstrologySelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologySelect
    {
        public GameObject btnClose;
        public GameObject btnDischarge;
        public GameObject btnEquip;
        public GameObject btnStudy;
        public GUIMonoAstrologyTeamItem equipAstrologyItem;
        public GameObject goCurrent;
        public GUIMonoAstrologyTeamItem showAstrologyItem;
        public GUIMonoTeamAstrologyGrid teamAstrologyGrid;
        public Text txtCurrentDes;
        public Text txtSelectedDes;
    }
}
