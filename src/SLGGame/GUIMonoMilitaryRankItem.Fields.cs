// The view's UI fields that its windows use (the other half of GUIMonoMilitaryRankItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMilitaryRankItem
    {
        /// <summary>
        /// buffGoArray, buffNameArray and buffValueArray are three independent arrays with nothing
        /// here forcing equal lengths; code that walks them with one shared index must stop at the
        /// shortest, e.g. lengths 3, 3 and 2 allow only indices 0 and 1.
        /// </summary>
        public GameObject[] buffGoArray;
        public Text[] buffNameArray;
        public Text[] buffValueArray;
        public GameObject compassBgGo;
        public GameObject compassBtn;
        public GameObject compassRewardGo;
        /// <summary>
        /// compassRewards and dayRewards are separate lists with no initializer; each is null until
        /// assigned and is bounded by its own Count.
        /// </summary>
        public List<GUIMonoBackpackItem> compassRewards;
        public GameObject currentGo;
        public List<GUIMonoBackpackItem> dayRewards;
        public Text exploitTxt;
        public Text featsPunishTxt;
        public Image iconBgImg;
        public Image iconImg;
        public Text levelRequireTxt;
        public GameObject nextGo;
        public Text playerNumTxt;
        public GameObject rewardLabelGo;
        public Text titleTxt;
    }
}
