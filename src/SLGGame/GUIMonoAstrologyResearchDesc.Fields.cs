// The view's UI fields that its windows use (the other half of GUIMonoAstrologyResearchDesc).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAstrologyResearchDesc
    {
        public Text contentTxt;
        public Text initiativeDescTxt;
        public Text strengthTxt;
        public Text strengthUpTxt;
    }
}
