// The view's UI fields that its windows use (the other half of GUIMonoGuildPub).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildPub
    {
        public GameObject btnClose;
        public GameObject btnRefresh;
        public GameObject btnUseBasicReel;
        public GameObject btnUseSeniorReel;
        public GUIMonoGuildPubContainer monoContainer;
        public Text txtBasicReelNum;
        public Text txtCost;
        public Text txtDiamondNum;
        public Text txtRestTimeTips;
        public Text txtSeniorReelNum;
    }
}
