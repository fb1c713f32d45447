// The view's UI fields that its windows use (the other half of GUIMonoGuildDonate).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildDonate
    {
        /// <summary>
        /// Holds the references of GUIMonoGuildDonate as two matching sets, normal and advanced.
        /// Each set has a donate button and Text labels for gold cost, currency, donate, guild exp
        /// and prosperity, and a single close button serves both.
        /// </summary>
        public GameObject btnAdvancedDonate;
        public GameObject btnClose;
        public GameObject btnNormalDonate;
        public Text txtAdvancedCostGold;
        public Text txtAdvancedCurrency;
        public Text txtAdvancedDonate;
        public Text txtAdvancedGuildExp;
        public Text txtAdvancedProsperity;
        public Text txtNormalCostGold;
        public Text txtNormalCurrency;
        public Text txtNormalDonate;
        public Text txtNormalGuildExp;
        public Text txtNormalProsperity;
    }
}
