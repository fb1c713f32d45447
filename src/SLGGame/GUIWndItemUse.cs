/*
 * Drives a pop-up that lets the player use items to refill Energy, WarToken or HuntToken, or to
 * speed up a marching team. OpenWindow sets the item type and optional march, then showing the
 * window subscribes to game messages and calls InitTip and RefreshInfo. InitTip fills the status
 * strip (current/limit, time to the next unit and to full, or the march's remaining time) and
 * registers one per-second countdown handler that keeps those labels live. RefreshInfo fills the
 * shop-goods slot, the extra WarToken slot and the list of owned usable items. Hiding the window
 * unsubscribes every handler, including whichever countdown InitTip started.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndItemUse : SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>
    {

        #region Variable

        /// <summary>
        /// March bound by the two-argument OpenWindow; null when opened for a currency type, which
        /// makes the MarchSpeedUp paths in InitTip and UpdateMarchSpeed do nothing.
        /// </summary>
        private MarchInfo _m_MarchInfo;
        public MarchInfo MarchInfo
        {
            get
            {
                return _m_MarchInfo;
            }
        }

        /// <summary>
        /// Child view wrappers, built in _onWndInitDone only when the matching mono exists, so
        /// every use checks for null.
        /// </summary>
        private GUIWndItemUseContainer _m_wGUIWndItemUseContainer;
        private GUIWndItemUseItem _m_wItem;
        /// <summary>
        /// Second goods slot, filled only for WarToken in RefreshGoods.
        /// </summary>
        private GUIWndItemUseItem _m_wExtItem;
        /// <summary>
        /// Asset path, object name and resource module handed to the base class to load the
        /// window's prefab.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoItemUse.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoItemUse.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Opens on the ADDITION layer; lastMarchCount starts at -1 so the first RefreshInfo for a
        /// march always fills the item list.
        /// </summary>
        public GUIWndItemUse()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            lastMarchCount = -1;
        }

        /// <summary>
        /// Runs once the prefab's mono exists: wraps the child views, binds the close button and
        /// caches the localized countdown formats used by InitTip and the CountDown handlers.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.ItemUseContainerMono)
            {
                _m_wGUIWndItemUseContainer = new GUIWndItemUseContainer(wnd.ItemUseContainerMono);
            }

            if (null != wnd.monoItem)
            {
                _m_wItem = new GUIWndItemUseItem(wnd.monoItem);
            }

            if (null != wnd.monoExtItem)
            {
                _m_wExtItem = new GUIWndItemUseItem(wnd.monoExtItem);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);

            // The three "one unit" formats all come from the same language key, so they read the
            // same for every currency; each is later given one HMS time string through
            // string.Format.
            RecoverWarTokenOneKey = SLGLanguageSqlite.instance.GetLanguage("$CountDownPhysical");
            RecoverWarTokenAllKey = SLGLanguageSqlite.instance.GetLanguage("RecoverWarTokenAll");
            RecoverEnergyOneKey = SLGLanguageSqlite.instance.GetLanguage("$CountDownPhysical");
            RecoverEnergyTokeAllKey = SLGLanguageSqlite.instance.GetLanguage("RecoverEnergyTokeAll");
            RecoverHuntTokenOneKey = SLGLanguageSqlite.instance.GetLanguage("$CountDownPhysical");
            RecoverHuntTokenAllKey = SLGLanguageSqlite.instance.GetLanguage("RecoverHuntTokenAll");
        }

        /// <summary>
        /// Currency, VIP and march-speed changes rebuild the status strip; diamond and shop changes
        /// refresh only the goods slots; notices refresh the whole item list. InitTip runs before
        /// RefreshInfo, and for a finished march InitTip has already hidden the window.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, UpdatePlayerVIPLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, UpdatePlayerVIPLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, UpdatePlayerVIPLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, UpdateShopGoods);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, UpdatePlayerVIPLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG, UpdateMarchSpeed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, UpdateNotice);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, UpdateShopGoods);
            InitTip();
            RefreshInfo();
        }

        /// <summary>
        /// Mirrors _onShowWnd and also drops the four TimerInSecond handlers InitTip may have
        /// added, so no countdown keeps ticking against a hidden window. A confirm dialog opened
        /// from this window is closed with it.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, UpdatePlayerVIPLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, UpdatePlayerVIPLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, UpdatePlayerVIPLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, UpdateShopGoods);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, UpdatePlayerVIPLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG, UpdateMarchSpeed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, UpdateNotice);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, UpdateShopGoods);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownWarToken);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownEnergy);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownHuntToken);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownMarchSpeedUp);
            if (showConfirm && GUIWndGeneralConfirm.instance.isShow)
            {
                GUIWndGeneralConfirm.instance.hideWnd(null);
                showConfirm = false;
            }
        }

        /// <summary>
        /// Resets each child wrapper that was created.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wGUIWndItemUseContainer != null)
            {
                _m_wGUIWndItemUseContainer.resetWnd();
            }
            if (_m_wItem != null)
            {
                _m_wItem.resetWnd();
            }
            if (_m_wExtItem != null)
            {
                _m_wExtItem.resetWnd();
            }
        }

        /// <summary>
        /// Discards the child wrappers and nulls them so later refresh calls skip them.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wGUIWndItemUseContainer != null)
            {
                _m_wGUIWndItemUseContainer.discard();
                _m_wGUIWndItemUseContainer = null;
            }
            if (_m_wItem != null)
            {
                _m_wItem.discard();
                _m_wItem = null;
            }
            if (_m_wExtItem != null)
            {
                _m_wExtItem.discard();
                _m_wExtItem = null;
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// Shared handler for VIP level-up and the three recoverable currencies: any change to the
        /// value or to the VIP-based limit means the strip must be recomputed.
        /// </summary>
        private void UpdatePlayerVIPLevelUp(object _obj)
        {
            InitTip();
        }

        /// <summary>
        /// Ignores speed changes when no march is bound or when the message is for another team;
        /// otherwise adopts the updated MarchInfo so InitTip recomputes need time and remaining
        /// time from it.
        /// </summary>
        private void UpdateMarchSpeed(object _objs)
        {
            SlgMsgMarchMySpeedChg _msg = (SlgMsgMarchMySpeedChg)_objs;
            MarchInfo _info = _msg.marchInfo;
            if (_m_MarchInfo == null || _info.teamId != _m_MarchInfo.teamId)
            {
                return;
            }
            int _vTimeCost = _msg.overTime;
            _m_MarchInfo = _info;
            _m_RemainTime = _vTimeCost;
            RefreshInfo();
            InitTip();
        }

        private void UpdateNotice(object _obj)
        {
            RefreshInfo();
        }

        private void UpdateShopGoods(object _obj)
        {
            RefreshGoods();
        }

        /// <summary>
        /// Per-second Energy tick. When the time to the next unit reaches 0, a full bar stops the
        /// timer and InitTip switches to the full state; otherwise the interval reloads and the
        /// current value is re-read. With a 300-second interval, reaching 0 reloads 300 and the
        /// decrement below shows 299 on the same tick.
        /// </summary>
        private void CountDownEnergy(object _objs)
        {
            if (energyOneTime == 0)
            {
                // Limit is the VIP base limit passed through the city's passive-effect formula,
                // the same value InitTip stores in totalValue.
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy) >= (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, vipData.VipEnergyLimit))
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownEnergy);
                    InitTip();
                    return;
                }
                else
                {
                    energyOneTime = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyRecover, GeneralTable.Instance.EnergyRecoverInterval);
                    curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue ,"/" ,totalValue));
                }
            }
            // Both timers drop by one every tick; the all-time counter is not recomputed here,
            // only in InitTip.
            energyOneTime--;
            energyAllTime--;
            GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverEnergyOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(energyOneTime)));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(energyAllTime));
        }

        /// <summary>
        /// Same tick logic as CountDownEnergy, using the WarToken limit, recover interval and
        /// format.
        /// </summary>
        private void CountDownWarToken(object _objs)
        {
            if (warTokenOneTime == 0)
            {
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken) >= (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, vipData.VipWarTokenLimit))
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownWarToken);
                    InitTip();
                    return;
                }
                else
                {
                    warTokenOneTime = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenRecover, GeneralTable.Instance.WarTokenRecoverInterval);
                    curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue, "/", totalValue));
                }
            }
            warTokenOneTime--;
            warTokenAllTime--;
            GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverWarTokenOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(warTokenOneTime)));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(warTokenAllTime));
        }

        /// <summary>
        /// Same tick logic as CountDownEnergy, using the HuntToken limit, recover interval and
        /// format.
        /// </summary>
        private void CountDownHuntToken(object _objs)
        {
            if (huntTokenOneTime == 0)
            {
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken) >= (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, vipData.VipHuntTokenLimit))
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownHuntToken);
                    InitTip();
                    return;
                }
                else
                {
                    huntTokenOneTime = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenRecover, GeneralTable.Instance.HuntTokenRecoverInterval);
                    curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue, "/", totalValue));
                }
            }
            huntTokenOneTime--;
            huntTokenAllTime--;
            GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverHuntTokenOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(huntTokenOneTime)));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(huntTokenAllTime));
        }

        /// <summary>
        /// Per-second march tick: the slider shows the elapsed fraction, so with need 120 and
        /// remain 30 it reads 0.75. A need time of 0 shows a full bar instead of dividing by zero.
        /// Once remain drops below 0 the window hides and the timer is removed.
        /// </summary>
        private void CountDownMarchSpeedUp(object _objs)
        {
            this._m_RemainTime -= 1;
            if (_m_RemainTime >= 0)
            {
                GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, _m_NeedTime != 0 ? (float)(_m_NeedTime - _m_RemainTime) / _m_NeedTime : 1);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(_m_RemainTime));
            }
            else
            {
                hideWnd();
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownMarchSpeedUp);
            }
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        #endregion

        #region Method

        /// <summary>
        /// The main slot shows the shop goods for the current type and hides when the shop has
        /// none. The extra slot appears only for WarToken, showing the inventory item for that
        /// type's item id.
        /// </summary>
        private void RefreshGoods()
        {
            if (_m_wItem != null)
            {
                GoodsInfo _vInfo = Singleton<ShopMgr>.instance.GetGoodsInfoByType(_m_vType);
                if (_vInfo != null)
                {
                    _m_wItem.RefreshItem(_vInfo);
                    _m_wItem.showWnd();
                }
                else
                {
                    _m_wItem.hideWnd();
                }
            }
            if (_m_wExtItem != null)
            {
                if (_m_vType == EnumItemType.WarToken)
                {
                    ItemInfo _vInfo = new ItemInfo(Singleton<ItemMgr>.instance.GetItemID(EnumItemType.WarToken));
                    _m_wExtItem.RefreshExtItem(_vInfo);
                    _m_wExtItem.showWnd();
                }
                else
                {
                    _m_wExtItem.hideWnd();
                }
            }
        }

        /// <summary>
        /// Rebuilds the goods slots, then the list of owned items that can be used for the current
        /// type, and scrolls that list to the top.
        /// </summary>
        private void RefreshInfo()
        {
            RefreshGoods();
            ItemReward _vItem = null;
            if (_m_wGUIWndItemUseContainer != null)
            {
                List<ItemReward> _vItemList = new List<ItemReward>();
                // MarchSpeedUp has a single item id. Other types scan every RecoverPotionTable row
                // whose RecoverPotionType matches and keep those the player holds.
                if (_m_vType == EnumItemType.MarchSpeedUp)
                {
                    _vItem = Singleton<ItemMgr>.instance.itemList.TryGetValue(Singleton<ItemMgr>.instance.GetItemID(EnumItemType.MarchSpeedUp), out ItemInfo _vInfo) ? new ItemReward(_vInfo.itemRef.Id) : null;
                    if (_vItem != null)
                    {
                        // A count that rose since the last refresh only records the new count and
                        // returns, leaving the list and its scroll position as they were. For
                        // example, last 2 and now 5 stores 5 and skips the rebuild. The -1
                        // sentinel lets the first refresh through.
                        if (lastMarchCount != -1 && _vItem.count > lastMarchCount)
                        {
                            lastMarchCount = _vItem.count;
                            return;
                        }
                        // Zero-count entries are left out so the list shows only items the player
                        // can use.
                        if (_vItem.count > 0)
                        {
                            _vItemList.Add(_vItem);
                        }
                        lastMarchCount = _vItem.count;
                    }
                    else
                    {
                        // Item absent from the inventory counts as 0, so a later gain takes the
                        // early-return path above.
                        lastMarchCount = 0;
                    }
                }
                else
                {
                    for (int i = 0; i < RecoverPotionTable.Count; ++i)
                    {
                        RecoverPotion _vRPotion = RecoverPotionTable.RecoverPotions(i);
                        if (_vRPotion.RecoverPotionType == _m_vType)
                        {
                            _vItem = null;
                            _vItem = Singleton<ItemMgr>.instance.itemList.TryGetValue(_vRPotion.Id, out ItemInfo _vInfo) ? new ItemReward(_vRPotion.Id) : null;
                            if (_vItem != null && _vItem.count > 0)
                            {
                                _vItemList.Add(_vItem);
                            }
                        }
                    }
                }

                _m_wGUIWndItemUseContainer.RefreshItem(_vItemList);
                _m_wGUIWndItemUseContainer.moveToTop();
            }
        }
        /// <summary>
        /// Last MarchSpeedUp item count seen by RefreshInfo; -1 means not sampled yet, restored by
        /// the two-argument OpenWindow.
        /// </summary>
        private int lastMarchCount;
        /// <summary>
        /// Recomputes the status strip for the current type from the player's VIP row and the
        /// item's localized name. Each currency branch toggles between the full label and the two
        /// countdown labels, then restarts the matching per-second handler. The MarchSpeedUp branch
        /// computes remaining march time and hides the window when it is already over.
        /// </summary>
        private void InitTip()
        {
            vipData = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            int _vItemID = Singleton<ItemMgr>.instance.GetItemID(_m_vType);
            Item _vCfg = ItemTable.ItemsByKey(_vItemID);
            titleName = SLGLanguageSqlite.instance.GetLanguage(_vCfg.NameKey);
            if (_m_vType == EnumItemType.Energy)
            {
                curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
                totalValue = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, vipData.VipEnergyLimit);
                bool _vIsFull = curValue >= totalValue;
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtFull, _vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtNext, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAll, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtRecoverTip, true);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtPreTip, false);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtTipName, true);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue, "/", totalValue));
                if (_vIsFull)
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtFull, SLGLanguageSqlite.instance.GetLanguage("FullEnergy"));
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, 1);
                }
                else
                {
                    energyOneTime = Singleton<CurrencyMgr>.instance.GetEnergySecondTime();
                    // Units still missing after the one in progress, clamped at 0. For example,
                    // with a limit of 100 and 97 held, the count is 2; with a 40-second next-unit
                    // time and a 360-second interval, the all time is 40 + 360 × 2 = 760.
                    int _vCnt = Mathf.Clamp((int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, vipData.VipEnergyLimit) - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy) - 1, 0, int.MaxValue);
                    energyAllTime = energyOneTime + (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyRecover, GeneralTable.Instance.EnergyRecoverInterval) * _vCnt;
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverEnergyOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(energyOneTime)));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(energyAllTime));
                    // Unregistering first keeps repeated InitTip calls from adding the same
                    // handler more than once, which would make the countdown run several steps per
                    // second.
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownEnergy);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownEnergy);
                }
            }
            else if (_m_vType == EnumItemType.WarToken)
            {
                curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken);
                totalValue = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit,vipData.VipWarTokenLimit);
                bool _vIsFull = curValue >= totalValue;
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtFull, _vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtNext, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAll, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtRecoverTip, true);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtPreTip, false);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtTipName, true);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue, "/", totalValue));
                if (_vIsFull)
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtFull, SLGLanguageSqlite.instance.GetLanguage("FullWarToken"));
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, 1);
                }
                else
                {
                    warTokenOneTime = Singleton<CurrencyMgr>.instance.GetWarTokenTime();
                    // WarToken version of the remaining-unit count and time-to-full sum.
                    int _vCnt = Mathf.Clamp((int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenLimit, vipData.VipWarTokenLimit) - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken) - 1, 0, int.MaxValue);
                    warTokenAllTime = warTokenOneTime + (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarTokenRecover, GeneralTable.Instance.WarTokenRecoverInterval) * _vCnt;
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverWarTokenOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(warTokenOneTime)));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(warTokenAllTime));
                    // Re-registering the handler without unregistering first would add duplicates
                    // each time InitTip runs.
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownWarToken);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownWarToken);
                }
            }
            else if (_m_vType == EnumItemType.HuntToken)
            {
                curValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken);
                totalValue = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, vipData.VipHuntTokenLimit);
                bool _vIsFull = curValue >= totalValue;
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtFull, _vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtNext, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAll, !_vIsFull);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtRecoverTip, true);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtPreTip, false);
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtTipName, true);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTipName, StringUtil.StringBuild(titleName, " : ", curValue, "/", totalValue));
                if (_vIsFull)
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtFull, SLGLanguageSqlite.instance.GetLanguage("FullHuntToken"));
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, 1);
                }
                else
                {
                    huntTokenOneTime = Singleton<CurrencyMgr>.instance.GetHuntTokenTime();
                    // HuntToken version of the remaining-unit count and time-to-full sum.
                    int _vCnt = Mathf.Clamp((int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenLimit, vipData.VipHuntTokenLimit) - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken) - 1, 0, int.MaxValue);
                    huntTokenAllTime = huntTokenOneTime + (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.HuntTokenRecover, GeneralTable.Instance.HuntTokenRecoverInterval) * _vCnt;
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, curValue * 1f / totalValue);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtNext, string.Format(RecoverHuntTokenOneKey, TimeUtil.ConvertSecondsToFormatStringHMS(huntTokenOneTime)));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(huntTokenAllTime));
                    // Unregister-then-register keeps a single HuntToken ticker.
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownHuntToken);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownHuntToken);
                }
            }
            else if (_m_vType == EnumItemType.MarchSpeedUp)
            {
                if (_m_MarchInfo != null)
                {
                    int _vPassTime = 0;
                    // A simulated march has a need time only while its status is BackCity or
                    // Marching. In any other status, _m_NeedTime keeps its previous value and the
                    // pass time stays 0.
                    if (_m_MarchInfo.isSimulate)
                    {
                        if (Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.BackCity || Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Marching)
                        {
                            //虚拟部队因为基础速度是用原来的，所以距离按原始距离计算
                            _m_NeedTime = (int)Math.Ceiling(Singleton<WorldMapResource>.instance.GetDistance(new Vector2(_m_MarchInfo.targetX, _m_MarchInfo.targetY), new Vector2(_m_MarchInfo.cityX, _m_MarchInfo.cityY)) / Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed);
                            // Elapsed seconds since the simulation's start time, on the client
                            // clock.
                            _vPassTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), Singleton<WorldMapResource>.instance.simulateTime);
                        }
                    }
                    else
                    {
                        // Real march: need time comes from the march itself, and elapsed time is
                        // measured from the start of its current stage.
                        _m_NeedTime = _m_MarchInfo.GetNeetTime();
                        _vPassTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(_m_MarchInfo.stageStartTm));
                    }
                    // For example, need 100 and passed 25 leave 75 seconds and a slider of 0.25.
                    // Zero or less hides the window before any timer is registered.
                    _m_RemainTime = _m_NeedTime - _vPassTime;
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtFull, _m_RemainTime <= 0);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtTipName, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtNext, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtRecoverTip, false);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtPreTip, _m_RemainTime > 0);
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtAll, _m_RemainTime > 0);
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtFull, "Full");
                    if (_m_RemainTime <= 0)
                    {
                        hideWnd();
                        return;
                    }
                    else
                    {
                        GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAll, TimeUtil.ConvertSecondsToFormatStringHMS(_m_RemainTime));
                        GarvaFen.ALUGUICommon.setSliderScale(wnd.sldRemain, _m_NeedTime != 0 ? (float)_vPassTime / _m_NeedTime : 1);
                    }
                    // Starts the march countdown only for a march with time left; same
                    // duplicate-avoidance as the currency branches.
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownMarchSpeedUp);
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownMarchSpeedUp);
                }
            }
        }
        /// <summary>
        /// Opens for a currency type with no march bound. lastMarchCount is left as it was.
        /// </summary>
        public void OpenWindow(EnumItemType _type)
        {
            _m_vType = _type;
            _m_MarchInfo = null;
            showWnd();
        }

        /// <summary>
        /// Opens for a march. lastMarchCount goes back to -1 so the first RefreshInfo lists the
        /// speed-up item even if its count rose while the window was closed.
        /// </summary>
        public void OpenWindow(EnumItemType _type,MarchInfo _info)
        {
            _m_vType = _type;
            _m_MarchInfo = _info;
            lastMarchCount = -1;
            showWnd();
        }

        #endregion
    }
}
