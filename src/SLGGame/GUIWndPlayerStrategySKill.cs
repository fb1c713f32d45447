/*
 * Builds the strategy talent panel. At init it wraps each non-null lord item mono and an icon
 * sprite. On show, InitWnd shows every item, sums the levels their Init calls return, shows
 * MilitaryNum, greys the reset effect when that total is zero, and sets the icon from item table
 * key 49. While shown, the panel listens for reset and upgrade callbacks, both of which rerun
 * InitWnd. The reset button asks for confirmation and, if diamonds cover CostReset, sends the
 * reset request; otherwise it offers the recharge window.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame{
    public partial class GUIWndPlayerStrategySKill :  _ATALBasicUISubWnd<GUIMonoPlayerStrategySKill>
    {
        public GUIWndPlayerStrategySKill(GUIMonoPlayerStrategySKill _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            icon = new WCGGuiWndSprite(wnd.lordIcon);
            for(int i = 0;i < wnd.monoItemlist.Count;i++)
            {
                if(null != wnd.monoItemlist[i])
                {
                    // Null slots are skipped, so winItemList can be shorter than monoItemlist.
                    GUIWndLordItem item = new GUIWndLordItem(wnd.monoItemlist[i],false);
                    winItemList.Add(item);
                }
            }

            ALUGUICommon.combineBtnClick(wnd.resetBtn , _onClickResetBtn);

        }

        protected override void _onShowWnd()
        {
            InitWnd();
            // Both messages share one handler, and each registration is matched by an
            // UnregisterMsg in _onHideWnd.
            SlgMsgSend.RegisterMsg(SlgMsgType.RESET_PLAYERESTRATEGYSKILL_CALLBACK, _onResetCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_TALENT_CALLBACK, _onResetCallBack);
        }

        protected override void _onHideWnd()
        {
             SlgMsgSend.UnregisterMsg(SlgMsgType.RESET_PLAYERESTRATEGYSKILL_CALLBACK, _onResetCallBack);
             SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_TALENT_CALLBACK, _onResetCallBack);
        }

        protected override void _onReset()
        {
            if(icon != null)
            {
                // Reset frees only the texture and keeps the sprite wrapper for the next InitWnd;
                // _onDiscard drops the wrapper itself.
                icon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            for(int i = 0;i < winItemList.Count;i++)
            {
                GUIWndLordItem item = winItemList[i];
                item.discard();
            }

            if(icon != null)
            {
                icon.discard();
                icon = null;
            }
            // The list is cleared after discarding, so it holds no discarded wrappers.
            winItemList.Clear();
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWnd()
        {
            // For example, item levels 0, 3 and 0 give totalLevel 3, so isGray is false and reset
            // is enabled; if every level is zero, the effect greys and the reset click does
            // nothing.
            totalLevel = 0;
            for(int i = 0;i < winItemList.Count;i++)
            {
                GUIWndLordItem item = winItemList[i];
                item.showWnd();
                totalLevel += item.Init();
            }
            ALUGUICommon.setLabelTxt(wnd.lordNumTxt , Singleton<LordModel>.instance.MilitaryNum);
            isGray = totalLevel == 0;
            if(!isGray)
            {
                SLGGameCommonInfo.disgrayImage(wnd.resetEffect);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.resetEffect);
            }
             var refData = ItemTable.ItemsByKey(49);
             icon.setTexture(refData.Icon(0).Value.MainId,refData.Icon(0).Value.SubId);
        }
        /// <summary>
        /// 重置按钮
        /// </summary>
        private void _onClickResetBtn(GameObject go)
        {
            if(!isGray)
            {
                var tips = SLGLanguageSqlite.instance.getLanguage("BuyCrystalTips",GeneralTable.Instance.CostReset);
                // The last argument is the diamond check made when the dialog opens; the confirm
                // callback checks diamonds again when pressed.
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tips, () =>
                {
                    if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= GeneralTable.Instance.CostReset)
                    {
                        // The request is sent when diamonds are at least CostReset (for example,
                        // 100 against a cost of 100). The panel refreshes later through the
                        // registered callback, not here.
                        WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_004_ResetTalent(2));
                    }
                    else
                    {
                        // Reassigning tips changes the captured local, which is then used for the
                        // lack-of-diamond prompt.
                        tips = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tips, () =>
                        {
                            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                        }, null, true);
                    }
                }, null, Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= GeneralTable.Instance.CostReset);
            }
        }
        private void _onResetCallBack(object _objs)
        {
            InitWnd();
        }
    }
}
