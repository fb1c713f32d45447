/*
 * Drives one row of a speed-up list, which shows a diamond speed-up, a free speed-up or a backpack
 * item depending on its index. setItemInfo picks the row kind from the state and index, records it
 * in isGoldItem or isFreeItem, and toggles buttons and icons so only that kind's controls show.
 * update later refreshes the free countdown or diamond cost for that same kind. Each button
 * forwards currentIndex to a callback assigned from outside, and a click does nothing while its
 * callback is null.
 */
using GarvaFen;
using GameFramework;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndSpeedUpItem : _ATALUGUIBasicGridItemWnd<GuiMonoSpeedUpItem>
    {
        public GuiWndSpeedUpItem(GuiMonoSpeedUpItem _wnd)
            : base(_wnd)
        {
            currentColor = DmConstant.DmColorResItemBase;
        }


        /// <summary>
        /// Clears the four click callbacks so the discarded row holds no references to them and any
        /// later click does nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            freeBtnAction = null;
            diamondSpeedBtnAction = null;
            continuityBtnAction = null;
            doneBtnAction = null;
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
            if (null == wnd)
                return;

            // Wraps the embedded item view once; setItemInfo fills it for item rows.
            item = new GUIWndBackpackItem(wnd.item);
            ALUGUICommon.combineBtnClick(wnd.doneBtn, _onClickDoneBtn);
            ALUGUICommon.combineBtnClick(wnd.diamondSpeedBtn, _onClickSpeedBtn);
            ALUGUICommon.combineBtnClick(wnd.freeBtn, _onClickFreeBtn);
            ALUGUICommon.combineBtnClick(wnd.continuityBtn, _onClickContinuityBtn);

            // Looked up once because setFreeSpeedItem and update reuse them on every refresh; the
            // not-yet text is a format string that takes the remaining time as its argument.
            speedUpFreeDesNotYet = SLGLanguageSqlite.instance.GetLanguage("SpeedUpFreeDesNotYet");
            speedUpFreeDesOK = SLGLanguageSqlite.instance.GetLanguage("SpeedUpFreeDesOK");
        }

        public void setItemInfo(_SpeedUpWndInterface info, ItemInfo data, int _preposeNum, int _state, int goldCost, int _index)
        {
            // Item rows (index at or past _preposeNum) need data, so a null item is ignored there,
            // while leading special rows may pass null.
            if (null == wnd || (null == data && _index >= _preposeNum))
                return;

            currentInerface = info;
            // Leading rows get negative indices and item rows count from zero, e.g. _preposeNum 2
            // and _index 3 give 1; this is the value passed to every click callback.
            currentIndex = _index - _preposeNum;
            // Both flags are reset so a reused row does not keep the kind it had before, which
            // update relies on.
            isFreeItem = false;
            isGoldItem = false;

            // State 1 puts only the diamond row first, state 2 only the free row, and any other
            // state puts the diamond row at 0 and the free row at 1.
            if (_state == 1)
            {
                if (_index == 0)
                {
                    isGoldItem = true;
                    setDiamondSpeedItem(goldCost);
                }
            }
            else if (_state == 2)
            {
                if (_index == 0)
                {
                    isFreeItem = true;
                    float upgradeTime = info.GetUpgradeTime();
                    // The free button is hidden for recruit/cure speed-ups, though the row still
                    // shows whether the remaining time fits in the free allowance.
                    bool visble = (currentInerface.winType == SpeedWinType.RecruitOrCureSpeed)?false:true;
                    setFreeSpeedItem(visble, upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime, (int)upgradeTime);
                }
            }
            else
            {
                if (_index == 0)
                {
                    isGoldItem = true;
                    setDiamondSpeedItem(goldCost);
                }
                else if (_index == 1)
                {
                    isFreeItem = true;
                    float upgradeTime = info.GetUpgradeTime();
                    bool visble = (currentInerface.winType == SpeedWinType.RecruitOrCureSpeed) ? false : true;
                    setFreeSpeedItem(visble, upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime, (int)upgradeTime);
                }
            }

            // Item rows show the use button, item icon and count and hide the diamond and free
            // controls; the continuity button appears only when more than one item is owned.
            if (_index >= _preposeNum)
            {
                item.SetItemData(data, true, true);
                ALUGUICommon.setLabelTxt(wnd.itemDes, SLGLanguageSqlite.instance.GetLanguage(data.itemRef.Des));

                ALUGUICommon.setGameObjEnable(wnd.doneBtn);
                ALUGUICommon.setGameObjEnable(wnd.continuityBtn, data.count > 1);
                ALUGUICommon.setGameObjDisable(wnd.freeBtn);
                ALUGUICommon.setGameObjDisable(wnd.diamondSpeedBtn);
                ALUGUICommon.setGameObjEnable(wnd.itemIconGo);
                ALUGUICommon.setGameObjEnable(wnd.numGo);
                ALUGUICommon.setGameObjDisable(wnd.diamondIconGo);
                ALUGUICommon.setGameObjDisable(wnd.freeIconGo);
            }
        }

        public void setDiamondSpeedItem(int goldCost)
        {
            ALUGUICommon.setLabelTxt(wnd.itemName, SLGLanguageSqlite.instance.GetLanguage("SpeedUpDiamond"));
            ALUGUICommon.setLabelTxt(wnd.itemDes, SLGLanguageSqlite.instance.GetLanguage("SpeedUpDiamondDes"));
            ALUGUICommon.setGameObjEnable(wnd.diamondSpeedBtn);
            ALUGUICommon.setGameObjEnable(wnd.diamondIconGo);
            ALUGUICommon.setGameObjDisable(wnd.freeIconGo);
            ALUGUICommon.setGameObjDisable(wnd.itemIconGo);
            ALUGUICommon.setGameObjDisable(wnd.doneBtn);
            ALUGUICommon.setGameObjDisable(wnd.continuityBtn);
            ALUGUICommon.setGameObjDisable(wnd.freeBtn);
            ALUGUICommon.setGameObjDisable(wnd.numGo);
            // A zero cost shows the localized free text instead of a count.
            if (goldCost == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.goldCost, SLGLanguageSqlite.instance.GetLanguage("$Free"));
            }
            else
            {
                // Otherwise the label comes from ItemMgr, given the player's total diamonds and
                // the cost.
                ALUGUICommon.setLabelTxt(wnd.goldCost, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond), goldCost, false));
            }
        }

        public void setFreeSpeedItem(bool isVisible, bool isTime, int time)
        {
            ALUGUICommon.setLabelTxt(wnd.itemName, SLGLanguageSqlite.instance.GetLanguage("SpeedUpFree"));
            // While time is short, the shown wait is time minus the free allowance, e.g. time 600
            // and FreeTime 300 show 300 seconds.
            if (isTime)
                ALUGUICommon.setLabelTxt(wnd.itemDes, speedUpFreeDesOK);
            else
                ALUGUICommon.setLabelTxt(wnd.itemDes, string.Format(speedUpFreeDesNotYet, TimeUtil.ConvertSecondsToStringByActivity(time - Singleton<CharacterMgr>.instance.FreeTime, false)));
            // The ready text and lock icon never show together; the button itself depends only on
            // isVisible.
            ALUGUICommon.setGameObjEnable(wnd.freeetxtGo, isTime);
            ALUGUICommon.setGameObjEnable(wnd.freeLockGo, !isTime);
            ALUGUICommon.setGameObjEnable(wnd.freeBtn, isVisible);
            ALUGUICommon.setGameObjDisable(wnd.diamondSpeedBtn);
            ALUGUICommon.setGameObjDisable(wnd.doneBtn);
            ALUGUICommon.setGameObjDisable(wnd.continuityBtn);
            ALUGUICommon.setGameObjEnable(wnd.freeIconGo);
            ALUGUICommon.setGameObjDisable(wnd.diamondIconGo);
            ALUGUICommon.setGameObjDisable(wnd.itemIconGo);
            ALUGUICommon.setGameObjDisable(wnd.numGo);

        }

        /// <summary>
        /// Refreshes only the kind recorded by the last setItemInfo and does nothing before one.
        /// Unlike setFreeSpeedItem, time is shown as given, so the caller passes the wait already
        /// reduced by the free allowance; once isFree is true the row switches to its ready state,
        /// and a later false only updates the text.
        /// </summary>
        public void update(bool isFree, int time, int goldCost)
        {
            if (currentInerface != null)
            {
                if (isFreeItem)
                {
                    if (!isFree)
                    {
                        ALUGUICommon.setLabelTxt(wnd.itemDes, string.Format(speedUpFreeDesNotYet, TimeUtil.ConvertSecondsToStringByActivity(time, false)));
                    }
                    else
                    {
                        ALUGUICommon.setLabelTxt(wnd.itemDes, speedUpFreeDesOK);
                        ALUGUICommon.setGameObjEnable(wnd.freeetxtGo, true);
                        ALUGUICommon.setGameObjEnable(wnd.freeLockGo, false);
                        ALUGUICommon.setGameObjEnable(wnd.freeBtn, currentInerface.winType != SpeedWinType.RecruitOrCureSpeed);
                    }
                }
                if (isGoldItem)
                {
                    ALUGUICommon.setLabelTxt(wnd.goldCost, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond), goldCost, false));
                }
            }
        }


        public void _onClickDoneBtn(GameObject go)
        {
            if (doneBtnAction != null)
                doneBtnAction(currentIndex);
        }

        public void _onClickSpeedBtn(GameObject go)
        {
            if (diamondSpeedBtnAction != null)
                diamondSpeedBtnAction(currentIndex);
        }

        public void _onClickFreeBtn(GameObject go)
        {

            // Rechecks the remaining time against the free allowance at click time, since it may
            // have changed since the row was drawn; too early shows a failure tip instead of
            // calling back.
            float upgradeTime = currentInerface.GetUpgradeTime();
            if (upgradeTime > Singleton<CharacterMgr>.instance.FreeTime)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("FreeSpeedUpFail"));
            }
            else
            {
                if (freeBtnAction != null)
                    freeBtnAction(currentIndex);
            }
        }

        public void _onClickContinuityBtn(GameObject go)
        {
            if (continuityBtnAction != null)
                continuityBtnAction(currentIndex);
        }
    }
}
