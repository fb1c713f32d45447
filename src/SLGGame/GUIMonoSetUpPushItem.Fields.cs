// The view's UI fields that its windows use (the other half of GUIMonoSetUpPushItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSetUpPushItem
    {
        public Toggle tgOff;
        public Toggle tgOn;
        public Text txtInfo;
    }
}
