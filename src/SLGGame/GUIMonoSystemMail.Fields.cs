// The view's UI fields that its windows use (the other half of GUIMonoSystemMail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSystemMail
    {
        /// <summary>
        /// The mail actions (close, collect, delete, next, previous, reply, translate and others)
        /// are held as GameObjects, not Button components.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnCollect;
        public GameObject btnContent;
        public GameObject btnDel;
        public GameObject btnName;
        public GameObject btnNext;
        public GameObject btnPre;
        public GameObject btnRecReward;
        public GameObject btnReply;
        public GameObject btnTranslate;
        public GameObject goCrystal;
        public GameObject goExpensive;
        public GameObject goPreReward;
        public GameObject goRank;
        /// <summary>
        /// Despite the go prefix, goRankItem is a GUIMonoWangchengContentionRanksItem component,
        /// not a GameObject.
        /// </summary>
        public GUIMonoWangchengContentionRanksItem goRankItem;
        public GameObject goRewardInfo;
        /// <summary>
        /// This is also a list of components: each entry is a GUIMonoBackpackItem.
        /// </summary>
        public List<GUIMonoBackpackItem> goRewardItemList;
        public GameObject goTranslate;
        public Image imgIcon;
        public Image imgPreReward;
        public ScrollRect scrollReward;
        public Text txtContent;
        public Text txtCrystal;
        public Text txtExpensive;
        public Text txtPage;
        public Text txtPreRward;
        public Text txtRankTitle;
        public Text txtRecReward;
        /// <summary>
        /// The sender texts txtSendName, txtSendStatic and txtSendTime sit alongside btnName.
        /// </summary>
        public Text txtSendName;
        public Text txtSendStatic;
        public Text txtSendTime;
        public Text txtTitle;
        public Text txtTotalValue;
        public Text txtTranslateTip;
        /// <summary>
        /// A VerticalLayoutGroup arranges its child RectTransforms in a column whenever the layout
        /// rebuilds.
        /// </summary>
        public VerticalLayoutGroup verticalLayout;
    }
}
