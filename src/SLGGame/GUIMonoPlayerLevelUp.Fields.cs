// The view's UI fields that its windows use (the other half of GUIMonoPlayerLevelUp).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerLevelUp
    {
        public GameObject BtnClosed;
        public GUIMonoItemReceiveGrid monoItemReceiveGrid;
        /// <summary>
        /// The txtPre and txtAft fields come in pairs for energy, equip, hero level, hunt token and
        /// player level; each is a separate Text, so a before value and its after value can
        /// disagree unless both are set together.
        /// </summary>
        public Text txtAftEnergy;
        public Text txtAftEquip;
        public Text txtAftHeroLevel;
        public Text txtAftHuntToken;
        public Text txtAftPlayerLevel;
        public Text txtLevel;
        public Text txtPreEnergy;
        public Text txtPreEquip;
        public Text txtPreHeroLevel;
        public Text txtPreHuntToken;
        public Text txtPrePlayerLevel;
    }
}
