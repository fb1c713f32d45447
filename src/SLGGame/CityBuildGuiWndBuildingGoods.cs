/*
 * Shows one buildable item in the city-build shop: its name, icon, build time, bought/limit count,
 * per-resource costs, and whether it is locked or capped. The owner passes a click callback at
 * construction, then calls setshopGoodsInfo, which stores the info and fills the widgets through
 * InitGoodsInfo. While the window is shown, it listens for the gold, iron, wood, stone and grain
 * update messages and re-runs RefreshResNum so the cost labels follow the player's stock. Sprite
 * wrappers made in _onWndInitDone hold textures: reset drops the textures and discard destroys the
 * wrappers.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class CityBuildGuiWndBuildingGoods : _ATALBasicUISubWnd<CityBuildGuiMonoBuildingShopGoods>
    {
        public CityBuildGuiWndBuildingGoods(CityBuildGuiMonoBuildingShopGoods _wnd,Action<CityBuildBuildingShopInfo> _ClickGoodsDelegate) : base(_wnd)
        {           
            // Invoked with the current goods info when the buy button is clicked; if it is null,
            // clicks do nothing.
            _m_dClickGoodsDelegate = _ClickGoodsDelegate;
            // Filled in _onWndInitDone with one sprite wrapper per goodResourceItems entry, so
            // index i here matches index i in the prefab's resource slots.
            goodsResIcons = new List<WCGGuiWndSprite>();
        }
        
        protected override void _onDiscard()
        {
            // Clears the callback and discards every sprite wrapper; goodsResIcons is then set to
            // null, which is why _onReset checks it before looping.
            _m_dClickGoodsDelegate = null;
            if (null != _m_wGoodsIcon)
            {
                _m_wGoodsIcon.discard();
            }
            _m_wGoodsIcon = null;
            if (goodsResIcons != null)
            {
                for (int i = 0; i < goodsResIcons.Count; i++)
                {
                    goodsResIcons[i].discard();  
                }
                goodsResIcons = null;
            }
        }
        
        protected override void _onHideWnd()
        {
            // Mirrors the registrations in _onShowWnd one for one, so a hidden window gets no
            // currency updates; the two lists must stay in step or RefreshResNum keeps running
            // after hide.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshResNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshResNum);
        }

        protected override void _onReset()
        {
            if (null != _m_wGoodsIcon)
            {
                // Reset only frees the loaded textures and keeps the wrappers, so the same window
                // can be filled again by a later setshopGoodsInfo.
                _m_wGoodsIcon.discardTexture();
            }
            if (goodsResIcons != null)
            {
                for (int i = 0; i < goodsResIcons.Count; i++)
                {
                    goodsResIcons[i].discardTexture();  
                }
            }
        }

        protected override void _onShowWnd()
        {
            // Both the plain and the _S message of each of the five currencies trigger the same
            // refresh, and the message payload is ignored.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshResNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshResNum);
        }
        
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            // A click forwards the stored goods info to the owner's delegate, and a long press is
            // routed to OlongPressGoodsButton.
            ALUGUICommon.combineBtnClick(wnd.buyBtn, OnClickGoods);
            ALUGUICommon.combineBtnLongPress(wnd.buyBtn, OlongPressGoodsButton);
            _m_wGoodsIcon = new WCGGuiWndSprite(wnd.goodIcon);
            for (int i = 0; i < wnd.goodResourceItems.Count; i++)
            {
                WCGGuiWndSprite icon = new WCGGuiWndSprite(wnd.goodResourceItems[i].resourceIcon);
                goodsResIcons.Add(icon);
            }
        }
        
        private void OnClickGoods(GameObject _go)
        {
            if (_m_dClickGoodsDelegate != null)
            {
                // Passes the info last stored by setshopGoodsInfo.
                _m_dClickGoodsDelegate(_m_wGoodsInfo);
            }
        }
        
        private void OlongPressGoodsButton()
        {
          
        }
        
        private void RefreshResNum(object _obj)
        {
            // Walks every resource slot in the prefab: slots past the building's cost count are
            // hidden, and the rest show the icon and need text of cost i. With four slots and two
            // cost entries, for example, slots 0 and 1 show costs 0 and 1 while slots 2 and 3 are
            // hidden.
            for (int i = 0; i < wnd.goodResourceItems.Count; i++)
            {
                CityBuildGuiMonoBuildingShopGoods.GoodResourceItem resourceItem = wnd.goodResourceItems[i];
                if (i >= _m_wGoodsInfo.refData.BuildingCostLength)
                {
                    ALUGUICommon.setGameObjEnable(resourceItem.go, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(resourceItem.go, true);
                    var _cost = _m_wGoodsInfo.refData.BuildingCost(i);
                    StructBuildingCost _costData = _cost.Value;
                    // CostType is used as an item key; the item's first icon fills the slot and
                    // its ItemType selects which stock CurrencyMgr reports.
                    int _itemId = _costData.CostType;
                    Item item = ItemTable.ItemsByKey(_itemId);

                    goodsResIcons[i].setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
                    // The label text comes from ItemMgr.GetBasicNeedCount, given the player's
                    // total of this item type and the required CostNum.
                    ALUGUICommon.setLabelTxt(resourceItem.resourceNum,
                        Singleton<ItemMgr>.instance.GetBasicNeedCount(
                            Singleton<CurrencyMgr>.instance.GetItemAllValue(item.ItemType),
                            _m_wGoodsInfo.refData.BuildingCost(i).Value.CostNum, false));
                }
            }
        }

        public void setshopGoodsInfo(CityBuildBuildingShopInfo _info)
        {
            // Stored before InitGoodsInfo runs because RefreshResNum, called from there, reads the
            // cost list from this field rather than from an argument.
            _m_wGoodsInfo = _info;
            InitGoodsInfo(_info);
        }
        
        public void setGoodsGuide(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(wnd.guideGo,isVisible);
        }
        
        public void InitGoodsInfo(CityBuildBuildingShopInfo _info)
        {
            ALUGUICommon.setLabelTxt(wnd.goodName, SLGLanguageSqlite.instance.GetLanguage(_info.refData.BuildingName));
            _m_wGoodsIcon.setTexture(_info.refData.BuildingIcon(0).Value.MainId,_info.refData.BuildingIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.buildTime,TimeUtil.ConvertSecondsToStringByActivity((int)_info.refData.CostTime,false));
            // Shows, for example, "2/3" for buyCount 2 and currentMaxCount 3; the label is enabled
            // here and hidden again below while the goods is locked.
            ALUGUICommon.setLabelTxt(wnd.canBuyNum, _info.buyCount + "/" + _info.currentMaxCount);

            ALUGUICommon.setGameObjEnable(wnd.canBuyNum.gameObject, true);
            // Cost slots are filled on every call, even when the branches below hide resourceGo.
            RefreshResNum(null);
            isUnlock = _info.isUnlock;
            // Three states follow. With maxCount 5: buyCount 1 and currentMaxCount 3 takes the
            // first inner branch; buyCount 3 and currentMaxCount 3 takes the inner else that hides
            // costs and time; buyCount 5 takes the outer else that shows maxGo.
            if (_info.buyCount < _info.maxCount)
            {
                if (_info.buyCount < _info.currentMaxCount)
                {
                    ALUGUICommon.setGameObjEnable(wnd.resourceGo, isUnlock);
                    ALUGUICommon.setGameObjEnable(wnd.timeGo, isUnlock);
                    ALUGUICommon.setGameObjEnable(wnd.unlockGo, !isUnlock);

                    // A castle-level requirement puts the level from RequireValue(0) into the
                    // unlock text, while any other type shows the ground-unlock text.
                    if (_info.refData.RequireType == EnumRequireType.MainCityLevel)
                    {
                        if (!isUnlock)
                        {
                            ALUGUICommon.setLabelTxt(wnd.unLockCondition,
                                SLGLanguageSqlite.instance.getLanguage("BuildingUnlockByCastle"
                                    , _info.refData.RequireValue(0)));
                            ALUGUICommon.setGameObjEnable(wnd.canBuyNum.gameObject, false);
                        }
                    }
                    else
                    {
                        if (!isUnlock)
                        {
                            ALUGUICommon.setLabelTxt(wnd.unLockCondition,
                                SLGLanguageSqlite.instance.GetLanguage("BuildingUnlockByGround"));
                            ALUGUICommon.setGameObjEnable(wnd.canBuyNum.gameObject, false);
                        }
                    }
                }
                else
                {
                    // At the current cap but below the absolute one, costs and build time are
                    // hidden and the unlock panel is shown; the unlock text is set here only for
                    // the UnlockGround type while locked.
                    ALUGUICommon.setGameObjEnable(wnd.resourceGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.timeGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.unlockGo, true);
                    if (_info.refData.RequireType == EnumRequireType.UnlockGround && !isUnlock)
                    {
                        ALUGUICommon.setLabelTxt(wnd.unLockCondition,
                            SLGLanguageSqlite.instance.GetLanguage("BuildingUnlockByGround"));
                        ALUGUICommon.setGameObjEnable(wnd.canBuyNum.gameObject, false);
                    }
                }
                ALUGUICommon.setGameObjEnable(wnd.maxGo, false);
            }
            else
            {
                // Absolute limit reached: only maxGo is shown, and the limit tip is written into
                // the unlock-condition label.
                ALUGUICommon.setGameObjEnable(wnd.resourceGo, false);
                ALUGUICommon.setGameObjEnable(wnd.timeGo, false);
                ALUGUICommon.setGameObjEnable(wnd.unlockGo, false);
                ALUGUICommon.setGameObjEnable(wnd.maxGo, true);
                ALUGUICommon.setLabelTxt(wnd.unLockCondition, SLGLanguageSqlite.instance.GetLanguage("BuildingLimitTips"));
            }
        }


        private int getRequireValue(BuildingInfo refData, int buyNum)
        {
            var requireValue = 0;
            switch (refData.RequireType)
            {
                case EnumRequireType.MainCityLevel:
                    requireValue = refData.RequireValue(0);
                    break;
                case EnumRequireType.UnlockGround:
                    requireValue = refData.RequireValue(buyNum);
                    break;
            }
            return requireValue;
        }

       
    }

}
