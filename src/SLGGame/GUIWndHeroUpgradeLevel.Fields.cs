namespace SLGGame
{
    public partial class GUIWndHeroUpgradeLevel
    {
        private GUIWndHeroIconItem wndHeroIcon;
        /// <summary> the hero to upgrade (OpenWnd) </summary>
        private HeroModule.DataHero heroData;
        /// <summary> the levels to gain, and the experience they cost </summary>
        private int needUpgradeLevel;
        private int costExpStive;
    }
}
