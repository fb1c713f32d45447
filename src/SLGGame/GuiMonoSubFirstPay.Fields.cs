// The view's UI fields that its windows use (the other half of GuiMonoSubFirstPay).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSubFirstPay
    {
        public GameObject gotoBtn;
        public GUIMonoBackpackItem[] rewards;
    }
}
