using GarvaFen;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelectGrid : _AALUGUIBasicGridSubWnd<GUIMonoKingdomGuildTitleSelectItem, GUIMonoKingdomGuildTitleSelectGrid, GUIWndKingdomGuildTitleSelectItem>
    {
        public GUIWndKingdomGuildTitleSelectGrid(GUIMonoKingdomGuildTitleSelectGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndKingdomGuildTitleSelectItem _createItemWnd(GUIMonoKingdomGuildTitleSelectItem _itemMono)
        {
            return new GUIWndKingdomGuildTitleSelectItem(_itemMono);
        }

        /// <summary>
        /// Guards against the item count and guildList going out of step; extra item slots are
        /// simply left unfilled.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndKingdomGuildTitleSelectItem _itemWnd, int _itemIdx)
        {
            if (_itemIdx >= guildList.Count) {
                return;
            }
            _itemWnd.RefreshItem(guildList[_itemIdx]);
        }

        protected override void _onWndInitDone()
        {
            guildList = new List<GuildInfo>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }

        /// <summary>
        /// Null clears the grid. Otherwise the caller's list is kept by reference, not copied, so
        /// later changes to it show up here. guildList is replaced before the count is set, so the
        /// refresh started by setItemCount reads the new list.
        /// </summary>
        public void RefreshGrid(List<GuildInfo> _infoList)
        {
            if (null == _infoList) {
                setItemCount(0);
                guildList.Clear();
            }else {
                guildList = _infoList;
                setItemCount(_infoList.Count);
            }
        }
    }
}
