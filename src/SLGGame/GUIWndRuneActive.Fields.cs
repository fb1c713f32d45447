// The window's own fields that its methods use (the other half of GUIWndRuneActive).
namespace SLGGame
{
    using System;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using Object = UnityEngine.Object;

    public partial class GUIWndRuneActive
    {
        /// <summary>
        /// Both backpack-item sub-windows stay null until assigned, since C# leaves reference
        /// fields null by default.
        /// </summary>
        private GUIWndBackpackItem activeItemOne;
        private GUIWndBackpackItem activeItemTwo;
        private GUIWndBackpackItem runeActiveItem;
        private RefData.HeroRune item;
        private HeroModule.DataHero hero;
        private int itemOneRefId;
        /// <summary>
        /// All three flags start false by default, so any check on them reads false before the
        /// window sets them.
        /// </summary>
        private bool isEnoughItem;
        private bool isEnoughGold;
        private bool isCanActive;
        private int index;
    }
}
