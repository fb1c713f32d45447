// The view's UI fields that its windows use (the other half of GUIMonoTipMessageTxtInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTipMessageTxtInfo
    {
        public Text text;
    }
}
