// The view's UI fields that its windows use (the other half of GUIMonoExternalDownload).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoExternalDownload
    {
        public GameObject btnClose;
        public Slider sldProgress;
        public Text txtDescribe;
        public Text txtProgress;
        public Text txtRandom;
        private float lastShowTime;
    }
}
