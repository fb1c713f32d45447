// The view's UI fields that its windows use (the other half of GUIMonoScienceTree).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoScienceTree
    {
        public GameObject closeBtn;
        public Text lockDescTxt;
        public GameObject lockGo;
        public List<GUIMonoScienceItem> monoItemlist;
    }
}
