// The view's UI fields that its windows use (the other half of GUIMonoBattleShadowDetail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattleShadowDetail
    {
        public GUIMonoBattleShadowDetailContainer BattleShadowDetailContainerMono;
        public GameObject btnClose;
        public Text txtTime;
    }
}
