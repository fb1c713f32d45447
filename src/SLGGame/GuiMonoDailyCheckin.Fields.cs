// The view's UI fields that its windows use (the other half of GuiMonoDailyCheckin).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoDailyCheckin
    {
        public GameObject closeBtn;
        public GuiMonoDailyCheckinGrid grid;
    }
}
