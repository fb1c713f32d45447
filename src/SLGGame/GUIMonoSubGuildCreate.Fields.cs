// The view's UI fields that its windows use (the other half of GUIMonoSubGuildCreate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubGuildCreate
    {
        public GameObject btnApplyMode;
        public GameObject btnCreate;
        public GameObject btnDesign;
        public GameObject btnFreeMode;
        public GameObject btnGuildCode;
        public GameObject btnGuildName;
        public GameObject btnLanguage;
        public GameObject goCode;
        /// <summary>
        /// The guild code and the guild name each have a legal and an illegal marker object; these
        /// are separate, so both markers of a pair can be active unless the code that sets them
        /// turns one off.
        /// </summary>
        public GameObject goCodeIllegal;
        public GameObject goCodeLegal;
        public GameObject goGuildName;
        public GameObject goNameIllegal;
        public GameObject goNameLegal;
        /// <summary>
        /// Here inputAnnounce is a Text, while GUIMonoSubGuildInfo has an InputField of the same
        /// name, so code moved between the two must change how it reads the text.
        /// </summary>
        public Text inputAnnounce;
        public GUIMonoSubGuildFlag monoFlag;
        public Text txtApplyMode;
        public Text txtGuildCode;
        public Text txtGuildName;
        public Text txtLanguage;
    }
}
