// The view's UI fields that its windows use (the other half of GUIMonoGuildHelp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildHelp
    {
        public GameObject btnAllAccelerated;
        public GameObject btnClose;
        public GameObject goMyListParent;
        public GameObject goNoHelpTips;
        public GameObject goOtherListParent;
        public GUIMonoSubGuildHelpMyAccItem monoMyItem;
        public GUIMonoSubGuildHelpOtherAccItem monoOtherItem;
        public Slider sliderProgress;
        public Text txtProgress;
    }
}
