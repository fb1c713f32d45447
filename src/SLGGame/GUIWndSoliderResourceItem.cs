/*
 * A UI row for one resource item that shows the item's icon and the amount needed, and flags
 * whether the player's current stock covers it. `_onWndInitDone` builds the icon sprite, wires the
 * add button and registers eight currency-update messages. For each of iron, wood, stone and
 * grain, the base and `_S` messages route to one handler that passes the base type. `InitWnd` then
 * stores the item type and needed amount and draws once. `RefreshResource` redraws only when the
 * updated resource is in the same base/`_S` group as the item. `_onDiscard` unregisters the same
 * eight handlers.
 */
using System;
using GarvaFen;
using ConfigUtility;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    public partial class GUIWndSoliderResourceItem: _ATALBasicUISubWnd<GuiMonoSoliderResourceItem>
    {
        public GUIWndSoliderResourceItem(GuiMonoSoliderResourceItem _wnd)
            :base(_wnd)
        {

        }
        protected override void _onWndInitDone()
        {
            // With no bound view, `icon` stays null and no messages are registered; `_onReset` and
            // `_onDiscard` both check `icon` for null because of this.
            if (null == wnd)
            {
                return;
            }
            icon = new WCGGuiWndSprite(wnd.icon);
            ALUGUICommon.combineBtnClick(wnd.addBtn,_onClickAddBtn);

            // Each resource registers its base and `_S` message against one handler, so an update
            // to either variant redraws items of either variant.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON,_refreshIronResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshIronResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshWoodResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshWoodResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshStoneResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshStoneResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshGrainResource);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshGrainResource);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset drops only the loaded texture and keeps the sprite object for reuse; `_onDiscard`
        /// releases the object itself.
        /// </summary>
        protected override void _onReset()
        {
            if (null != icon)
            {
                icon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != icon)
            {
                icon.discard();
                icon = null;
            }
            // These unregistrations mirror the registrations in `_onWndInitDone`, with the same
            // message types and the same delegates.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON,_refreshIronResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshIronResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshWoodResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshWoodResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshStoneResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshStoneResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshGrainResource);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshGrainResource);
        }

        /// <summary>
        /// Both fields are stored before the refresh because `RefreshResource` reads them. Passing
        /// `itemType` as the refresh type makes the group check pass for any of the eight resource
        /// types. For any other type `IsRefreshResource` returns false, so nothing is drawn. Only
        /// icon entry 0 is used.
        /// </summary>
        public void InitWnd(int itemId,int _needResource)
        {
            needResource = _needResource;
            var refItem = ItemTable.ItemsByKey(itemId);
            itemType = refItem.ItemType;
            RefIcon.SetIcon(icon,refItem.Icon(0).Value.MainId,refItem.Icon(0).Value.SubId);
            RefreshResource(this.itemType);
        }

        public void SetVisible(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(wnd.parentGo, isVisible);
        }

        private void _refreshIronResource(System.Object _objs)
        {
            RefreshResource(EnumItemType.Iron);
        }
        private void _refreshGrainResource(System.Object _objs)
        {
            RefreshResource(EnumItemType.Grain);
        }
        private void _refreshWoodResource(System.Object _objs)
        {
            RefreshResource(EnumItemType.Wood);
        }
        private void _refreshStoneResource(System.Object _objs)
        {
            RefreshResource(EnumItemType.Stone);
        }

        /// <summary>
        /// Stock is read for `itemType`, not for `refreshType`, and the label shows the needed
        /// amount rather than the stock. Example: need 500 and stock 300 show the add button and
        /// `falseGo`, hide `trueGo`, and colour the number red. Stock 600 shows only `trueGo` in
        /// the base colour. With need 0, the add button and `falseGo` stay hidden and the colour is
        /// the base one whatever the stock.
        /// </summary>
        private void RefreshResource(EnumItemType refreshType)
        {
            if (!IsRefreshResource(itemType, refreshType))
            {
                return;
            }
            var resourceValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemType);
            ALUGUICommon.setGameObjEnable(wnd.addBtn, resourceValue < needResource && needResource != 0);
            ALUGUICommon.setGameObjEnable(wnd.trueGo, (resourceValue >= needResource));
            ALUGUICommon.setGameObjEnable(wnd.falseGo, resourceValue < needResource && needResource != 0);
            var itemColor = resourceValue >= needResource || needResource == 0 ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
            ALUGUICommon.setUIObjColor(wnd.num,itemColor);
            ALUGUICommon.setLabelTxt(wnd.num,needResource);
        }

        /// <summary>
        /// Returns true when both types fall in the same base/`_S` group. For example, `Wood_S`
        /// with `Wood` gives true, `Iron` with `Grain` gives false, and an item type outside the
        /// four groups always gives false.
        /// </summary>
        private bool IsRefreshResource(EnumItemType type,EnumItemType refreshType)
        {
            switch (type)
            {
                case EnumItemType.Wood:
                case EnumItemType.Wood_S:
                    return refreshType == EnumItemType.Wood || refreshType == EnumItemType.Wood_S;
                case EnumItemType.Iron:
                case EnumItemType.Iron_S:
                    return refreshType == EnumItemType.Iron || refreshType == EnumItemType.Iron_S;
                case EnumItemType.Stone:
                case EnumItemType.Stone_S:
                    return refreshType == EnumItemType.Stone || refreshType == EnumItemType.Stone_S;
                case EnumItemType.Grain:
                case EnumItemType.Grain_S:
                    return refreshType == EnumItemType.Grain || refreshType == EnumItemType.Grain_S;
            }
            return false;
        }

        /// <summary>
        /// Hands the bundle window the current item type and needed amount, as set by `InitWnd`.
        /// </summary>
        private void _onClickAddBtn(UnityEngine.GameObject go)
        {
            GUIWndResBundleUse.instance.OpenWindow(itemType,needResource);
        }

    }
}
