// The view's UI fields that its windows use (the other half of GUIMonoSoliderCostRes).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderCostRes
    {
        public GameObject parentGo;
        public Image resIcon;
        public Text resNum;
    }
}
