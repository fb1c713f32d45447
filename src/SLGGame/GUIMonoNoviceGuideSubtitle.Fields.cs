// The view's UI fields that its windows use (the other half of GUIMonoNoviceGuideSubtitle).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoNoviceGuideSubtitle
    {
        public GameObject btnSkip;
    }
}
