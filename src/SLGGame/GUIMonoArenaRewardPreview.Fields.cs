// The view's UI fields that its windows use (the other half of GUIMonoArenaRewardPreview).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaRewardPreview
    {
        public GameObject closeBtn;
        public Text myRankTxt;
        public Text myRewardNumTxt;
        public GUIMonoArenaRewardPreviewGrid rewardGrid;
    }
}
