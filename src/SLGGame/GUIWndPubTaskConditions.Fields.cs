// The window's own fields that its methods use (the other half of GUIWndPubTaskConditions).
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndPubTaskConditions
    {
        /// <summary>
        /// selectHeroList is the only public field, so any other class can read or replace it. It
        /// holds ints and is null until assigned.
        /// </summary>
        public List<int> selectHeroList;
        private PubTask task;
        /// <summary>
        /// boHeroList holds HeroModule.DataHero records and heroList holds GUIWndSubHeroItemSlot
        /// widgets. Nothing in these declarations keeps the two lists the same length.
        /// </summary>
        private List<HeroModule.DataHero> boHeroList;
        private List<GUIWndSubHeroItemSlot> heroList;
        private List<GUIWndImgText> taskConditionList;
        private bool isCanStart;
        private List<GUIWndBackpackItem> rewardList;
        private bool isCanRefreshed;
        private GUIWndSubHeroSelect wndSubHeroSelect;
        private PubHeroSelect heroSelect;
        /// <summary>
        /// resetTime is a DateTime value that holds default(DateTime), which is DateTime.MinValue,
        /// until it is set.
        /// </summary>
        private System.DateTime resetTime;
    }
}
