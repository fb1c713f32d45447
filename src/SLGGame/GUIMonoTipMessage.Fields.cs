// The view's UI fields that its windows use (the other half of GUIMonoTipMessage).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoTipMessage
    {
        public Animation aniShake;
        public Animation aniUp;
        public GameObject parentGo;
        public Text txtContent;
    }
}
