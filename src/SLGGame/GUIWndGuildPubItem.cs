/*
 * Drives one row of the guild pub task list, showing a task's name, duration, stars,
 * status-dependent widgets, countdown and reward icons. SetData fills all of it from a PubTask and
 * runs again whenever the container refreshes the row. It also reads the task's end time from
 * UserInfoTimerMgr and works out when the daily reset falls. While the row is shown, a per-second
 * message updates the countdown and progress bar until a completion message for this task stops
 * it. Buttons open the speed-up, cancel-confirm and task-conditions windows, and reward icons open
 * item tooltips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
namespace SLGGame
{
    public class GUIWndGuildPubItem : _ATALBasicUISubWnd<GUIMonoGuildPubItem>
    {
        /// <summary>
        /// Task shown by this row; the container matches rows to server updates by its taskSid.
        /// </summary>
        public PubTask task;
        /// <summary>
        /// Pooled reward icons, personal rewards first and guild rewards after them; icons are
        /// reused across SetData calls and any surplus ones are hidden.
        /// </summary>
        private List<GUIWndBackpackItem> itemList;
        /// <summary>
        /// Next daily reset moment, set by SetResetTime and read every second by RefreshRemainTime.
        /// </summary>
        private DateTime resetTime;

        public GUIWndGuildPubItem(GUIMonoGuildPubItem _wnd) : base(_wnd)
        {
            itemList = new List<GUIWndBackpackItem>();
        }
       
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnComplete, OnClickComplete);
            ALUGUICommon.combineBtnClick(wnd.btnSpeedUp, OnClickSpeedUp);
            ALUGUICommon.combineBtnClick(wnd.btnCancel, OnClickCancel);
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickTaskItem);
        }
       
        protected override void _onShowWnd()
        {
            // Per-second and task-update handlers are attached only while the row is visible;
            // _onHideWnd removes the same pair.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, OnTaskCompeleted);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, OnTaskCompeleted);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickComplete(GameObject _go)
        {

        }

        private void OnClickSpeedUp(GameObject _go)
        {
            QuickSkipUi.OpenPubTaskSpeedUpWin(task, null);
        }

        /// <summary>
        /// Asks for confirmation first; the cancel request carrying this row's taskSid is only sent
        /// from the confirm callback.
        /// </summary>
        private void OnClickCancel(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("PubTaskCancel"), () =>
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_022_003_PubTaskCancel.make_022_003_PubTaskCancel(task.taskSid));
            });
        }
        private void OnClickTaskItem(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.OpenWnd(task);
        }

        /// <summary>
        /// A null task keeps the previous data. Visibility follows status. Undone shows only the
        /// duration block. Processing shows the progress bar and its text, the reset note, and the
        /// cancel and speed-up buttons. Completed shows the bar with the completion text and
        /// button.
        /// </summary>
        public void SetData(PubTask _task)
        {
            if (_task == null)
            {
                return;
            }

            task = _task;
            ALUGUICommon.setLabelTxt(wnd.txtTaskName, SLGLanguageSqlite.instance.GetLanguage(_task.taskRef.PubTaskName));
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_task.taskRef.PubTaskTime));

            for (int i = 0; i < wnd.goStars.Count; ++i)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < _task.taskRef.PubTaskStar);
            }

            ALUGUICommon.setGameObjEnable(wnd.goTime, _task.taskStatus == PubTaskStatusType.Undone);
            ALUGUICommon.setGameObjEnable(wnd.goSlider, _task.taskStatus != PubTaskStatusType.Undone);
            ALUGUICommon.setGameObjEnable(wnd.txtSliderProgress, _task.taskStatus == PubTaskStatusType.Processing);
            ALUGUICommon.setGameObjEnable(wnd.txtRefreshTime, _task.taskStatus == PubTaskStatusType.Processing);
            ALUGUICommon.setGameObjEnable(wnd.btnCancel, _task.taskStatus == PubTaskStatusType.Processing);
            ALUGUICommon.setGameObjEnable(wnd.btnSpeedUp, _task.taskStatus == PubTaskStatusType.Processing);                       
            ALUGUICommon.setGameObjEnable(wnd.txtComplete, _task.taskStatus == PubTaskStatusType.Completed);
            ALUGUICommon.setGameObjEnable(wnd.btnComplete, _task.taskStatus == PubTaskStatusType.Completed);
            if (_task.taskStatus == PubTaskStatusType.Processing)
            {
                // Remaining seconds come from the shared timer keyed by task type and taskSid; if
                // no such timer exists, an error is logged and the progress widgets keep their old
                // values.
                TimerKey _key = new TimerKey(TimerTypeEnum.PubTask, _task.taskSid);
                if (UserInfoTimerMgr.instance.timerEndTime.ContainsKey(_key))
                {
                    int remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(UserInfoTimerMgr.instance.timerEndTime[_key],
                        TimeUtil.GetCurrentTimeByClient());
                    ALUGUICommon.setLabelTxt(wnd.txtSliderProgress, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime + 1));
                    // Progress is elapsed time over total time: a 3600-second task with 900
                    // seconds left gives (3600 - 900) / 3600 = 0.75.
                    wnd.sliderProgress.value = (float)(task.taskRef.PubTaskTime - remainTime) / task.taskRef.PubTaskTime;
                    SetResetTime(remainTime);
                }
                else
                {
                    Debug.LogError("计时器中不存在任务ID:" + task.taskSid);
                }
            }


            GUIWndBackpackItem _ret_item_wnd = null;
            int taskRewardEnd = 0;
            // Personal rewards fill icon slots 0 to R-1 and guild rewards fill the slots after
            // them. Example with 2 personal rewards and 1 guild reward: slots 0 and 1 take
            // personal rewards 0 and 1, slot 2 takes guild reward 0 (index 2 minus 2), and any
            // slot from 3 up is hidden.
            for (int i = 0; i < _task.taskRef.PubTaskRewardLength; ++i)
            {
                if (i >= itemList.Count)
                {
                    _ret_item_wnd = addItemWnd();

                    if (_ret_item_wnd == null)
                    {
                        continue;
                    }

                    itemList.Add(_ret_item_wnd);
                }

                _ret_item_wnd = itemList[i];
                var _item_info = new ItemInfo(_task.taskRef.PubTaskReward(i).Value.ItemId, _task.taskRef.PubTaskReward(i).Value.ItemNum);
                _ret_item_wnd.SetItemData(_item_info, false, true);
                _ret_item_wnd.showWnd();
            }

            taskRewardEnd = _task.taskRef.PubTaskRewardLength;
            for (int j = taskRewardEnd; j < taskRewardEnd + _task.taskRef.PubTaskGuildRewardLength; ++j)
            {
                if (j >= itemList.Count)
                {
                    _ret_item_wnd = addItemWnd();

                    if (_ret_item_wnd == null)
                    {
                        continue;
                    }

                    itemList.Add(_ret_item_wnd);
                }

                _ret_item_wnd = itemList[j];
                var _item_info = new ItemInfo(_task.taskRef.PubTaskGuildReward(j - taskRewardEnd).Value.ItemId, _task.taskRef.PubTaskGuildReward(j - taskRewardEnd).Value.ItemNum);
                _ret_item_wnd.SetItemData(_item_info, false, true);
                _ret_item_wnd.showWnd();
            }
            
            for (int i = taskRewardEnd + _task.taskRef.PubTaskGuildRewardLength; i < itemList.Count; ++i)
            {
                itemList[i].hideWnd();
            }
        }

        /// <summary>
        /// Works out the next daily reset from PublicResetTime, read as seconds after midnight:
        /// 18000 splits into 5 h, 0 min, 0 s. If that time has already passed today, tomorrow's is
        /// used. The reset note is shown only when the task would still be running at reset. At
        /// 23:00 a 5:00 reset is 21600 seconds away, so a task with 25000 seconds left shows the
        /// note counting down those 21600 seconds.
        /// </summary>
        private void SetResetTime(int _remainTime)
        {
            var currentTime = TimeUtil.GetCurrentTimeByClient();
            var resetTimeHour = GeneralTable.Instance.PublicResetTime / 3600;
            var resetTimeMin = GeneralTable.Instance.PublicResetTime % 3600 / 60;
            var resetTimeSe = GeneralTable.Instance.PublicResetTime % 3600 % 60;
            // The hour comes straight from the table value, so PublicResetTime must be below 86400
            // or this DateTime constructor throws.
            resetTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, resetTimeHour, resetTimeMin, resetTimeSe);
            if (currentTime > resetTime)
            {
                resetTime = resetTime.AddDays(1);
            }
            int totalCount = (int)TimeUtil.GetDeltaTimeInSeconds(resetTime, currentTime);
            ALUGUICommon.setGameObjEnable(wnd.txtRefreshTime, _remainTime > totalCount);
            if (_remainTime > totalCount)//系统自动刷新
            {
                ALUGUICommon.setLabelTxt(wnd.txtRefreshTime, string.Format(SLGLanguageSqlite.instance.GetLanguage("PubTaskDisappear"), TimeUtil.ConvertSecondsToFormatStringHMS(totalCount)));
            }
        }

        /// <summary>
        /// Called every second while the row is shown. It returns quietly if the task has no timer,
        /// recomputes the bar and countdown as SetData does, and updates the reset note text
        /// against the resetTime fixed by SetResetTime. The note's visibility is set only in
        /// SetResetTime.
        /// </summary>
        private void RefreshRemainTime(object _obj)
        {
            if (!UserInfoTimerMgr.instance.timerEndTime.ContainsKey(new TimerKey(TimerTypeEnum.PubTask, task.taskSid)))
            {
                return;
            }
            int remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(UserInfoTimerMgr.instance.timerEndTime[new TimerKey(TimerTypeEnum.PubTask, task.taskSid)],
                TimeUtil.GetCurrentTimeByClient());
            ALUGUICommon.setLabelTxt(wnd.txtSliderProgress, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            wnd.sliderProgress.value = (float)(task.taskRef.PubTaskTime - remainTime) / task.taskRef.PubTaskTime;

            var currentTime = (int)TimeUtil.GetDeltaTimeInSeconds(resetTime, TimeUtil.GetCurrentTimeByClient());

            if (remainTime > currentTime)//系统自动刷新
            {
                ALUGUICommon.setLabelTxt(wnd.txtRefreshTime, string.Format(SLGLanguageSqlite.instance.GetLanguage("PubTaskDisappear"), TimeUtil.ConvertSecondsToFormatStringHMS(currentTime)));
            }
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
        }

        /// <summary>
        /// Runs on every task update message, but only a Completed update for this row's own
        /// taskSid stops the per-second refresh; whether the row is refreshed or hidden is decided
        /// by the container.
        /// </summary>
        private void OnTaskCompeleted(object _obj)
        {
            var taskInfo = (GC2GS_PubTask)_obj;
            if (taskInfo.getTaskSid() == task.taskSid && taskInfo.getState() == (int)PubTaskStatusType.Completed)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            }
        }

        /// <summary>
        /// Each reward icon is a new copy of the template, placed under goParent at the local
        /// origin with unit scale. Clicking it opens an item tooltip above the icon through
        /// OnClickItem.
        /// </summary>
        private GUIWndBackpackItem addItemWnd()
        {
            var _item_mono = UnityEngine.Object.Instantiate<GUIMonoBackpackItem>(wnd.monoItemReward);
            var _wnd = new GUIWndBackpackItem(_item_mono);
            _wnd.wnd.transform.SetParent(wnd.goParent.transform);
            _wnd.wnd.transform.localPosition = Vector3.zero;
            _wnd.wnd.transform.localScale = Vector3.one;
            _wnd._m_dClickItemDelegate += OnClickItem;
            _wnd.showWnd();
            return _wnd;
        }
    }
}
