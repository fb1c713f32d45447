// The view's UI fields that its windows use (the other half of GUIMonoSetUp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSetUp
    {
        public GameObject btnAccount;
        public GameObject btnAudioDown;
        public GameObject btnAudioUp;
        public GameObject btnBase;
        public GameObject btnBaseBack;
        public GameObject btnBug;
        public GameObject btnBugBack;
        public GameObject btnClose;
        public GameObject btnFacebook;
        public GameObject btnLanguage;
        public GameObject btnLanguageBack;
        public GameObject btnMusicDown;
        public GameObject btnMusicUp;
        public GameObject btnOther;
        public GameObject btnOtherBack;
        public GameObject btnPush;
        public GameObject btnPushBack;
        public GameObject btnSubmit;
        public GameObject btnUpgradeInstantly;
        public GameObject goAccountRedIcon;
        public GameObject goBase;
        public GameObject goBug;
        public GameObject goDevelop;
        public GameObject goLanguage;
        public GameObject goMailRemind;
        public GameObject goOther;
        public GameObject goPush;
        public GameObject goSystemMessage;
        public GameObject goWarfare;
        /// <summary>
        /// inputContent and inputTitle are Text components, not InputField, so they expose only the
        /// text property and none of the InputField events such as onEndEdit.
        /// </summary>
        public Text inputContent;
        public Text inputTitle;
        public GUIMonoSetUpPushItem monoPushItem;
        /// <summary>
        /// sldAudio and sldMusic clamp any value written past either end, e.g. 1.1 becomes 1 on a 0
        /// to 1 slider.
        /// </summary>
        public Slider sldAudio;
        public Slider sldMusic;
        /// <summary>
        /// Settings come as On and Off toggle pairs (advance select, audio, battle effect, march
        /// animation, music); the two toggles of a pair are separate components, so unless a
        /// ToggleGroup joins them both isOn values can be true at once.
        /// </summary>
        public Toggle tgAdvanceSelectOff;
        public Toggle tgAdvanceSelectOn;
        public Toggle tgAudioOff;
        public Toggle tgAudioOn;
        public Toggle tgBattleEffectOff;
        public Toggle tgBattleEffectOn;
        /// <summary>
        /// tgChinese, tgEnglish, tgRussia and tgTurkey are four separate toggles, and nothing here
        /// makes them mutually exclusive.
        /// </summary>
        public Toggle tgChinese;
        public Toggle tgEnglish;
        public Toggle tgMarchAnimOff;
        public Toggle tgMarchAnimOn;
        public Toggle tgMusicOff;
        public Toggle tgMusicOn;
        public Toggle tgRussia;
        public Toggle tgTurkey;
    }
}
