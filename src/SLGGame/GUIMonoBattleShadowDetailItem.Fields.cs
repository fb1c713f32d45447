// The view's UI fields that its windows use (the other half of GUIMonoBattleShadowDetailItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattleShadowDetailItem
    {
        public GameObject goCurrent;
        public GameObject goEven;
        public GameObject goOdd;
        public Text txtLevel;
        public Text txtTime;
    }
}
