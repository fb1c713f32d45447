namespace SLGGame
{
    public partial class GUIWndHeroGoForTeamAllocate
    {
        // the two heroes of the row
        private GUIWndTeamAllocateItem gUIWndTeamAllocateItem1;
        private GUIWndTeamAllocateItem gUIWndTeamAllocateItem2;
    }
}
