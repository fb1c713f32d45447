// The view's UI fields that its windows use (the other half of GUIMonoChatInfoItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoChatInfoItem
    {
        /// <summary>
        /// Holds the references of one GUIMonoChatInfoItem: click and translate buttons, and emoji,
        /// icon, system, share-report and translate GameObjects. It also has four Images, a title
        /// icon sub-view, and Text labels for content, name, send time, translate tip and VIP
        /// level.
        /// </summary>
        public GameObject btnIconClick;
        public GameObject btnMsgClick;
        public GameObject btnTranslate;
        public GameObject goEmoji;
        public GameObject goIcon;
        public GameObject goShareReport;
        public GameObject goSystem;
        public GameObject goTranslate;
        public Image imgBoard;
        public Image imgIcon;
        public Image imgPlayer;
        public Image imgVip;
        public GUIMonoSubTitleIcon monoTitleIcon;
        public Text txtContent;
        public Text txtName;
        public Text txtSendTime;
        public Text txtTranslateTip;
        public Text txtVipLevel;
    }
}
