/*
 * Shows the resource bundles the player holds for one resource type, and lets the player switch
 * types or open the shop. OpenWindow stores a type and a cost: a cost of zero or more selects a
 * cost panel with the icon and the owned and required amounts, while -1 selects a panel of type
 * toggles. RefreshWnd draws the chosen panel, asks GUIWndResBundleUseContainer for the bundle rows
 * and writes all five resource totals. While the window is shown, currency and notice messages
 * rerun the refresh. If a bundle use is pending in ItemMgr, they first broadcast UpdateItemUse so
 * that the matching row can play its reward effect.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.Events;
using SLGGame.RefData;
using UnityEngine.UI;

namespace SLGGame
{

    public partial class GUIWndResBundleUse : SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>
    {
        public GUIWndResBundleUse():base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// Read by GUIWndResBundleUseContainer through the singleton instance to tell the two modes
        /// apart; -1 means there is no cost panel.
        /// </summary>
        public int CostNum
        {
            get { return _m_vCostNum; }
        }


        protected override string _monoAssetPath
        {
            get { return GUIMonoResBundleUse.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoResBundleUse.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// The container and icon wrappers are built only when their mono parts exist, so later
        /// code null-checks them; the buttons and toggles are wired without any check.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.ResBundleUseContainerMono)
            {
                _m_wGUIWndResBundleUseContainer = new GUIWndResBundleUseContainer(wnd.ResBundleUseContainerMono);
            }

            if (null != wnd.imgIcon)
            {
                _m_vResIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }




            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);

            ALUGUICommon.combineBtnClick(wnd.btnBuyGold, OnClickBuyGold);

            // Each toggle handler acts only when its toggle turns on, so switching types runs one
            // refresh, for the newly selected type.
            wnd.tgGold.onValueChanged.AddListener(OnClickTgGold);
            wnd.tgWood.onValueChanged.AddListener(OnClickTgWood);
            wnd.tgStone.onValueChanged.AddListener(OnClickTgStone);
            wnd.tgIron.onValueChanged.AddListener(OnClickTgIron);
            wnd.tgGrain.onValueChanged.AddListener(OnClickTgGrain);
            
        }
        /// <summary>
        /// Subscriptions exist only while the window is shown. _onHideWnd removes the same eleven
        /// message and handler pairs, so any message added here must also be removed there or the
        /// handler keeps firing after the window is hidden.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, OnUpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, OnUpdateNotice);

            // Uses the default moveToTop, so showing the window scrolls the list back to the top.
            RefreshWnd();
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, OnUpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, OnUpdateNotice);
        }
        /// <summary>
        /// Reset only releases the icon texture and resets the list, which leaves both wrappers
        /// usable; _onDiscard below disposes them and drops the references.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wGUIWndResBundleUseContainer != null)
            {
                _m_wGUIWndResBundleUseContainer.resetWnd();
            }

            if (_m_vResIcon != null)
            {
                _m_vResIcon.discardTexture();
            }
        }
        protected override void _onDiscard()
        {
            if (_m_wGUIWndResBundleUseContainer != null)
            {
                _m_wGUIWndResBundleUseContainer.discard();
            }

            if (_m_vResIcon != null)
            {
                _m_vResIcon.discard();
            }

            _m_wGUIWndResBundleUseContainer = null;
            _m_vResIcon = null;
        }
        /// <summary>
        /// Runs for every subscribed message. A nonzero ItemUseId means a row's Use button was
        /// pressed; broadcasting the id lets that row play its reward effect and clear the id
        /// before the list is redrawn. The refresh passes false so the scroll position stays where
        /// the player left it.
        /// </summary>
        private void OnUpdateNotice(object _objs)
        {
            if (0 != ItemMgr.instance.ItemUseId)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UpdateItemUse, ItemMgr.instance.ItemUseId);
            }
            RefreshWnd(false);
        }
        private void RefreshWnd(bool moveToTop = true)
        {
            if (wnd == null)
            {
                return;
            }

            // The cost sentinel picks the panel: OpenWindow(type, 0) stores 0, and 0 >= 0 gives
            // the cost panel, while OpenWindow(type) stores -1, which gives the toggle panel.
            bool _isCost = _m_vCostNum >= 0;
            ALUGUICommon.setGameObjEnable(wnd.goShowRes, _isCost);
            ALUGUICommon.setGameObjEnable(wnd.goToggle, !_isCost);
            if (_isCost)
            {
                if (_m_vResIcon != null)
                {
                    // The item table is keyed by the resource type's enum value cast to sbyte, and
                    // the first icon entry supplies the texture ids.
                    Item item = ItemTable.ItemsByKey((sbyte)_m_vItemType);
                    _m_vResIcon.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
                }
                // The owned-amount text comes from CurrencyMgr, which also receives the cost; the
                // cost label shows the raw number.
                ALUGUICommon.setLabelTxt(wnd.txtHaveRes, CurrencyMgr.instance.GetStringCurrencyHaveValue(_m_vItemType, _m_vCostNum));
                ALUGUICommon.setLabelTxt(wnd.txtCostRes, _m_vCostNum);
            }
            else
            {
                // Setting isOn on a toggle that was off raises onValueChanged, so the matching
                // OnClickTg handler also refreshes the container before the refresh below. A type
                // without a toggle leaves the toggles unchanged.
                switch (_m_vItemType)
                {
                    case EnumItemType.Gold:
                        if (null != wnd.tgGold) wnd.tgGold.isOn = true;
                        break;
                    case EnumItemType.Wood:
                        if (null != wnd.tgWood) wnd.tgWood.isOn = true;
                        break;
                    case EnumItemType.Stone:
                        if (null != wnd.tgStone) wnd.tgStone.isOn = true;
                        break;
                    case EnumItemType.Iron:
                        if (null != wnd.tgIron) wnd.tgIron.isOn = true;
                        break;
                    case EnumItemType.Grain:
                        if (null != wnd.tgGrain) wnd.tgGrain.isOn = true;
                        break;
                }
            }

            if (_m_wGUIWndResBundleUseContainer != null)
            {
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType, moveToTop);
            }

            // Each resource total is written to two labels, Txt1 and Txt2, with the same formatted
            // value.
            ALUGUICommon.setLabelTxt(wnd.goldNumTxt1, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Gold)));
            ALUGUICommon.setLabelTxt(wnd.goldNumTxt2, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Gold)));
            ALUGUICommon.setLabelTxt(wnd.woodNumTxt1, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Wood)));
            ALUGUICommon.setLabelTxt(wnd.woodNumTxt2, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Wood)));
            ALUGUICommon.setLabelTxt(wnd.stoneNumTxt1, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Stone)));
            ALUGUICommon.setLabelTxt(wnd.stoneNumTxt2, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Stone)));
            ALUGUICommon.setLabelTxt(wnd.ironNumTxt1, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Iron)));
            ALUGUICommon.setLabelTxt(wnd.ironNumTxt2, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Iron)));
            ALUGUICommon.setLabelTxt(wnd.grainNumTxt1, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Grain)));
            ALUGUICommon.setLabelTxt(wnd.grainNumTxt2, StringUtil.UintConversion(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Grain)));
        }

        private void OnClickBtnClose(GameObject _go)
        {
            hideWnd();
        }
        private void OnClickBuyGold(GameObject _go)
        {
            GUIWndRechargeShop.instance.OpenWindow(EnumGoodsType.Recommend);
        }

        /// <summary>
        /// Needs the container built in _onWndInitDone. RefreshItem uses its default here, so a
        /// type switch scrolls the list to the top.
        /// </summary>
        private void OnClickTgGold(bool _value)
        {
            if (_value)
            {
                _m_vItemType = EnumItemType.Gold;
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType);
            }
        }
        private void OnClickTgWood(bool _value)
        {
            if (_value)
            {
                _m_vItemType = EnumItemType.Wood;
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType);
            }
        }
        private void OnClickTgStone(bool _value)
        {
            if (_value)
            {
                _m_vItemType = EnumItemType.Stone;
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType);
            }
        }
        private void OnClickTgIron(bool _value)
        {
            if (_value)
            {
                _m_vItemType = EnumItemType.Iron;
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType);
            }
        }
        private void OnClickTgGrain(bool _value)
        {
            if (_value)
            {
                _m_vItemType = EnumItemType.Grain;
                _m_wGUIWndResBundleUseContainer.RefreshItem(_m_vItemType);
            }
        }

        /// <summary>
        /// Both overloads store the type and cost before showWnd, because RefreshWnd and the
        /// container read these fields when drawing.
        /// </summary>
        public void OpenWindow(EnumItemType _type, int _costNum)
        {
            _m_vItemType = _type;
            _m_vCostNum = _costNum;
            showWnd();
        }
        /// <summary>
        /// -1 is the no-cost sentinel and selects the toggle panel.
        /// </summary>
        public void OpenWindow(EnumItemType _type)
        {
            _m_vItemType = _type;
            _m_vCostNum = -1;
            showWnd();
        }


        /// <summary>
        /// Counts the bundles of the given type that the player holds at least one of. For example,
        /// three matching bundles with counts 2, 0 and 5 give 2. The list is built only to be
        /// counted.
        /// </summary>
        private int GetHasResBundleNum(EnumItemType _type)
        {
            List<ItemInfo> _itemList = new List<ItemInfo>();
            for (int i = 0; i < ResBundleTable.Count; i++)
            {
                ResBundle _bundle = ResBundleTable.ResBundles(i);
                if (_bundle.ItemType == _type)
                {
                    ItemInfo _item = new ItemInfo();
                    _item.SetData(_bundle.Id);
                    if (_item.count > 0)
                    {
                        _itemList.Add(_item);
                    }
                }
            }
            return _itemList.Count;
        }

    }
}
