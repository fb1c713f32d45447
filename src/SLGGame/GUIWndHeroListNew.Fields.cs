using SLGGame.RefData;
// The window's own fields that its methods use (the other half of GUIWndHeroListNew).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndHeroListNew
    {
        private Dictionary<int, GUIWndSubHeroArmyTab> _m_lTabArmyDic;
        private Dictionary<int, GUIWndSubHeroCampTab> _m_lTabCampDic;

        /// <summary> what the window lists: the heros owned, or the hero manual (card chips) </summary>
        private enum ShowType
        {
            HeroList,
            HeroManual,
        }

        private ShowType showType;
        /// <summary> set by OpenWnd so the next show starts from the first camp and army tabs </summary>
        private bool initView;
        private GUIWndSubHeroArmyTab tmpTabWndArmy;
        private GUIWndSubHeroCampTab tmpTabWndCamp;
        private GUIWndSubHeroArmyTab selectHorizontalTab;
        private GUIWndSubHeroCampTab selectVerticalTab;
        private GUIWndHeroIconListGrid wndHeroGrid;
        private GUIWndHeroManualListGrid wndHeroManualGrid;
        /// <summary> the heroes of the camp tab picked; the army tab filters them further </summary>
        private List<HeroModule.DataHero> heroList;
        private List<ItemReward> chipList;
        // scratch lists the filters refill on every call
        private List<HeroModule.DataHero> tempHeroList;
        private List<ItemReward> tempCardList;
        private List<ItemReward> tempHeroManual;
        private List<EnumArmyKindType> tempEnum;
    }
}
