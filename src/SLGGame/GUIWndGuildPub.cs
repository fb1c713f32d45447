/*
 * Runs the guild pub window: it lists the pub tasks through a container sub window, shows how many
 * refresh reels and diamonds the player holds, and lets the player refresh the task list with a
 * basic reel, a senior reel or diamonds. While shown it listens for item and diamond updates to
 * refresh the counts, and for a once-a-second tick that requests a new task list when the daily
 * reset time is reached. The reset time is computed on show from a seconds-of-day value in the
 * general table, and the same value, shifted by the local time zone, is shown as a hint. Reel use
 * is sent to the server as an item-use message, and a flag blocks repeated reel clicks.
 */
using System;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildPub : SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>
    {
        public GUIWndGuildPub() : base(EALUIWndLayer.NORMAL)
        {
            // Reel buttons start enabled; each successful reel send clears the flag.
            isCanClickReel = true;
        }

        #region OVERRIDE
        
        protected override string _monoAssetPath
        {
            get { return GUIMonoGuildPub.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGuildPub.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // The task container exists only if its component is present; the other methods check
            // it for null before use.
            if (null != wnd.monoContainer) wndContainer = new GUIWndGuildPubContainer(wnd.monoContainer);

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnUseBasicReel, OnClickUseBasicReel);
            ALUGUICommon.combineBtnClick(wnd.btnUseSeniorReel, OnClickUseSeniorReel);
            ALUGUICommon.combineBtnClick(wnd.btnRefresh, OnClickRefresh);
        }

        protected override void _onShowWnd()
        {
            SetTaskList();
            SetItemNum();
            SetResetTime();
            SetOther();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE,OnUpdateItem);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND,OnUpdateItem);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
        }

        protected override void _onHideWnd()
        {
            // Hides the container along with the window and drops the three subscriptions made in
            // _onShowWnd, so no handler runs while the window is hidden.
            if (wndContainer != null)
            {
                wndContainer.hideWnd();
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, OnUpdateItem);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
        }

        protected override void _onReset()
        {
            if (wndContainer != null)
            {
                wndContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (wndContainer != null)
            {
                wndContainer.discard();
            }
            wndContainer = null;
        }

        #endregion

        #region Btn 事件

        /// <summary>
        ///     注销
        /// </summary>
        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// 使用基础刷新卷
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickUseBasicReel(UnityEngine.GameObject _go)
        {
            if (!isCanClickReel)
            {
                return;
            }
            // With no basic reel in stock a tip is shown and nothing is sent, leaving the flag set
            // so the player can try again.
            if (!Singleton<ItemMgr>.instance.IsEnough(DmConstant.BasicReelId, 1))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubBasicsReelNotEnough"));
                return;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(DmConstant.BasicReelId,1));
            // Cleared only after sending, so further reel clicks return early until the flag is
            // set true again.
            isCanClickReel = false;
        }

        /// <summary>
        /// 使用高级刷新卷
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickUseSeniorReel(UnityEngine.GameObject _go)
        {
            if (!isCanClickReel)
            {
                return;
            }
            // Same checks as the basic reel, using the senior reel item and its own tip text.
            if (!Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorReelId, 1))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubSeniorReelNotEnough"));
                return;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(DmConstant.SeniorReelId ,1));
            isCanClickReel = false;
        }
        
        /// <summary>
        /// 使用钻石刷新
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickRefresh(UnityEngine.GameObject _go)
        {
            if (!Singleton<GuildPubMgr>.instance.IsCanRefresh())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubTaskNotEnough"));
            }
            else
            {
                var completeCount = 0;
                // Counts completed tasks; the affordability check below needs that many times the
                // table refresh cost, so 3 completed tasks at a cost of 20 need at least 60
                // diamonds.
                foreach (var task in Singleton<GuildPubMgr>.instance.pubTaskDic.Values)
                {
                    if (task.taskStatus == PubTaskStatusType.Completed)
                    {
                        completeCount++;
                    }
                }

                var diamondNum = Singleton<CurrencyMgr>.instance
                    .GetItemAllValue(RefData.EnumItemType.Diamond);
                var refreshCost = RefData.GeneralTable.Instance.PubRefreshCost;
                if (diamondNum < completeCount * refreshCost)
                {
                    var lackstr = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                    // When diamonds are short, confirming the dialog opens the recharge gift list
                    // instead of sending anything.
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(lackstr,
                        () => { SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();});
                }
                else
                {
                    // Otherwise the dialog shows the cost from GuildPubMgr, and the refresh
                    // request is sent only when the player confirms.
                    var lackstr = string.Format(SLGLanguageSqlite.instance.GetLanguage("PubTaskRefresh"), Singleton<GuildPubMgr>.instance.GetRefreshTaskCost());
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(lackstr,
                        () => { WCGGSClientListener.instance.sendMesByLog(GCWriter_022_005_PubTaskCrystalRefresh.make_022_005_PubTaskCrystalRefresh());});
                }
            }
        }

        #endregion

        #region Func
        
        /// <summary>
        /// 设置与刷新状态
        /// </summary>
        private void SetTaskList()
        {
            if (wndContainer != null)
            {
                // The container is filled from the current task dictionary before it is shown.
                wndContainer.SetItemList(Singleton<GuildPubMgr>.instance.pubTaskDic);
                wndContainer.showWnd();
            }

            SetRefreshTaskCost();
        }

        /// <summary>
        ///     设置刷新所需钻石数
        /// </summary>
        public void SetRefreshTaskCost()
        {
            // Passes the diamonds held and the refresh cost to ItemMgr, whose result becomes the
            // cost label text.
            ALUGUICommon.setLabelTxt(wnd.txtCost, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond),Singleton<GuildPubMgr>.instance.GetRefreshTaskCost(),false));
        }
        
        /// <summary>
        /// 设置道具数量
        /// </summary>
        private void SetItemNum()
        {
            ALUGUICommon.setLabelTxt(wnd.txtBasicReelNum, Singleton<ItemMgr>.instance.GetItemCount(DmConstant.BasicReelId));
            ALUGUICommon.setLabelTxt(wnd.txtSeniorReelNum, Singleton<ItemMgr>.instance.GetItemCount(DmConstant.SeniorReelId));
            ALUGUICommon.setLabelTxt(wnd.txtDiamondNum, Singleton<ItemMgr>.instance.GetItemCount(1));
        }
        
        /// <summary>
        /// Shared handler for notice and diamond update messages; it rereads all three counts.
        /// </summary>
        private void OnUpdateItem(object _obj)
        {
            SetItemNum();
        }
        
        //检查(检查重置时间刷新后自动重置)
        private void RefreshRemainTime(object _obj)
        {
            // The task list is requested on the first once-a-second tick at or after the reset
            // instant.
            if (TimeUtil.GetCurrentTimeByClient() >= resetTime)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_022_001_PubTaskList.make_022_001_PubTaskList());
                // Advancing by one day means the request is sent once per reset rather than on
                // every later tick.
                resetTime = resetTime.AddDays(1);
            }
        }
        
        //设置重置时间
        private void SetResetTime()
        {
            DateTime _now = TimeUtil.GetCurrentTimeByClient();
            // PublicResetTime is seconds after midnight; for example 18000 splits into 5 hours, 0
            // minutes and 0 seconds.
            int _hour = RefData.GeneralTable.Instance.PublicResetTime / 3600;
            int _minute =  RefData.GeneralTable.Instance.PublicResetTime % 3600 / 60;
            int _second = RefData.GeneralTable.Instance.PublicResetTime % 3600  % 60;
            resetTime = new DateTime(_now.Year,_now.Month,_now.Day,_hour,_minute,_second);
            // If today's reset time has already passed, the next one is tomorrow at the same time.
            if (_now > resetTime)
            {
                resetTime = resetTime.AddDays(1);
            }
        }
        
        //设置其他
        private void SetOther()
        {
            //设置提示文本
            var zoneStrings = DateTime.Now.ToString("%z");
            // The "%z" format gives the local offset in whole hours, which is parsed into
            // timeZone.
            int timeZone = TimeUtil.timeZone;
            if (int.TryParse(zoneStrings, out timeZone))
            {
                // Shifts the table reset time by the hour difference between the local offset and
                // TimeUtil.timeZone, then wraps at one day; for example 18000 with a difference of
                // +1 gives 21600, shown as 6 hours.
                var sub = timeZone - TimeUtil.timeZone;
                var restTime = RefData.GeneralTable.Instance.PublicResetTime + sub * 3600;
                ALUGUICommon.setLabelTxt(wnd.txtRestTimeTips,
                    SLGLanguageSqlite.instance.getLanguage("PubTaskReset",
                        TimeUtil.ConvertSecondsToFormatStringHMS((restTime %  86400))));
            }
            else
            {
                // If the offset cannot be parsed, the table value is shown unshifted.
                ALUGUICommon.setLabelTxt(wnd.txtRestTimeTips,
                    SLGLanguageSqlite.instance.getLanguage("PubTaskReset",
                        TimeUtil.ConvertSecondsToFormatStringHMS((RefData.GeneralTable.Instance.PublicResetTime))));
            }

            // The diamond refresh button is grayed when GuildPubMgr reports that a refresh is not
            // possible, the same case in which OnClickRefresh only shows a tip.
            if (Singleton<GuildPubMgr>.instance.IsCanRefresh())
            {
                SLGGameCommonInfo.disgrayImage(wnd.btnRefresh.GetComponent<Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.btnRefresh.GetComponent<Image>());
            }
        }
        
        #endregion
    }
}
