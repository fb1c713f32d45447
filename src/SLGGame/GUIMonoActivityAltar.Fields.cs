// The view's UI fields that its window uses (the other half of GUIMonoActivityAltar).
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
        public GameObject btnTenDraw;
        public GameObject btnReward;
        public GameObject btnShop;
        public GameObject btnSkipEffect;
        /// <summary> the parent the altar's display hero is loaded under </summary>
        public GameObject goAvantar;
        public GameObject goBtn;
        /// <summary> where a draw's effect plays (DrawCardFMS) </summary>
        public GameObject goEffect;
        // a draw shows its reel cost when enough reels are held, else its diamond cost
        public GameObject goOnceDiamond;
        public GameObject goOnceReel;
        public GameObject goTenDiamond;
        public GameObject goTenReel;
        public GameObject goOtherTime;
        public GameObject goRemainTime;
        public GameObject goRewardRed;
        public GameObject goTips;
        public Image imgIcon;
        public Text txtDiamond;
        public Text txtOnceDiamond;
        public Text txtTenDiamond;
        public Text txtOtherBeginTime;
        public Text txtOtherEndTime;
        public Text txtRemainTime;
        public Text txtSeniorNum;
        public Text txtTips;
    }

    public partial class GUIMonoActivityAltarCard
    {
        public GameObject btnClose;
        public Text txtTips;
        public GUIMonoItemReceiveGrid itemReceiveGridSingle;
        public GUIMonoItemReceiveGrid itemReceiveGridMultiple;
    }
}
