using System;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndActivityAltar
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the altar activity shown (OpenWnd) </summary>
        private ActivityGroup activityData;
        /// <summary> the door picked, and the next door to open with whether there is one </summary>
        private int selectDoorType;
        private ActivityAltar selectAltar;
        private int nextDoorType;
        private bool existNextDoor;
        /// <summary> scratch list of the altars, refilled when the next door is looked for </summary>
        private List<ActivityAltar> tempAltarList;
        /// <summary> the rewards of a draw, handed to the card window </summary>
        private List<ItemReward> itemList;
        private DateTime serverTime;
        private int seconds;
        // the hero shown at the altar, its skeleton and material, and the altar's effect
        private SpineActorMono spineMono;
        private SkeletonGraphic skeletonGraphic;
        private Material material;
        internal ManekiObj altarSfx;
    }

    public partial class GUIWndActivityAltarCard
    {
        private GUIWndItemReceiveGrid _m_wRewardGridSingle;
        private GUIWndItemReceiveGrid _m_wRewardGridMultiple;
        /// <summary> the rewards drawn and the altar they came from (OpenWnd) </summary>
        private List<ItemReward> itemList;
        private ActivityAltar altar;
    }
}
