// The view's UI fields that its windows use (the other half of GUIMonoTeamSoliderAttribute).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTeamSoliderAttribute
    {
        public Image imgIcon;
        public List<Image> startList;
    }
}
