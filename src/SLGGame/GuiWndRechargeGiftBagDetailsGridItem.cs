/*
 * Wraps one grid cell around a backpack-item view. When the window finishes init, it builds a
 * GUIWndBackpackItem over the mono's item and routes that item's click to the item tooltip
 * singleton. setItem looks the id up in ItemTable, pushes the id and count into the backpack item,
 * then writes the name and number labels. Discarding releases the backpack item once.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndRechargeGiftBagDetailsGridItem : _ATALUGUIBasicGridItemWnd<GuiMonoRechargeGiftBagDetailsGridItem>
    {
        public GuiWndRechargeGiftBagDetailsGridItem(GuiMonoRechargeGiftBagDetailsGridItem _wnd)
          : base(_wnd)
        {
        }

        protected override void _onDiscard()
        {
            if (this.item == null)
                return;
            // Discarding and then nulling the field makes a repeated discard a no-op.
            this.item.discard();
            this.item = null;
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
            // The backpack item exists only when the mono is present; setItem checks wnd the same
            // way before it touches item.
            if (!(null != this.wnd))
                return;
            this.item = new GUIWndBackpackItem(this.wnd.item);
            this.item._m_dClickItemDelegate = new System.Action<GUIWndBackpackItem>(this.OnClickRewardItem);
        }

        public void setItem(int _itemId, int _num, bool _isShowName = true, bool _isShowExtraGift = true)
        {
            if (null == this.wnd)
                return;
            Item forKey = ItemTable.ItemsByKey(_itemId);
            this.itemId = _itemId;
            this.item.SetItemData(new ItemInfo(_itemId, _num), _isShowName, true);
            // When the item's Id is 1 and extra-gift display is on, the labels swap roles. The
            // name label shows the count, and the number label shows the localized "Extra_Gift"
            // text. Any other item shows its localized name and its count.
            if (forKey.Id == 1 && _isShowExtraGift)
            {
                ALUGUICommon.setLabelTxt(this.wnd.item.name, _num);
                ALUGUICommon.setLabelTxt(this.wnd.item.number, SLGLanguageSqlite.instance.getLanguage("Extra_Gift"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.item.name, SLGLanguageSqlite.instance.getLanguage(forKey.NameKey));
                ALUGUICommon.setLabelTxt(this.wnd.item.number, _num);
            }
        }

        private void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
    }
}
