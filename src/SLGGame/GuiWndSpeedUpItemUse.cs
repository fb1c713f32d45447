/*
 * Runs a popup for choosing how many of one speed-up item to use on a running timer. initWnd reads
 * the item's speed-up duration, proposes the count that covers the remaining time and sets up the
 * slider; the slider and the minus/add buttons then move currentNum within 0 to maxNum, and each
 * change redraws the count and total time. While shown, a per-second timer message rechecks the
 * remaining time, closing the window when it ends and otherwise refreshing the free-time hint. The
 * speed button hands the item id and chosen count to the interface, and recruit/cure and
 * wall-recover timers ignore the free allowance throughout.
 */
using GarvaFen;
using GameFramework;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiWndSpeedUpItemUse : SLGBasicUIWnd<GuiWndSpeedUpItemUse, GuiMonoSpeedUpItemUse>
    {
        public GuiWndSpeedUpItemUse()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoSpeedUpItemUse.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoSpeedUpItemUse.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Releases the item view created in _onWndInitDone.
        /// </summary>
        protected override void _onDiscard()
        {
            if (item != null)
            {
                item.discard();
                item = null;
            }
        }

        protected override void _onHideWnd()
        {
            // Pairs with the registration in _onShowWnd so a hidden window stops receiving ticks.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, this._update);
        }

        protected override void _onReset()
        {

        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, this._update);
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            item = new GUIWndBackpackItem(wnd.item);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.minusBtn, OnClickMinusBtn);
            ALUGUICommon.combineBtnClick(wnd.addBtn, OnClickAddBtn);
            ALUGUICommon.combineBtnClick(wnd.speedBtn, OnClickSpeedBtn);
            wnd.numSlider.onValueChanged.AddListener(_updateSlider);
        }

        private void _update(object _objs)
        {
            // Closes once the timer has finished or no interface was given; recruit/cure and
            // wall-recover windows have no free hint to refresh.
            if (currentInterface == null || currentInterface.GetUpgradeTime() <= 0)
            {
                hideWnd();
            }
            else if(currentInterface.winType != SpeedWinType.RecruitOrCureSpeed && currentInterface.winType != SpeedWinType.WallRecoverSpeed)
            {
                setFreeDes();
            }
        }

        public void initWnd(ItemInfo _itemInfo, _SpeedUpWndInterface info)
        {
            itemInfo = _itemInfo;
            currentInterface = info;
            // Per-item speed-up duration in seconds, used by every count and time calculation
            // below.
            this.speedUpRefdata = SpeedUpTable.SpeedUpsByKey(_itemInfo.itemRef.Id);
            this.currentNum = getCurrentNum();
            // One above the proposed count, capped by the owned count, e.g. a proposal of 3 with
            // 10 owned gives 4, while 2 owned caps the proposal at 2 and maxNum at 2.
            this.maxNum = (this.currentNum + 1 <= this.itemInfo.count) ? (this.currentNum + 1) : this.itemInfo.count;
            
            if(currentInterface.winType == SpeedWinType.RecruitOrCureSpeed || currentInterface.winType == SpeedWinType.WallRecoverSpeed)
            {
                ALUGUICommon.setGameObjDisable(wnd.freeDes);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.freeDes);
                setFreeDes();
            }
           
            this.item.SetItemData(this.itemInfo, true, true);
            ALUGUICommon.setLabelTxt(wnd.totalNum, this.maxNum);
            // The slider holds currentNum as a fraction of maxNum.
            ALUGUICommon.setSliderScale(wnd.numSlider, (this.currentNum / (float)this.maxNum));
            setUpgradeTotalTime();
        }

        private void _updateSlider(float _rate)
        {
            // When a button moved the slider, currentNum is already exact and is not recomputed
            // from the float rate; a drag rounds up, e.g. rate 0.6 with maxNum 4 gives 3.
            if(isChangeCurrentNumByBtn == false)
                currentNum = Mathf.CeilToInt(_rate * maxNum);
            setUpgradeTotalTime();
        }

        private int getCurrentNum()
        {
            // Items needed to cover the wait, rounded up and capped at the owned count. Other
            // timer types only cover the part beyond the free allowance and need none once inside
            // it, e.g. 1000 s left, FreeTime 300 and duration 300 give ceil(700/300) = 3.
            float upgradeTime = currentInterface.GetUpgradeTime();
            int tmpNum = 0;
            if (currentInterface.winType == SpeedWinType.RecruitOrCureSpeed || currentInterface.winType == SpeedWinType.WallRecoverSpeed)
            {
                tmpNum = Mathf.CeilToInt(upgradeTime / this.speedUpRefdata.Time);
                tmpNum = tmpNum <= itemInfo.count ? tmpNum : itemInfo.count;
            }
            else if(upgradeTime > Singleton<CharacterMgr>.instance.FreeTime)
            {
                tmpNum = Mathf.CeilToInt((upgradeTime - Singleton<CharacterMgr>.instance.FreeTime) / this.speedUpRefdata.Time);
                tmpNum = tmpNum <= itemInfo.count ? tmpNum : itemInfo.count;
            }
            return tmpNum;
        }

        /// <summary>
        /// Reads currentNum but is only called from initWnd and the per-second tick, so a count
        /// change shows in the hint on the next tick.
        /// </summary>
        private void setFreeDes()
        {
            float upgradeTime = currentInterface.GetUpgradeTime();
            // Already inside the free allowance, so no item is needed: show the free text and
            // close.
            if (upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime && currentInterface.winType != SpeedWinType.RecruitOrCureSpeed && currentInterface.winType != SpeedWinType.WallRecoverSpeed)
            {
                if (wnd.freeDes.color != DmConstant.DmColorResItemBase)
                {
                    ALUGUICommon.setUIObjColor(wnd.freeDes, DmConstant.DmColorResItemBase);
                }
            
                ALUGUICommon.setLabelTxt(wnd.freeDes, SLGLanguageSqlite.instance.GetLanguage("SpeedUpUseItemTitle_2"));
                hideWnd();
                return;
            }

            // closeTime is what the chosen items remove and tmpFreeTime what must go before the
            // rest is free. With 1000 s left, FreeTime 300 and duration 300, 2 items (600) leave
            // 100 s, 3 items (900) reach the free window, and 4 items (1200) overshoot and turn
            // the text red.
            float closeTime = this.currentNum * this.speedUpRefdata.Time;

            float tmpFreeTime = upgradeTime;
            if (currentInterface.winType != SpeedWinType.RecruitOrCureSpeed && currentInterface.winType != SpeedWinType.WallRecoverSpeed)
                tmpFreeTime -= Singleton<CharacterMgr>.instance.FreeTime;

            closeFreeTime = tmpFreeTime - closeTime;

            // Exact equality with tmpFreeTime or upgradeTime matches no branch and leaves the
            // previous text.
            if (closeTime < tmpFreeTime)
            {
                if (wnd.freeDes.color != DmConstant.DmColorResItemBase)
                {
                    ALUGUICommon.setUIObjColor(wnd.freeDes, DmConstant.DmColorResItemBase);
                }

                // Formats inside a zstring block; Intern keeps the text usable after the block
                // releases its temporary strings.
                using (zstring.Block())
                {
                    ALUGUICommon.setLabelTxt(wnd.freeDes, zstring.Format(SLGLanguageSqlite.instance.GetLanguage("SpeedUpUseItemTitle_1"), TimeUtil.ConvertSecondsToStringByActivity((int)closeFreeTime, false)).Intern());
                }
            }
            else if (tmpFreeTime < closeTime && closeTime < upgradeTime)
            {
                if (wnd.freeDes.color != DmConstant.DmColorResItemBase)
                {
                    ALUGUICommon.setUIObjColor(wnd.freeDes, DmConstant.DmColorResItemBase);
                }
                ALUGUICommon.setLabelTxt(wnd.freeDes, SLGLanguageSqlite.instance.GetLanguage("SpeedUpUseItemTitle_2"));
            }
            else if (closeTime > upgradeTime)
            {
                if (wnd.freeDes.color != DmConstant.DmColorRed)
                {
                    ALUGUICommon.setUIObjColor(wnd.freeDes, DmConstant.DmColorRed);
                }
                ALUGUICommon.setLabelTxt(wnd.freeDes, SLGLanguageSqlite.instance.GetLanguage("SpeedUpUseItemTitle_3"));
            }
        }

        private void setUpgradeTotalTime()
        {
            ALUGUICommon.setLabelTxt(wnd.currentNum, this.currentNum);
            // Total seconds the chosen items remove; red when it exceeds the full remaining time,
            // with the free allowance not considered.
            int allUseTime = this.currentNum * this.speedUpRefdata.Time;
            float _upgradetime_f = currentInterface.GetUpgradeTime();
            
            ALUGUICommon.setLabelTxt(wnd.upgradeTime, TimeUtil.ConvertSecondsToStringByActivity(allUseTime, false));

            if (allUseTime > _upgradetime_f)
            {
                ALUGUICommon.setUIObjColor(wnd.upgradeTime, Color.red);
            }
            else
            {
                ALUGUICommon.setUIObjColor(wnd.upgradeTime, DmConstant.DmColorResItemBase);
            }
        }


        private void OnClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickMinusBtn(GameObject _go)
        {
            isChangeCurrentNumByBtn = true;
            // Clamped at 0; the flag stops _updateSlider from rounding currentNum again if setting
            // the slider raises its change event.
            currentNum = currentNum <= 0 ? 0 : currentNum - 1;
            ALUGUICommon.setSliderScale(wnd.numSlider, (this.currentNum / (float)this.maxNum));
            isChangeCurrentNumByBtn = false;
        }

        private void OnClickAddBtn(GameObject _go)
        {
            isChangeCurrentNumByBtn = true;
            // Clamped at maxNum.
            currentNum = currentNum >= maxNum ? maxNum : currentNum + 1;
            ALUGUICommon.setSliderScale(wnd.numSlider, (this.currentNum / (float)this.maxNum));
            isChangeCurrentNumByBtn = false;
        }

        private void OnClickSpeedBtn(GameObject _go)
        {
            // Zero shows a failure tip, and a count above the owned items sends nothing.
            if (currentNum == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SpeedUpItemUseFail_01"));
            }
            else if ((currentNum > 0) && (currentNum <= itemInfo.count))
            {
                currentInterface.onClickMultipleBtn(itemInfo.itemRef.Id, currentNum);
            }
        }
    }

}
