// The view's UI fields that its windows use (the other half of GUIMonoGuildGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildGift
    {
        /// <summary>
        /// Holds the references of GUIMonoGuildGift: chest, close and one-key buttons, fly-exp item
        /// and target GameObjects, exp and count panels, and red and VIP tip markers. It also has
        /// open and closed chest Images, two GUIMonoGuildGiftGrid instances, an exp Slider, normal
        /// and rare Toggles, and Text labels for chest name, count, exp and level.
        /// </summary>
        public GameObject btnChest;
        public GameObject btnClose;
        public GameObject btnOneKeyDel;
        public GameObject btnOneKeyReceive;
        public GameObject flyExpItemGo;
        public GameObject flyExpTargetGo;
        public GameObject goCount;
        public GameObject goExp;
        public GameObject goExpMax;
        public GameObject goNoramlVipTips;
        public GameObject goNormalRed;
        public GameObject goRareRed;
        public GameObject goRareVipTips;
        public Image imgChestClose;
        public Image imgChestOpen;
        public GUIMonoGuildGiftGrid monoGuildGiftGrid;
        public GUIMonoGuildGiftGrid monoGuildGiftNormalGrid;
        public Slider slider;
        public Toggle togNormal;
        public Toggle togRare;
        public Text txtChestName;
        public Text txtCount;
        public Text txtCurExp;
        public Text txtLevel;
        public Text txtTarExp;
    }
}
