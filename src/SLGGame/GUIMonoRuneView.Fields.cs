// The view's UI fields that its windows use (the other half of GUIMonoRuneView).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuneView
    {
        /// <summary>
        /// btnUpgradeStage and btnUpgradeStagGray are separate GameObject references, so each one
        /// can be shown or hidden on its own.
        /// </summary>
        public GameObject btnSkillSelect;
        public GameObject btnUpgradeStage;
        public GameObject btnUpgradeStagGray;
        public GameObject goBgImage;
        public GameObject goEffect;
        public GameObject goMaxStage;
        public GameObject goOneKeyUpRed;
        public Image iconActivated;
        public Image iconSkillBg;
        public GameObject maxStageLevel;
        /// <summary>
        /// runeItems is a List of GUIMonoRuneItem views; its length and order depend only on what
        /// is assigned to it.
        /// </summary>
        public List<GUIMonoRuneItem> runeItems;
        public Text txtNextStage;
    }
}
