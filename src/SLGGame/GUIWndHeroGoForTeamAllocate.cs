/*
 * Wraps a grid item that holds two team-allocation hero slots and builds a GUIWndTeamAllocateItem
 * for each in the constructor; the lifecycle overrides and both setters have empty bodies, so
 * construction is the only step here that acts.
 */
namespace SLGGame
{
    using UnityEngine;

    public partial class GUIWndHeroGoForTeamAllocate : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoHeroGoForTeamAllocate>
    {
        public GUIWndHeroGoForTeamAllocate(GUIMonoHeroGoForTeamAllocate _wnd) : base(_wnd)
        {
            // The first wrapper uses gUIMonoTeamAllocateItemHero1 and the second uses Hero2.
            this.gUIWndTeamAllocateItem1 = new GUIWndTeamAllocateItem(base.wnd.gUIMonoTeamAllocateItemHero1);
            this.gUIWndTeamAllocateItem2 = new GUIWndTeamAllocateItem(base.wnd.gUIMonoTeamAllocateItemHero2);
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
        }

        public void SetItemInfo(BattleTeamInfo _teamInfo, TeamAllocateGroup _heroInfo)
        {
        }

        public void SetItemSoliderNum(int _solider1, int _solider2)
        {
        }
    }
}
