// The view's UI fields that its windows use (the other half of GUIMonoArenaRewardPreviewGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaRewardPreviewGridItem
    {
        public GameObject bg1;
        public GameObject bg2;
        public Text rankTxt;
        public Text rewardNumTxt;
    }
}
