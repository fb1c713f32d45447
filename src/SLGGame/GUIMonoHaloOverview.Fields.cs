// The view's UI fields that its windows use (the other half of GUIMonoHaloOverview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHaloOverview
    {
        public GameObject btnClosed;
        public List<GUIMonoSoliderAttribute> gUIMonoSoliderAttributeList;
        public Image imgHaloIcon;
        public GUIMonoTeamHaloGrid teamHaloGrid;
        public Text txtHaloDes;
        public Text txtHaloName;
    }
}
