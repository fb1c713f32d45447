/*
 * Drives the artifact-building window: a fixed set of slot items taken from the prefab is matched
 * against the artifact list in ApparatusModel, and a panel shows the first entry of the upgrade
 * queue with a countdown, a progress bar and speed-up and cancel buttons. Init wraps each prefab
 * item once and binds the buttons. Showing either builds the view from cached model data or asks
 * the server for artifact data, then subscribes to the refresh, upgrade, cancel and timer
 * messages, and hiding removes those subscriptions. All three result messages rebuild the whole
 * view, while the timer only moves the countdown and slider.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
	public partial class GUIWndBuildingApparatus : SLGBasicUIWnd<GUIWndBuildingApparatus, GUIMonoBuildingApparatus>
	{
		public GUIWndBuildingApparatus() : base(GarvaFen.EALUIWndLayer.NORMAL){ }
		protected override string _monoAssetPath{ get { return GUIMonoBuildingApparatus.assetPath; } }
		protected override string _monoObjName{ get { return GUIMonoBuildingApparatus.objName; } }
		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

        // 神器UI弹窗UI list
        List<GUIWndSoliderSubApparatusItem> winItemList = new List<GUIWndSoliderSubApparatusItem>();

        #region Override _ALUIWndCore

        // UI初始化处理
        protected override void _onWndInitDone()
		{
			// With no mono view, no slot wrappers are made and no buttons are bound, so
			// winItemList stays empty and InitWnd later fills no slots.
			if(null == wnd)
			{
				return;
			}

            // 神器弹窗UI list赋值
            for (int i = 0; i < wnd.itemlist.Count; i++)
            {
                // One wrapper per prefab item, so the number of slots comes from the prefab, not
                // from the data.
                GUIWndSoliderSubApparatusItem winItem = new GUIWndSoliderSubApparatusItem(wnd.itemlist[i]);
                winItemList.Add(winItem);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.closeBtn, onClickCloseBtn);
        }

        // 搑开的处理
        protected override void _onShowWnd()
		{
			// 初始化UI信息
            if (Singleton<ApparatusModel>.instance.apparatusList.Count > 0)
            {
                // Artifact data is already cached, so the view is built now. An empty list instead
                // sends a request, and the view is built only when a registered message reaches
                // _RefreshCallBack.
                InitWnd();
            }
            else
            {
                //请求神器数据
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_015_ApparatusInfos());
            }

			//注册消息
			SlgMsgSend.RegisterMsg(SlgMsgType.REFRESH_APPARATUS_CALLBACK, _RefreshCallBack);
			// Upgrade and cancel results use the same full rebuild as a plain refresh.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _RefreshCallBack);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _RefreshCallBack);
            // The timer message drives update, which changes only the countdown and progress bar.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, update);
		}

        // 隐藏的处理
        protected override void _onHideWnd()
		{
			//移除消息
            SlgMsgSend.UnregisterMsg(SlgMsgType.REFRESH_APPARATUS_CALLBACK, _RefreshCallBack);
            // Removes every subscription made in _onShowWnd so a hidden window stops rebuilding
            // and ticking, and the two lists must stay matched.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _RefreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, update);
        }

        protected override void _onReset()
        {
           
        }

        // 释放的处理
        protected override void _onDiscard ()
		{
            // 释放神器UI弹窗UI list
            for (int i = 0; i < winItemList.Count; i++)
            {
                GUIWndSoliderSubApparatusItem winItem = winItemList[i];
                // Each wrapper is discarded before the list is cleared, so a later init starts
                // from an empty list instead of appending to stale wrappers.
                winItem.discard();
            }
            winItemList.Clear();


		}
		#endregion

        #region 自定义函数
        /// <summary>
        /// init神器窗口UI
        /// </summary>
        void InitWnd()
        {
            // 将神器列表一一对应神器单位item窗口
            for(int i = 0; i < winItemList.Count; i++)
            {
                // Slot i shows artifact i when one exists, otherwise it is hidden. For example,
                // with 6 slots and 4 artifacts, slots 0 to 3 are filled and slots 4 and 5 are
                // hidden, and any artifacts beyond the slot count are not shown.
                GUIWndSoliderSubApparatusItem winItem = winItemList[i];
                if (i < Singleton<ApparatusModel>.instance.apparatusList.Count)
                {
                    winItem.showWnd();
                    // 初始化自身图标及按钮时间
                    winItem.InitIconItem(Singleton<ApparatusModel>.instance.apparatusList[i]);
                }
                else
                {
                    winItem.hideWnd();
                }

            }

            // 如果队列里存在升级的神器
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                var item = Singleton<ApparatusModel>.instance.upgradeQueue[0];
                // The title joins the localized artifact name, the localized "Level1" text and the
                // target level AppLv + 1, so AppLv 3 shows level 4.
                ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.GetLanguage(item.RefData.Appname) + SLGLanguageSqlite.instance.GetLanguage("Level1") + (item.RefData.AppLv + 1));
                ALUGUICommon.setGameObjEnable(wnd.nameTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.timeTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.timeSld, true);
                ALUGUICommon.setGameObjEnable(wnd.speedBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.cancelBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.nullGo, false);
                var from = Singleton<ApparatusModel>.instance.upgradeQueue[0];
                // The countdown and slider are set only while IsUpgrade is true; otherwise the
                // panel is visible and keeps its previous text and fill.
                if (from.IsUpgrade)
                {
                    //刷新进度条和时间
                    ALUGUICommon.setLabelTxt(
                        wnd.timeTxt,
                        TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime, false)
                        );
                    ALUGUICommon.setSliderScale(wnd.timeSld, Singleton<ApparatusModel>.instance.upgradeQueue[0].GetUpgradeProgress());
                }
            }
            // 如果队列里未存在升级的神器
            else
            {
                // With an empty queue, the upgrade panel is hidden and the nullGo placeholder is
                // shown instead.
                ALUGUICommon.setGameObjEnable(wnd.nameTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.timeTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.timeSld, false);
                ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.cancelBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.nullGo, true);

            }
        }

        #endregion

        #region Component Callback

        private void _onClickSpeedBtn(GameObject go)
        {
            // Only the first entry in the queue can be sped up, and with an empty queue the click
            // does nothing.
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                var item = Singleton<ApparatusModel>.instance.upgradeQueue[0];
                QuickSkipUi.OpenApparatusSpeedUpWin(item, null);
            }
        }

        private void _onClickCancelBtn(GameObject go)
        {
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                var itemModel = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                // The cancel request is sent only after the player confirms, using the id of the
                // entry captured when the dialog opened.
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                    SLGLanguageSqlite.instance.GetLanguage("appUpgradeCancel"),
                         () => {
                             WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_014_CancelUpApparatus(itemModel.RefData.Id));
                         },
                         null,
                         true);
            }
        }

        // 关闭UI窗口点击事件
        private void onClickCloseBtn(GameObject go)
        {
            OnReturn();
        }

		private void _RefreshCallBack(object _objs)
		{
			// The payload is ignored and the whole view is rebuilt from the model.
			InitWnd();
		}

        //实时倒计时
        private void update(object _objs)
        {
            // The view is updated only while the first queued entry is upgrading, and the cast to
            // int drops any fractional seconds from UpgradeTime.
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
            {
                if (Singleton<ApparatusModel>.instance.upgradeQueue[0].IsUpgrade)
                {
                    //刷新进度条和时间
                    ALUGUICommon.setLabelTxt(
                        wnd.timeTxt,
                        TimeUtil.ConvertSecondsToStringByActivity((int)Singleton<ApparatusModel>.instance.upgradeQueue[0].UpgradeTime, false)
                        );
                    ALUGUICommon.setSliderScale(wnd.timeSld, Singleton<ApparatusModel>.instance.upgradeQueue[0].GetUpgradeProgress());
                }
            }

        }
        #endregion
    }
}
