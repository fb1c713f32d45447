// The view's UI fields that its windows use (the other half of GuiMonoTriggerGiftBagTog).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoTriggerGiftBagTog
    {
        public Text nameTxt;
        public Toggle tog;
    }
}
