/*
 * Fills a container of buff-shop item windows from the general table's battle buff-shop entries.
 * The window list is created when init finishes and set to null on discard, so RefreshList and
 * ResetInfo only work between those two points. RefreshList grows the list on demand and rebinds
 * each entry. ResetInfo hides every window without removing it, so the next refresh reuses those
 * windows.
 */
using System;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndBuffShopGrid :
        GarvaFen._ATALUGUISubWndBasicContainer<
            GUIMonoBuffShopItem, GUIMonoBuffShopGrid, GUIWndBuffShopItem>
    {
        public GUIWndBuffShopGrid(GUIMonoBuffShopGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndBuffShopItem _createItemWnd(GUIMonoBuffShopItem _itemMono)
        {
            return new GUIWndBuffShopItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            this.shopItemItemList = new List<GUIWndBuffShopItem>();
            this.itemInfoList = new List<ItemInfo>();
        }

        protected override void _onDiscard()
        {
            this.shopItemItemList = null;
            this.itemInfoList = null;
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
        public void ResetInfo()
        {
            for (int i = 0; i < this.shopItemItemList.Count; i++)
            {
                this.shopItemItemList[i].hideWnd();
            }
        }

        public void RefreshList()
        {
            GUIWndBuffShopItem _shopItemWnd;
            // Windows are reused by index and created only when the table has more entries than
            // the list holds. With 5 entries and 3 cached windows, indices 3 and 4 come from
            // addItemWnd. Windows past the table length are left as they were.
            for (int i = 0; i < SLGGame.RefData.GeneralTable.Instance.BuffshopBattleLength; i++)
            {
                if (i < this.shopItemItemList.Count)
                {
                    _shopItemWnd = this.shopItemItemList[i];
                }
                else
                {
                    _shopItemWnd = this.addItemWnd();

                    this.shopItemItemList.Add(_shopItemWnd);
                }

                _shopItemWnd.InitInfo(SLGGame.RefData.GeneralTable.Instance.BuffshopBattle(i));
                _shopItemWnd.showWnd();
            }
        }
    }
}
