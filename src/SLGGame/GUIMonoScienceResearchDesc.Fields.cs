// The view's UI fields that its windows use (the other half of GUIMonoScienceResearchDesc).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceResearchDesc
    {
        public Text contentTxt;
        public GameObject nextDescGo;
        public Text nextDescTxt;
        public Text nextValueTxt;
        public Text strengthTxt;
        public Text strengthUpTxt;
    }
}
