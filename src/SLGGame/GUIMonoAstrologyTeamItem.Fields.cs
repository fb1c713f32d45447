// The view's UI fields that its windows use (the other half of GUIMonoAstrologyTeamItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologyTeamItem
    {
        public GameObject btnAstrologyItem;
        public GameObject goSelected;
        public GameObject goTeam;
        public Image imgAstrologyIcon;
        public Image imgIconFrame;
        public Text txtAstrologyName;
        public Text txtAstrologyNum;
        public Text txtTeamIndex;
    }
}
