// The view's UI fields that its windows use (the other half of GUIMonoPlayerBuff).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayerBuff
    {
        public GameObject btnClose;
        /// <summary>
        /// Each buff row is its own GUIMonoPlayBuffItem field rather than a list entry, so a new
        /// buff type needs a new field wired to its row, and a loop can reach these rows only by
        /// naming all twelve by hand.
        /// </summary>
        public GUIMonoPlayBuffItem itemBattleShadow;
        public GUIMonoPlayBuffItem itemCritResistValue;
        public GUIMonoPlayBuffItem itemCritValue;
        public GUIMonoPlayBuffItem itemFinalDmgBounus;
        public GUIMonoPlayBuffItem itemFinalDmgReduction;
        public GUIMonoPlayBuffItem itemGoldProSpeed;
        public GUIMonoPlayBuffItem itemGrainProSpeed;
        public GUIMonoPlayBuffItem itemIronProSpeed;
        public GUIMonoPlayBuffItem itemMarchSpdAllBonusPer;
        public GUIMonoPlayBuffItem itemPeaceShield;
        public GUIMonoPlayBuffItem itemStoneProSpeed;
        public GUIMonoPlayBuffItem itemVisitProSpeed;
        public GUIMonoPlayBuffItem itemWoodProSpeed;
    }
}
