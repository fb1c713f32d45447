namespace SLGGame
{
    public partial class GUIWndHeroUpStarSuccess
    {
        /// <summary> the hero that went up a star (OpenWnd) </summary>
        private HeroModule.DataHero heroData;
        private GUIWndSubHeroPerSkillGrows wndSkillGrows;
        private GUIWndSubHeroPerStarGrows wndStarGrows;
    }
}
