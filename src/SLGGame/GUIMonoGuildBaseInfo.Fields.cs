// The view's UI fields that its windows use (the other half of GUIMonoGuildBaseInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildBaseInfo
    {
        /// <summary>
        /// Holds the references of GUIMonoGuildBaseInfo: buttons for apply, join, accept, reject,
        /// mail, translate and announcement editing, an edit panel, and an InputField for the
        /// announcement. It also has a guild flag, a title icon, and Text labels for the guild's
        /// name, level, members, power, language, city, apply mode and translate tip.
        /// </summary>
        public GameObject btnAccept;
        public GameObject btnApply;
        public GameObject btnApplyed;
        public GameObject btnCancelApp;
        public GameObject btnClose;
        public GameObject btnEdit;
        public GameObject btnEditCancel;
        public GameObject btnEditOk;
        public GameObject btnJoin;
        public GameObject btnMail;
        public GameObject btnReject;
        public GameObject btnTranslate;
        public GameObject goBtn;
        public GameObject goEditAnnouce;
        /// <summary>
        /// The InputField and txtAnnouncement are separate components, and nothing here links the
        /// InputField's text to that label.
        /// </summary>
        public InputField inputAnnounce;
        public GUIMonoSubGuildFlag monoFlag;
        public GUIMonoSubTitleIcon monoTitleIcon;
        public Text txtAnnouncement;
        public Text txtApplyMode;
        public Text txtGuildLanguage;
        public Text txtGuildLevel;
        public Text txtGuildMembers;
        public Text txtGuildName;
        public Text txtGuildOccupyCity;
        public Text txtGuildPower;
        public Text txtTranslateTip;
    }
}
