// The view's UI fields that its windows use (the other half of GUIMonoPlayerIconSelect).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerIconSelect
    {
        public GameObject closeBtn;
        public GameObject comfirmBtn;
        public GUIMonoPlayerIconSelectGird gird;
    }
}
