// The view's UI fields that its windows use (the other half of GUIMonoTeamListItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamListItem
    {
        public GameObject btnAdd;
        public GameObject btnTeam;
        public GameObject goInfo;
        public GameObject goLock;
        public GameObject goPower;
        public GameObject goRedPoint;
        public GameObject goSelected;
        public GameObject goSelectedPart2;
        public int index;
        public Text txtLockLvl;
        public Text txtPowerNum;
        public Text txtStatus;
    }
}
