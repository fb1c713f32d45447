// The view's UI fields that its windows use (the other half of GUIMonoScienceLevelMax).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceLevelMax
    {
        public GameObject closeBtn;
        public GUIMonoScienceResearchDesc desc;
        public GUIMonoScienceResearchIcon icon;
    }
}
