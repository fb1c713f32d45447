// The view's UI fields that its windows use (the other half of GUIMonoSubScience).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubScience
    {
        public GameObject enterBtn;
        public GameObject lockGo;
        public Text lockTxt;
        public RefData.EnumScienceType scienceType;
        public GameObject workingGo;
    }
}
