// The view's UI fields that its windows use (the other half of GUIMonoTeamSoliderQuery).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSoliderQuery
    {
        public GameObject btnClosed;
        public GUIMonoTeamSoliderGrid teamSoliderGrid;
        public Toggle togArcher;
        public Toggle togDwarf;
        public Toggle togRaider;
        public Toggle togWing;
        public Toggle togWitch;
    }
}
