/*
 * Sub-window listing lord talent items, with a lord count, a cost icon and a reset button. Init
 * wraps each non-null item mono in a GUIWndLordItem. Each show redraws through InitWnd and
 * registers two messages, both of which redraw; hide unregisters them. InitWnd sums the levels
 * returned by the items. A zero total grays the reset effect and blocks the reset flow, which
 * otherwise asks for confirmation, checks diamonds and sends the reset request or offers recharge.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndPlayerEconomicsSKill : _ATALBasicUISubWnd<GUIMonoPlayerEconomicsSKill>
    {
        public GUIWndPlayerEconomicsSKill(GUIMonoPlayerEconomicsSKill _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            icon = new WCGGuiWndSprite(wnd.lordIcon);
            for (int i = 0; i < wnd.monoItemlist.Count; i++)
            {
                // Null slots are skipped, so winItemList can be shorter than monoItemlist.
                if (null != wnd.monoItemlist[i])
                {
                    var itemWnd = new GUIWndLordItem(wnd.monoItemlist[i], true);
                    winItemList.Add(itemWnd);
                }
            }
            ALUGUICommon.combineBtnClick(wnd.resetBtn, _onClickResetBtn);
        }

        protected override void _onShowWnd()
        {
            InitWnd();
            // Registration pairs with the unregister in _onHideWnd, so callbacks only redraw while
            // the window is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.RESET_PLAYERECONOMICSSKILL_CALLBACK, _onResetCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_TALENT_CALLBACK, _onResetCallBack);
            

        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.RESET_PLAYERECONOMICSSKILL_CALLBACK, _onResetCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_TALENT_CALLBACK, _onResetCallBack);
        }

        /// <summary>
        /// Only the texture is released; the icon wrapper stays and InitWnd sets its texture again
        /// on the next show.
        /// </summary>
        protected override void _onReset()
        {
            if (icon != null)
            {
                icon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < winItemList.Count; i++)
            {
                var itemWnd = winItemList[i];
                itemWnd.discard();
            }
            if (icon != null)
            {
                icon.discard();
                icon = null;
            }
            winItemList.Clear();
        }

        private void InitWnd()
        {
            // Recomputed from zero on every redraw, so messages never double-count levels.
            totalLevel = 0;
            for (int i = 0; i < winItemList.Count; i++)
            {
                var itemWnd = winItemList[i];
                itemWnd.showWnd();
                totalLevel += itemWnd.Init();
            }
            ALUGUICommon.setLabelTxt(wnd.lordNumTxt, Singleton<LordModel>.instance.IteriorNum);
            // isGray also gates _onClickResetBtn, so reset does nothing when no talent has a
            // level.
            isGray = (totalLevel == 0);
            if (!isGray)
            {
                SLGGameCommonInfo.disgrayImage(wnd.resetEffect);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.resetEffect);
            }

            // The icon texture comes from the first icon entry of the item table row with key 50.
            var item = ItemTable.ItemsByKey(50);
            icon.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);

        }

        private void _onClickResetBtn(GameObject go)
        {
            if (!isGray)
            {
                // The confirmation text is formatted with the reset cost.
                var tips = SLGLanguageSqlite.instance.getLanguage("BuyCrystalTips", GeneralTable.Instance.CostReset);
                // The last argument is the diamond check made when the dialog opens; the confirm
                // callback checks again at click time instead of trusting it.
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tips,
                    () =>
                    {
                        if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= GeneralTable.Instance.CostReset)
                        {
                            // Sends the reset request with argument 1.
                            WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_004_ResetTalent(1));
                        }
                        else
                        {
                            // Reuses tips for the second dialog's text.
                            tips = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tips, () => {
                                // Confirming the shortage dialog opens the recharge gift bag list.
                                SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();
                            }, null, true);                           
                        }

                    }, null, (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= GeneralTable.Instance.CostReset));
            }
        }

        /// <summary>
        /// The message payload is ignored; every message triggers a full redraw.
        /// </summary>
        private void _onResetCallBack(object _objs)
        {
            InitWnd();
        }
    }
}
