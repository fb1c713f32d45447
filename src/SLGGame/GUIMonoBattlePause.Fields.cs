// The view's UI fields that its windows use (the other half of GUIMonoBattlePause).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBattlePause
    {
        public GameObject btnBack;
        public GameObject btnQuit;
    }
}
