// The view's UI fields that its windows use (the other half of GUIMonoScienceItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceItem
    {
        public GameObject downLineGo;
        public GameObject enterBtn;
        public GUIMonoScienceResearchIcon icon;
        public int scienceId;
        public GameObject upHorizontalLineGo;
        public GameObject upLineGo;
    }
}
