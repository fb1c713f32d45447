using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroInfoNEW
    {
        /// <summary> the hero shown, and the heroes the arrows page through (OpenWnd) </summary>
        private HeroModule.DataHero curHeroData;
        private List<HeroModule.DataHero> heroIdList;
        private int curIndex;
        /// <summary> the page tabs, and the tab picked </summary>
        private List<GUIWndHeroInfoTog> _m_lTabList;
        private GUIWndHeroInfoTog curSelectTab;
        /// <summary> set by OpenWnd so the next show starts from the first tab </summary>
        private bool initView;
        // the pages of the window
        private GUIWndSubHeroPreview wndHeroPreview;
        private GUIWndSubHeroRune wndHeroRune;
        private GUIWndSubHeroSkillInfo wndHeroSkillInfo;
        private GUIWndSubHeroUpgradeStar wndHeroUpgradeStar;
        private GUIWndSubHeroEquip wndHeroEquip;
        private GUIWndSubHeroArtifact wndHeroArtifact;
        private GUIWndSubWndHeroFate wndHeroFate;
        /// <summary> the better equipment found for the hero's slots, and whether any would replace a worn one </summary>
        private List<long> sids;
        private bool isEquipedReplace;
    }
}
