/*
 * Drives a scrolling grid of player attribute rows. RefreshListData stores the interior flag and
 * team id, scrolls to the top, fetches the row list from LordModel by that flag, and sets the item
 * count to the list size, or to zero when no list comes back. _refreshItemwnd then fills one item
 * by index from that list, passing along the stored flag and team id.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GuiWndPlayeAttributeGird : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoPlayerAttributeItem, GUIMonoPlayerAttributeGird, GUIWndPlayerAttributeItem>
    {
        public GuiWndPlayeAttributeGird(GUIMonoPlayerAttributeGird _containerMono) : base(_containerMono)
        {
            infoList = new List<LordModel.AttibuteItem>();
        }
        protected override GUIWndPlayerAttributeItem _createItemWnd(GUIMonoPlayerAttributeItem _itemMono)
        {
            return new GUIWndPlayerAttributeItem(_itemMono);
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
        public override void showWnd()
        {
            base.showWnd();
        }

        protected override void _refreshItemwnd(GUIWndPlayerAttributeItem _itemWnd, int _itemIdx)
        {
            if (infoList == null)
                return;
            // Indexes past the end of the list leave the item unfilled.
            if (_itemIdx >= infoList.Count)
                return;

            LordModel.AttibuteItem refData = infoList[_itemIdx];
            _itemWnd.SetItemInfo(refData.refData, refData.isTitle, teamId, isIterIor);
            // The row index is passed on so the item can pick its background color from its
            // position.
            _itemWnd.SetBgColor(_itemIdx);
        }

        public void RefreshListData(bool _isIterIor, int _teamId = 0)
        {
            // The flag and team id are stored before the item count is set because _refreshItemwnd
            // reads them when filling items.
            isIterIor = _isIterIor;
            teamId = _teamId;
            moveToTop();

            infoList = Singleton<LordModel>.instance.GetDocListByType(isIterIor);
            if (infoList == null)
            {
                setInitItemCount(0);
                return;
            }
            setInitItemCount(infoList.Count);
        }
    }
}
