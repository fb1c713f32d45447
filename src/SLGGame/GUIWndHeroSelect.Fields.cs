namespace SLGGame
{
    public partial class GUIWndHeroSelect
    {
        private GUIWndHeroSelectGrid _gUIWndHeroSelectGrid;
        /// <summary> the team and slot a hero is picked for (ShowWin) </summary>
        private int selectTeam;
        private int slot;
        private HeroSortType heroSortType;
    }
}
