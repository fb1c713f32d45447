// The view's UI fields that its windows use (the other half of GUIMonoGuildGiftItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildGiftItem
    {
        public GameObject btnClear;
        public GameObject btnReceive;
        public GameObject flyExpTargetGo;
        public GameObject goReceive;
        public GUIMonoBackpackItem monoItem;
        public Text txtExp;
    }
}
