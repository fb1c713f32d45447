// The view's UI fields that its windows use (the other half of GUIMonoSubGuildInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildInfo
    {
        public GameObject btnAccelerateCoo;
        public GameObject btnEdit;
        /// <summary>
        /// btnEdit, btnEditCancel and btnEditOk are separate objects, so whatever enters or leaves
        /// edit mode has to set each one's active state itself.
        /// </summary>
        public GameObject btnEditCancel;
        public GameObject btnEditOk;
        public GameObject btnGift;
        public GameObject btnGuildDonate;
        public GameObject btnGuildImpeach;
        public GameObject btnGuildInfo;
        public GameObject btnGuildManage;
        public GameObject btnGuildPub;
        public GameObject btnGuildTask;
        public GameObject btnSendMail;
        public GameObject btnShop;
        public GameObject btnTranslate;
        public GameObject goEditAnnouce;
        /// <summary>
        /// The red-dot objects goGuildDailyGoalRed, goGuildDonateRed, goGuildHelpRed and
        /// goGuildPubRed are each shown on their own, and nothing here derives one from another.
        /// </summary>
        public GameObject goGuildDailyGoalRed;
        public GameObject goGuildDonateRed;
        public GameObject goGuildGift;
        public GameObject goGuildHelpRed;
        public GameObject goGuildPubRed;
        /// <summary>
        /// An InputField: its text property holds what is typed and onEndEdit fires when editing
        /// ends; txtInternalAnn is a separate Text, so an edit here reaches it only if the text is
        /// copied over.
        /// </summary>
        public InputField inputAnnounce;
        public GUIMonoSubGuildFlag monoFlag;
        public GUIMonoSubTitleIcon monoTitleIcon;
        /// <summary>
        /// The Slider clamps value to its range; with 0 to 1, an exp of 450 out of 900 is written
        /// as 0.5.
        /// </summary>
        public Slider sliderExp;
        public Text txtApplyMode;
        public Text txtExp;
        public Text txtGuildLanguage;
        public Text txtGuildLevel;
        public Text txtGuildMembers;
        public Text txtGuildName;
        public Text txtGuildOccupyCity;
        public Text txtGuildPower;
        public Text txtGuildProsperity;
        public Text txtInternalAnn;
        public Text txtPresidentName;
        public Text txtTranslateTip;
    }
}
