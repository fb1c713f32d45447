/*
 * Drives one row of the player buff panel. The row shows a buff's remaining time, or for the
 * city-visit buff its remaining count, together with the owned item count, the diamond price and
 * buy or use buttons. RefreshItem() reads the mono's itemID, finds the matching buff effect and
 * player buff records, and fills the labels. It then subscribes to either the per-second timer or
 * the counter-update message. While the row is shown it also listens for buff time and buff add
 * messages that re-sync the countdown, and hiding removes all four subscriptions. The buy and use
 * clicks need item info, so they do nothing until RefreshItem() has run.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndPlayBuffItem : _ATALBasicUISubWnd<GUIMonoPlayBuffItem>
    {
        public GUIWndPlayBuffItem(GUIMonoPlayBuffItem _wnd) :
            base(_wnd)
        { }

        #region _ATALBasicUIWnd
        /// <summary>
        /// Runs once the mono is ready and binds the three buttons to their handlers; with no mono
        /// nothing is bound.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            ALUGUICommon.combineBtnClick(wnd.btnBuy, OnClickBuy);
            ALUGUICommon.combineBtnClick(wnd.btnUse, OnClickUse);
            ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
        }

        /// <summary>
        /// Only the two buff update messages are subscribed here. TimerInSecond and UPDATE_COUNT
        /// are subscribed by the refresh methods, depending on the buff type.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BUFF_ADDTIME, UpdateBuffAddTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BUFF_TIME, UpdateBuffTime);
        }

        /// <summary>
        /// Removes every subscription this row can hold, including those added by the refresh
        /// methods, so a hidden row stops reacting to timer and counter messages.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BUFF_ADDTIME, UpdateBuffAddTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BUFF_TIME, UpdateBuffTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_COUNT, UpdateCount);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }
        #endregion

        #region callback
        /// <summary>
        /// After UseCheck passes, the player's diamond total is compared with the item's
        /// DiamondPrice. For example, with a price of 100 and a balance of 80, a lack-of-diamond
        /// confirm opens and confirming it opens the recharge gift list. With 120, a confirm shows
        /// the price and item name, and confirming asks the character manager to buy one item and
        /// use it.
        /// </summary>
        private void OnClickBuy(GameObject _go)
        {
            if (UseCheck())
            {
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond) < _m_vItemInfo.itemRef.DiamondPrice)
                {
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond"),
                        () =>
                        {
                            GuiWndRechargeGiftBagList.instance.showWnd();
                        });
                }
                else
                {
                    string _nameTxt = SLGLanguageSqlite.instance.getLanguage(_m_vItemInfo.itemRef.NameKey);
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("BuyAndUse", _m_vItemInfo.itemRef.DiamondPrice, _nameTxt),
                        () =>
                        {
                            Singleton<CharacterMgr>.instance.RequestItemBuyToUse(_m_vItemInfo.itemRef.Id, 1);
                        });
                }
            }
        }

        /// <summary>
        /// Sends a use request for one item and shows the success tip right away, without waiting
        /// for the server to answer.
        /// </summary>
        private void OnClickUse(GameObject _go)
        {
            if (UseCheck())
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(_m_vItemInfo.itemRef.Id, 1));

                string _nameTxt = SLGLanguageSqlite.instance.getLanguage(_m_vItemInfo.itemRef.NameKey);
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("UseItemOk", _nameTxt));
            }
        }

        /// <summary>
        /// Opens the same battle shadow detail window whichever row is clicked.
        /// </summary>
        private void OnClickView(GameObject _go)
        {
            GUIWndBattleShadowDetail.instance.showWnd();
        }
        #endregion

        /// <summary>
        /// Returns false when no item info has been loaded. Only Protection-type rows are checked
        /// further, in this order: the birth-protect flag, any remaining radar-protection time, and
        /// whether the character stands in a danger area. The first match shows its tip and
        /// refuses, and every other buff type passes.
        /// </summary>
        private bool UseCheck()
        {
            if (null == _m_vItemInfo)
            {
                return false;
            }
            else
            {
                if (_m_vBuffType == (int)RefData.EnumPassiveEffectType.Protection)
                {
                    if (_m_vBirthProtect)
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BirthProtectTime"));
                        return false;
                    }

                    if (Singleton<CharacterMgr>.instance.GetBuffTime((int)RefData.EnumPassiveEffectType.RadarProtection) > 0)
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CantUseShield"));
                        return false;
                    }

                    if (Singleton<WorldMapMgr>.instance.IsDangerArea(Singleton<CharacterMgr>.instance.Pos))
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("WCRestrictedAreasTip02"));
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Called once per second through TimerInSecond. It counts down the cached value rather
        /// than asking the character manager again. For example, 2 becomes 1 and the label shows
        /// one second; the next tick reaches 0, clears the label and unsubscribes.
        /// </summary>
        private void ShowRemainTime(object _objs)
        {
            _m_vRemainTime--;
            ALUGUICommon.setLabelTxt(wnd.txtTime, _m_vRemainTime <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
            if (_m_vRemainTime <= 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }

        /// <summary>
        /// Reacts only when this row is the visit-rate buff and the message names the
        /// WorldCityVisitBuff counter. The payload is cast to SlgMsgInt without a check.
        /// </summary>
        private void UpdateCount(object _obj)
        {
            SlgMsgInt _intObj = (SlgMsgInt)_obj;

            if (_m_vBuffType == (int)RefData.EnumPassiveEffectType.VisitReachRate && _intObj.value == (int)CounterTypeEnum.WorldCityVisitBuff)
            {
                int _refreshCount = Singleton<CharacterMgr>.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff);
                ALUGUICommon.setLabelTxt(wnd.txtTime, _refreshCount <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("VisitBuff_time", _refreshCount));
            }
        }

        //buff +
        private void UpdateBuffAddTime(object _objs)
        {
            // The message carries an item id, so only the row whose item matches it reacts.
            int _id = ((SlgMsgInt)_objs).value;
            if (_m_vItemInfo != null && _id == _m_vItemInfo.itemRef.Id)
            {
                if (_m_vBuffType == (int)RefData.EnumPassiveEffectType.VisitReachRate)
                {
                    int _refreshCount = Singleton<CharacterMgr>.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff);
                    ALUGUICommon.setLabelTxt(wnd.txtTime, _refreshCount <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("VisitBuff_time", _refreshCount));
                }
                else
                {
                    // The previous remaining time is kept before re-reading. The timer is
                    // subscribed again only if the countdown had stopped (value 0 or below); a
                    // positive previous value means ShowRemainTime is still subscribed.
                    int _time = _m_vRemainTime;
                    _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
                    ALUGUICommon.setLabelTxt(wnd.txtTime, _m_vRemainTime <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
                    if (_time <= 0)
                    {
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                    }
                }

                //背包物品数量显示
                _m_vItemInfo.count = Singleton<ItemMgr>.instance.GetItemCount(_id);

                // Exactly one of buy and use is visible: buy when none of the item is owned, the
                // use group when the count is positive.
                ALUGUICommon.setGameObjEnable(wnd.btnBuy, _m_vItemInfo.count <= 0);
                ALUGUICommon.setGameObjEnable(wnd.goUse, _m_vItemInfo.count > 0);
                ALUGUICommon.setLabelTxt(wnd.txtHave, _m_vItemInfo.count);
            }
        }

        /// <summary>
        /// Matches on buff type rather than item id, so it also updates the war fever row, which is
        /// set up by type alone.
        /// </summary>
        private void UpdateBuffTime(object _objs)
        {
            int _buffType = ((SlgMsgInt)_objs).value;
            if (_m_vBuffType == _buffType)
            {
                int _time = _m_vRemainTime;
                _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
                ALUGUICommon.setLabelTxt(wnd.txtTime, _m_vRemainTime <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
                if (_time <= 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                }
            }
        }

        /// <summary>
        /// Grays or un-grays the Image on both the buy and use buttons; it returns without change
        /// if the mono or either button is missing.
        /// </summary>
        private void RefreshBuyState(bool _show)
        {
            if (null == wnd || null == wnd.btnBuy || null == wnd.btnUse)
            {
                return;
            }

            UnityEngine.UI.Image _image = wnd.btnBuy.GetComponent<UnityEngine.UI.Image>();
            if (null != _image)
            {
                if (_show)
                {
                    SLGGameCommonInfo.disgrayImage(_image);
                }
                else
                {
                    SLGGameCommonInfo.grayImage(_image);
                }
            }

            _image = wnd.btnUse.GetComponent<UnityEngine.UI.Image>();
            if (null != _image)
            {
                if (_show)
                {
                    SLGGameCommonInfo.disgrayImage(_image);
                }
                else
                {
                    SLGGameCommonInfo.grayImage(_image);
                }
            }
        }

        /// <summary>
        /// Used for rows identified only by a buff type. It sets the type and the countdown but
        /// leaves item info, the count and the price untouched.
        /// </summary>
        public void RefreshItem(RefData.EnumPassiveEffectType _type)
        {
            _m_vBuffType = (int)_type;
            _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
            ALUGUICommon.setLabelTxt(wnd.txtTime, _m_vRemainTime <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
            if (_m_vRemainTime > 0)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }
        /// <summary>
        /// The mono's itemID must be a key of BuffEffectTable; otherwise an error is logged and the
        /// row keeps its earlier state. The buff type is taken from the effect's first PlayerBuff
        /// entry.
        /// </summary>
        public void RefreshItem()
        {
            if (!RefData.BuffEffectTable.ContainsKey(wnd.itemID))
            {
                Debug.LogError(StringUtil.StringBuild("找不到Id为：", wnd.itemID, " 的BuffEffect！"));
                return;
            }

            _m_vItemInfo = new ItemInfo(wnd.itemID);
            RefData.BuffEffect _buffEffectRef = RefData.BuffEffectTable.BuffEffectsByKey(wnd.itemID);
            RefData.PlayerBuff _playerBuffRef = RefData.PlayerBuffTable.PlayerBuffsByKey(_buffEffectRef.PlayerBuff(0));

            // Sets the buy/use visibility and the owned count from the freshly built ItemInfo, the
            // same rule that UpdateBuffAddTime applies later.
            ALUGUICommon.setGameObjEnable(wnd.btnBuy,_m_vItemInfo.count<=0);
            ALUGUICommon.setGameObjEnable(wnd.goUse,_m_vItemInfo.count>0);
            ALUGUICommon.setLabelTxt(wnd.txtHave, _m_vItemInfo.count);

            //价格
            ALUGUICommon.setLabelTxt(wnd.txtPrice, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond), _m_vItemInfo.itemRef.DiamondPrice, false));

            // The birth-protect flag is cleared on every refresh, so it only stays set when the
            // check below holds again.
            _m_vBuffType = (int)_playerBuffRef.BuffType;
            _m_vBirthProtect = false;
            // The visit buff shows a remaining count instead of a time, so it listens for counter
            // updates rather than the per-second timer.
            if (_m_vBuffType == (int)RefData.EnumPassiveEffectType.VisitReachRate)
            {
                int _refreshCount = Singleton<CharacterMgr>.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff);
                ALUGUICommon.setLabelTxt(wnd.txtTime, _refreshCount <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("VisitBuff_time", _refreshCount));

                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_COUNT, UpdateCount);
            }
            else
            {
                _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
                ALUGUICommon.setLabelTxt(wnd.txtTime, _m_vRemainTime <= 0 ? string.Empty : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
                if (_m_vRemainTime > 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                }
                else
                {
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                    // Protection with no timed duration left, while the main city still has a
                    // Protection buff, marks birth protection: both buttons are grayed, and
                    // UseCheck later refuses with the BirthProtectTime tip.
                    if (_playerBuffRef.BuffType == RefData.EnumPassiveEffectType.Protection
                        && Singleton<MainCityModel>.instance.ExistBuffByPassiveEffectType(RefData.EnumPassiveEffectType.Protection))//历史保护罩持续时间为0且存在玩家Buff
                    {
                        _m_vBirthProtect = true;
                        RefreshBuyState(false);
                    }
                }
            }

            // In every other case both button images are restored to normal color.
            if (!_m_vBirthProtect)
            {
                RefreshBuyState(true);
            }
        }
    }
}
