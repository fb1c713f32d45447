// The view's UI fields that its windows use (the other half of GUIMonoSubMiniReport).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubMiniReport
    {
        public Image imgIcon;
        public Text txtInfo;
        public Text txtTime;
    }
}
