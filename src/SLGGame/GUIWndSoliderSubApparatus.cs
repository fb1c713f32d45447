/*
 * Shows a panel of apparatus slots plus the head of the upgrade queue, all read from the
 * ApparatusModel singleton. Init wraps each wnd.itemlist entry in a slot sub-window and hooks the
 * speed, cancel and free buttons. Showing either draws at once, if apparatusList already has
 * entries, or sends the info request; it then registers three refresh messages and TimerInSecond,
 * which hiding unregisters. Refresh messages redraw everything through InitWnd, while the
 * per-second update only touches the countdown widgets. Every button acts on upgradeQueue[0].
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    public class GUIWndSoliderSubApparatus : _ATALBasicUISubWnd<GUIMonoSoliderSubApparatus>
    {
        /// <summary>
        /// One wrapper per wnd.itemlist entry, built once in _onWndInitDone and discarded then
        /// cleared in _onDiscard; its count, not the model list, caps how many apparatuses can
        /// appear.
        /// </summary>
        private List<GUIWndSoliderSubApparatusItem> winItemList = new List<GUIWndSoliderSubApparatusItem>();

        public GUIWndSoliderSubApparatus(GUIMonoSoliderSubApparatus _wnd):base(_wnd)
        {
            
        }


        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            for (int index = 0; index < wnd.itemlist.Count; index++)
            {
                GUIWndSoliderSubApparatusItem item = new GUIWndSoliderSubApparatusItem(wnd.itemlist[index]);
                winItemList.Add(item);
            }

            wnd.speedBtn.combineBtnClick(_onClickSpeedBtn);
            wnd.cancelBtn.combineBtnClick(_onClickCancelBtn);
            wnd.freeBtn.combineBtnClick(_onClickFreeBtn);
        }

        protected override void _onShowWnd()
        {
            // When the model is empty nothing is drawn here, and the panel is first drawn when one
            // of the messages registered below calls _RefreshCallBack.
            if (Singleton<ApparatusModel>.instance.apparatusList.Count > 0)
            {
                InitWnd();
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_015_ApparatusInfos());
            }

            // These registrations pair one for one with the unregistrations in _onHideWnd, so the
            // callbacks only run while the panel is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.REFRESH_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _RefreshCallBack);

            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, update);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.REFRESH_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, update);
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            for (int index = 0; index < winItemList.Count; index++)
            {
                GUIWndSoliderSubApparatusItem wndiItem = winItemList[index];

                wndiItem.discard();
            }

            winItemList.Clear();
        }

        void InitWnd()
        {
            // Slot i shows apparatusList[i] when it exists and is hidden otherwise; with 6 slots
            // and 4 apparatuses, slots 0 to 3 are filled and 4 and 5 hidden.
            for (int i = 0; i < winItemList.Count; i++)
            {
                GUIWndSoliderSubApparatusItem temp = winItemList[i];

                if (i < Singleton<ApparatusModel>.instance.apparatusList.Count)
                {
                    temp.showWnd();
                    temp.InitIconItem(Singleton<ApparatusModel>.instance.apparatusList[i]);
                }
                else
                {
                    temp.hideWnd();
                }
            }

            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                ApparatusItemModel data = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                // The label shows the level after the upgrade, so an entry with AppLv 3 reads as
                // name, the Level1 text, then 4.
                wnd.nameTxt.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage(data.RefData.Appname) + SLGLanguageSqlite.instance.GetLanguage("Level1") + (data.RefData.AppLv + 1)
                   );
                wnd.nameTxt.setGameObjEnable(true);
                wnd.timeTxt.setGameObjEnable(true);
                wnd.timeSld.setGameObjEnable(true);
                wnd.cancelBtn.setGameObjEnable(true);
                wnd.nullGo.setGameObjEnable(false);

                // Exactly one of the free and speed buttons is visible; with FreeTime 300 and 240
                // seconds left, free shows and speed hides.
                if (Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime <= CharacterMgr.instance.FreeTime)     //免费升级
                {
                    wnd.freeBtn.setGameObjEnable(true);
                    wnd.speedBtn.setGameObjEnable(false);
                }
                else
                {
                    wnd.freeBtn.setGameObjEnable(false);
                    wnd.speedBtn.setGameObjEnable(true);
                }

                // Time text and slider are written only while IsUpgrade holds; otherwise they stay
                // visible with whatever they showed before.
                if (Singleton<ApparatusModel>.instance.upgradeQueue[0].IsUpgrade)
                {
                    wnd.timeTxt.setLabelTxt(TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime));
                    wnd.timeSld.setSliderScale(Singleton<ApparatusModel>.instance.upgradeQueue[0].GetUpgradeProgress());
                }
            }
            else
            {
                // An empty queue hides every queue widget and shows only nullGo.
                wnd.freeBtn.setGameObjEnable(false);
                wnd.nameTxt.setGameObjEnable(false);
                wnd.timeTxt.setGameObjEnable(false);
                wnd.timeSld.setGameObjEnable(false);
                wnd.speedBtn.setGameObjEnable(false);
                wnd.cancelBtn.setGameObjEnable(false);
                wnd.nullGo.setGameObjEnable(true);
            }
        }

        void _onClickSpeedBtn(GameObject go)
        {
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                ApparatusItemModel itemModel = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                QuickSkipUi.OpenApparatusSpeedUpWin(itemModel);                
            }
        }

        void _onClickFreeBtn(GameObject go)
        {
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                ApparatusItemModel itemModel = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                // Sends the queue head's RefData.Id with the fixed arguments 1, -1 and 0.
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(itemModel.RefData.Id, 1, -1, 0));
            }
        }

        void _onClickCancelBtn(GameObject go)
        {
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                ApparatusItemModel itemModel = Singleton<ApparatusModel>.instance.upgradeQueue[0];
                // The cancel request goes out only from the confirm callback, and it uses the
                // itemModel captured at click time even if the queue changes before confirming.
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                    SLGLanguageSqlite.instance.GetLanguage("appUpgradeCancel"),
                    () =>
                    {
                        WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_014_CancelUpApparatus(itemModel.RefData.Id));
                    }, null, true
                );
            }
        }

        /// <summary>
        /// All three registered message types redraw the whole panel; the payload is ignored.
        /// </summary>
        void _RefreshCallBack(object _objs)
        {
            InitWnd();
        }

        void update(object _objs)
        {
            // Runs every TimerInSecond while shown and needs a non-empty queue whose head
            // IsUpgrade. It leaves the slots and name alone, but re-checks the free threshold, so
            // the speed button turns into the free button once the remaining time drops to
            // FreeTime.
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0 && Singleton<ApparatusModel>.instance.upgradeQueue[0].IsUpgrade)
            {
                wnd.timeTxt.setLabelTxt(TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime));
                wnd.timeSld.setSliderScale(Singleton<ApparatusModel>.instance.upgradeQueue[0].GetUpgradeProgress());

                if (Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime <= CharacterMgr.instance.FreeTime)     //免费升级
                {
                    wnd.freeBtn.setGameObjEnable(true);
                    wnd.speedBtn.setGameObjEnable(false);
                }
                else
                {
                    wnd.freeBtn.setGameObjEnable(false);
                    wnd.speedBtn.setGameObjEnable(true);
                }
            }
        }

    }
}
