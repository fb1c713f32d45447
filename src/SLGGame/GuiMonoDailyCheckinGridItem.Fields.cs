// The view's UI fields that its windows use (the other half of GuiMonoDailyCheckinGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoDailyCheckinGridItem
    {
        public Text dayTxt;
        public GameObject getBtn;
        public List<GUIMonoBackpackItem> itemList;
        public GameObject lockGo;
        public GameObject unlockGo;
    }
}
