/*
 * Shows the main-city fire-extinguish window: the remaining fire time, a description and the
 * diamond price. While it is shown, it follows the per-second timer to redraw the countdown and
 * listens for the city-fire update to close itself; both subscriptions are removed on hide. The
 * confirm button checks the diamond balance against the configured cost, then either sends the
 * finish-fire request or offers the recharge list.
 */
using SLGGame.RefData;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndQuench : SLGBasicUIWnd<GUIWndQuench, GUIMonoQuench>
    {
        #region constructor

        /// <summary>
        /// Uses the ADDITION layer rather than NORMAL.
        /// </summary>
        public GUIWndQuench()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        #endregion //constructor

        #region properties

        protected override string _monoAssetPath { get { return GUIMonoQuench.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoQuench.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        #endregion //properties

        #region methods

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnSure,OnClickSure);
            ALUGUICommon.combineBtnClick(wnd.btnClose,OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // Draws once before subscribing, so the countdown is filled before the first timer
            // tick.
            RefershInfo();
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK,CityFireCallback );
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK, CityFireCallback);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        void OnClickSure(GameObject _go)
        {
            // When the balance is below FireExtinguishingNeedDiamonds, no request is sent; the
            // confirm's accept opens the recharge gift list.
            if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) < GeneralTable.Instance.FireExtinguishingNeedDiamonds)
            {
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), () => { GuiWndRechargeGiftBagList.instance.showWnd(); }, null, true);
                return;
            }
            // The window stays open after sending and closes only when UPDATE_CITY_FIRE_CALLBACK
            // arrives.
            WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_012_FinishCastleFire());
        }

        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        void RefershInfo()
        {
            // Remaining seconds are the gap between FireEndTime and the client clock, truncated to
            // int; UpdateTime repeats the same formula each tick.
            ALUGUICommon.setLabelTxt(wnd.txtTime,TimeUtil.ConvertSecondsToStringRemain((int)TimeUtil.GetDeltaTimeInSeconds(MainCityModel.instance.FireEndTime, TimeUtil.GetCurrentTimeByClient())));
            ALUGUICommon.setLabelTxt(wnd.txtDes,SLGLanguageSqlite.instance.getLanguage("FireExtinguishingTime"));
            // The price label depends on the current balance but is drawn only on show, not on
            // each tick.
            ALUGUICommon.setLabelTxt(wnd.txtPrice,ItemMgr.instance.GetBasicNeedCount(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond), GeneralTable.Instance.FireExtinguishingNeedDiamonds, false));
        }

        void UpdateTime(object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToStringRemain((int)TimeUtil.GetDeltaTimeInSeconds(MainCityModel.instance.FireEndTime, TimeUtil.GetCurrentTimeByClient())));
        }

        void CityFireCallback(object _obj)
        {
            // Any fire update closes the window; the payload is ignored.
            hideWnd();
        }

        #endregion
    }
}
