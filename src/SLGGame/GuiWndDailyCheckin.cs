/*
 * Seven-day check-in window on the addition layer, whose reward grid is filled from
 * RechargeGiftMgr's seven-day reward state and day count. The grid wrapper is made in
 * _onWndInitDone, filled on every show and again through RefreshUi, and hidden, reset and
 * discarded along with the window.
 */
using GarvaFen;
using UnityEngine;
using GC2GS;

namespace SLGGame
{
    /// <summary>
    /// 签到界面类
    /// </summary>
    public partial class GuiWndDailyCheckin : SLGBasicUIWnd<GuiWndDailyCheckin, GuiMonoDailyCheckin>
    {
        public GuiWndDailyCheckin () : base (EALUIWndLayer.ADDITION)
        {

        }
        protected override string _monoAssetPath { get { return GuiMonoDailyCheckin.assetPath; } }
        protected override string _monoObjName { get { return GuiMonoDailyCheckin.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// The field is set to null even when it was already null, so a second discard does
        /// nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (rewardGird!=null)
            { 
                rewardGird.discard();
            }
            rewardGird = null;
        }

        protected override void _onHideWnd()
        {
            if(rewardGird != null)
            {
                rewardGird.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (rewardGird != null)
            {
                rewardGird.resetWnd();
            }
        }

        /// <summary>
        /// rewardGird is used here and in RefreshUi without a null check, so both need
        /// _onWndInitDone to have run with wnd present.
        /// </summary>
        protected override void _onShowWnd()
        {
            rewardGird.showWnd();
            rewardGird.InitData(Singleton<RechargeGiftMgr>.instance.SevenDayRewardState, Singleton<RechargeGiftMgr>.instance.SevenDayCount);

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            rewardGird = new GuiWndDailyCheckinGrid(wnd.grid);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
        }

        private void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }

        /// <summary>
        /// Opening only shows the window; _onShowWnd then loads the grid data from RechargeGiftMgr.
        /// </summary>
        public void OpenWnd(GC2GS_GiftInfo _gift)
        {
            base.showWnd();
        }

        public void RefreshUi()
        {
            rewardGird.InitData(Singleton<RechargeGiftMgr>.instance.SevenDayRewardState, Singleton<RechargeGiftMgr>.instance.SevenDayCount);
        }
    }

}
