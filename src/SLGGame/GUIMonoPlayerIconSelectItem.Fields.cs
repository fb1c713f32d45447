// The view's UI fields that its windows use (the other half of GUIMonoPlayerIconSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerIconSelectItem
    {
        public Image icon;
        public Image qualityImg;
        public GameObject selBtn;
        public GameObject selectGo;
    }
}
