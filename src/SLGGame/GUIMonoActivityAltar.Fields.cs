// The view's UI fields that its windows use (the other half of GUIMonoActivityAltar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoActivityAltar
    {
        public GameObject btnClose;
        public GameObject btnCradPool;
        public GameObject btnDiamond;
        public GameObject btnOnceDraw;
        public GameObject btnReward;
        public GameObject btnShop;
        public GameObject btnSkipEffect;
        public GameObject btnTenDraw;
        public GameObject goAvantar;
        public GameObject goBtn;
        public GameObject goEffect;
        public GameObject goOnceDiamond;
        public GameObject goOnceReel;
        public GameObject goOtherTime;
        public GameObject goRemainTime;
        public GameObject goRewardRed;
        public GameObject goTenDiamond;
        public GameObject goTenReel;
        public GameObject goTips;
        public Image imgIcon;
        public Text txtDiamond;
        public Text txtOnceDiamond;
        public Text txtOtherBeginTime;
        public Text txtOtherEndTime;
        public Text txtRemainTime;
        public Text txtSeniorNum;
        public Text txtTenDiamond;
        public Text txtTips;
    }
}
