// The view's UI fields that its windows use (the other half of GUIMonoSubAstrologyTree).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubAstrologyTree
    {
        public GameObject cancelBtn;
        public GameObject freeBtn;
        public List<GUIMonoScienceItem> monoItemlist;
        public Text nameTxt;
        public GameObject nullGo;
        public GameObject speedBtn;
        public Slider timeSld;
        public Text timeTxt;
    }
}
