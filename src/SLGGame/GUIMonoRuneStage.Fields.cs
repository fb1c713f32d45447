// The view's UI fields that its windows use (the other half of GUIMonoRuneStage).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuneStage
    {
        /// <summary>
        /// Buttons are held as plain GameObject references, not Button components, so these fields
        /// give no direct click API.
        /// </summary>
        public GameObject btnClose;
        public GameObject btnGold;
        public GameObject btnUpgrade;
        /// <summary>
        /// condGold and runeActiveItemMono both reuse the GUIMonoBackpackItem item view instead of
        /// separate Image and Text fields.
        /// </summary>
        public GUIMonoBackpackItem condGold;
        public GUIMonoBackpackItem runeActiveItemMono;
        public Text txtAttrNameOne;
        public Text txtAttrNameTwo;
        public Text txtAttrValueOne;
        public Text txtAttrValueTwo;
        public Text txtCurStage;
        public Text txtGoldCount;
        public Text txtNextStage;
        public Text txtTips;
    }
}
