// The view's UI fields that its windows use (the other half of GUIMonoNoviceGuideTips).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoNoviceGuideTips
    {
        public GameObject btnClose;
        public Text txtTip;
    }
}
