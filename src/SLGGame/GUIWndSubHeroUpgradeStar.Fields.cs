// The window's own fields that its methods use (the other half of GUIWndSubHeroUpgradeStar).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;
    using static SLGGame.HeroModule;

    public partial class GUIWndSubHeroUpgradeStar
    {
        private HeroModule.DataHero heroData;
        private GUIWndSubHeroPerStarGrows wndStarGrows;
        private GUIWndSubHeroPerSkillGrows wndSkillGrows;
        /// <summary>
        /// isEnoughItem and isEnoughGold are separate flags, both false until set.
        /// </summary>
        private bool isEnoughItem;
        private bool isEnoughGold;
        /// <summary>
        /// wndChipCondition and wndGoldCondition share the GUIWndBackpackItem type.
        /// </summary>
        private GUIWndBackpackItem wndChipCondition;
        private GUIWndBackpackItem wndGoldCondition;
        private int costGold;
        /// <summary>
        /// These two repeat the types of wndSkillGrows and wndStarGrows, so the window holds two
        /// widgets of each type.
        /// </summary>
        private GUIWndSubHeroPerSkillGrows wndSkillGrowsShow;
        private GUIWndSubHeroPerStarGrows wndStarGrowsShow;
    }
}
