// The view's UI fields that its windows use (the other half of GUIMonoAstrologyLevelMax).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologyLevelMax
    {
        public GameObject closeBtn;
        public GUIMonoAstrologyResearchDesc desc;
        public GUIMonoScienceResearchIcon icon;
    }
}
