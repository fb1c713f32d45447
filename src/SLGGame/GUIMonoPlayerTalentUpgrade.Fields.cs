// The view's UI fields that its windows use (the other half of GUIMonoPlayerTalentUpgrade).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerTalentUpgrade
    {
        public GameObject closeBtn;
        /// <summary>
        /// curInfo and nextInfo are two instances of the same GUIMonoTalentAttributeInfo type, so
        /// one fill routine given different data can serve both.
        /// </summary>
        public GUIMonoTalentAttributeInfo curInfo;
        public GUIMonoScienceResearchIcon icon;
        public Image lordIcon;
        public Text lordNumTxt;
        public GameObject maxGo;
        /// <summary>
        /// needIcon and needNumTxt are a separate Image and Text from lordIcon and lordNumTxt, so
        /// each pair is filled on its own.
        /// </summary>
        public Image needIcon;
        public Text needNumTxt;
        public GUIMonoTalentAttributeInfo nextInfo;
        public GameObject talentInfoBtn;
        public GUIMonoTalentUnlcokDesc unlockDesc;
        public GameObject unlockGo;
        public GameObject upgradeBtn;
    }
}
