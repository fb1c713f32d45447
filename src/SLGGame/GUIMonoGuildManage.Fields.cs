// The view's UI fields that its windows use (the other half of GUIMonoGuildManage).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildManage
    {
        /// <summary>
        /// Holds the references of GUIMonoGuildManage: buttons for changing code, flag, reps,
        /// language, name and server, and buttons for exiting, recruiting and the recruit cooldown.
        /// It also has goApply and goFree GameObjects, a mode Toggle and the recruit cooldown
        /// label.
        /// </summary>
        public GameObject btnChangeCode;
        public GameObject btnChangeFlag;
        public GameObject btnChangeInternalRep;
        public GameObject btnChangeLanguage;
        public GameObject btnChangeName;
        public GameObject btnChangePublicRep;
        public GameObject btnChangeServer;
        public GameObject btnClose;
        public GameObject btnGuildExit;
        public GameObject btnRecruit;
        public GameObject btnRecruitCD;
        public GameObject goApply;
        public GameObject goFree;
        public Toggle tgMode;
        public Text txtRecruitCD;
    }
}
