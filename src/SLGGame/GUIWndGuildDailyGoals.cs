/*
 * Runs a guild daily-goals window made of three cooperating classes: the window, a container of
 * items, and one item per goal. When shown, the window subscribes to the daily-task update
 * message, sends a goal-info request through GuildMgr, enables its collect button when any task
 * has an Open reward stage, and has the container rebuild from GuildMgr.guildTaskDic. The
 * container reuses items by position, then sorts and reorders them so fully collected goals go
 * last. Each item draws its reward-stage buttons and segmented progress sliders, and refreshes
 * itself when a per-goal message carries its own goal id.
 */
using System;
using System.Collections.Generic;
using Facebook.Unity;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndGuildDailyGoals : SLGBasicUIWnd<GUIWndGuildDailyGoals, GUIMonoGuildDailyGoals>
    {
        public GUIWndGuildDailyGoals() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoGuildDailyGoals.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGuildDailyGoals.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Builds the container only when its mono exists, so every later use of
        /// _m_wGUIWndGuildDailyGoalsContainer checks for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            if (null != wnd.GuildDailyGoalsContainerMono)
            {
                _m_wGUIWndGuildDailyGoalsContainer =
                    new GUIWndGuildDailyGoalsContainer(wnd.GuildDailyGoalsContainerMono);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGetRereward, OnClickGetReward);
        }

        protected override void _onShowWnd()
        {
            // Registering here and unregistering in _onHideWnd keeps UpdateTask subscribed only
            // while the window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASK, UpdateTask);
            // The two refreshes that follow use whatever guildTaskDic already holds; any later
            // GUILD_UPDATE_DAILYTASK message runs both refreshes again through UpdateTask.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_061_GuildGoalInfo();
            RefreshWnd();
            RefreshDailyGoals();
            if (_m_wGUIWndGuildDailyGoalsContainer != null)
            {
                _m_wGUIWndGuildDailyGoalsContainer.showWnd();
            }
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASK, UpdateTask);
            if (_m_wGUIWndGuildDailyGoalsContainer != null)
            {
                _m_wGUIWndGuildDailyGoalsContainer.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (_m_wGUIWndGuildDailyGoalsContainer != null)
            {
                _m_wGUIWndGuildDailyGoalsContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndGuildDailyGoalsContainer != null)
            {
                _m_wGUIWndGuildDailyGoalsContainer.discard();
                // Nulling the field makes a repeated discard, or a later hide or reset, skip the
                // container.
                _m_wGUIWndGuildDailyGoalsContainer = null;
            }
        }

        void UpdateTask(object _obj)
        {
            RefreshWnd();
            RefreshDailyGoals();
        }
        
        void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Sends the fetch with no goal id or stage index, unlike the per-stage fetch an item
        /// sends.
        /// </summary>
        void OnClickGetReward(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_062_GuildGoalFetch();
        }
        
        void RefreshDailyGoals()
        {
            if (_m_wGUIWndGuildDailyGoalsContainer != null)
            {
                _m_wGUIWndGuildDailyGoalsContainer.RefreshContainer();
            }
        }

        /// <summary>
        /// Scans every task's reward stages and stops both loops at the first Open one. The collect
        /// button is enabled only if such a stage exists, so no tasks, or no Open stage, disables
        /// it.
        /// </summary>
        void RefreshWnd()
        {
            bool result = false;
            foreach (GuildTask task in Singleton<GuildMgr>.instance.guildTaskDic.Values)
            {
                for (int i = 0; i < task.rewardState.Count; i++)
                {
                    if (task.rewardState[i] == (int)GoalsStatus.Open)
                    {
                        result = true;
                        break;
                    }
                }

                if (result == true)
                {
                    break;
                }
            }
            
            GarvaFen.ALUGUICommon.setButtonEnable(wnd.btnGetRereward,result);
        }
    }

    public partial class GUIWndGuildDailyGoalsContainer : GarvaFen._ATALUGUISubWndBasicContainer<GUIMonoGuildDailyGoalsItem,
        GUIMonoGuildDailyGoalsContainer, GUIWndGuildDailyGoalsItem>
    {
        public GUIWndGuildDailyGoalsContainer(GUIMonoGuildDailyGoalsContainer _containerMono) : base(_containerMono)
        {
        }

        protected override GUIWndGuildDailyGoalsItem _createItemWnd(GUIMonoGuildDailyGoalsItem _itemMono)
        {
            return new GUIWndGuildDailyGoalsItem(_itemMono);
        }

        /// <summary>
        /// The item list lives from init until discard; _onReset only empties it, so the next
        /// RefreshContainer creates fresh items through addItemWnd.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_lItemList = new List<GUIWndGuildDailyGoalsItem>();
        }

        protected override void _onShowWnd()
        {
            if (null != _m_lItemList)
            {
                for (int i = 0; i < _m_lItemList.Count; i++)
                {
                    _m_lItemList[i].showWnd();
                }
            }
        }

        protected override void _onHideWnd()
        {
            if (null != _m_lItemList)
            {
                for (int i = 0; i < _m_lItemList.Count; i++)
                {
                    _m_lItemList[i].hideWnd();
                }
            }
        }

        protected override void _onReset()
        {
            if (null != _m_lItemList)
            {
                for (int i = 0; i < _m_lItemList.Count; i++)
                {
                    _m_lItemList[i].resetWnd();
                }

                _m_lItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_lItemList)
            {
                for (int i = 0; i < _m_lItemList.Count; i++)
                {
                    _m_lItemList[i].discard();
                }

                _m_lItemList.Clear();
                _m_lItemList = null;
            }
        }

        /// <summary>
        /// Walks guildTaskDic and skips any key with no GuildGoalsTable row, so skipped keys don't
        /// use up a position. With keys 5, 7 and 9 where 7 has no row, items 0 and 1 show goals 5
        /// and 9. A new item is created and shown only when the list is shorter than the current
        /// position; otherwise the existing item is refilled.
        /// </summary>
        public void RefreshContainer()
        {
            int index = 0;

            foreach (var kv in Singleton<GuildMgr>.instance.guildTaskDic)
            {
                if (RefData.GuildGoalsTable.ContainsKey(kv.Key))
                {
                    GuildGoals goGuildGoals = RefData.GuildGoalsTable.GuildGoalssByKey(kv.Key);
                    if (_m_lItemList.Count <= index)
                    {
                        _m_lItemList.Add(addItemWnd());
                        _m_lItemList[index].showWnd();
                    }

                    // RefreshItem resets the sliders and labels, so RefreshProgress must follow it
                    // to draw the task's real state.
                    _m_lItemList[index].RefreshItem(goGuildGoals);
                    _m_lItemList[index].RefreshProgress();

                    index++;
                }
            }

            // bool.CompareTo puts false before true, so goals with some stage not yet Received
            // come first; ties are ordered by ascending RefID.
            _m_lItemList.Sort(((a, b) =>
            {
                int result = a.isReceive.CompareTo(b.isReceive);
                if (result == 0)
                {
                    result = a.RefID.CompareTo(b.RefID);
                }

                return result;
            }));
            try
            {
                // Sets the sibling order of each item's GameObject to match the sorted list; any
                // exception ends the loop and is swallowed, leaving the items reordered only up to
                // that point.
                for (int i = 0; i < _m_lItemList.Count; i++)
                {
                    _m_lItemList[i].wnd.gameObject.transform.SetSiblingIndex(i);
                }
            }
            catch
            {
            }
            
        }
    }

    public partial class GUIWndGuildDailyGoalsItem : GarvaFen._ATALBasicUISubWnd<GUIMonoGuildDailyGoalsItem>
    {
        public GUIWndGuildDailyGoalsItem(GUIMonoGuildDailyGoalsItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Holds the goal id set by RefreshItem; it is used for the sort, for matching update
        /// messages and for the reward requests.
        /// </summary>
        public int RefID
        {
            get { return _m_vRefID; }
        }

        protected override void _onWndInitDone()
        {
            _m_lGoalList = new List<int>();

            if (null != wnd.imgIcon)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.btnReward)
            {
                // Copies the loop variable into temp so each listener keeps its own 1-based stage
                // index. A C# for-loop variable is shared across iterations, so capturing i itself
                // would give every button the final value.
                for (int i = 0; i < wnd.btnReward.Count; i++)
                {
                    int temp = i + 1;
                    wnd.btnReward[i].onClick.AddListener(()=> { OnClickReward(temp);});
                }
            }
            if (null != wnd.btnRewardOpen)
            {
                for (int i = 0; i < wnd.btnRewardOpen.Count; i++)
                {
                    int temp = i + 1;
                    wnd.btnRewardOpen[i].onClick.AddListener(()=> { OnClickRewardOpen(temp);});
                }
            }

            if (null != wnd.btnRewardOpened)
            {
                for (int i = 0; i < wnd.btnRewardOpened.Count; i++)
                {
                    int temp = i + 1;
                    wnd.btnRewardOpened[i].onClick.AddListener(()=> { OnClickRewardOpened(temp);});
                }
            }
        }

        protected override void _onShowWnd()
        {
            // Each item subscribes separately, and UpdateTask filters by goal id, so one message
            // refreshes only the matching item.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASKREC, UpdateTask);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_DAILYTASKREC, UpdateTask);
        }

        protected override void _onReset()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discardShowTexture();
            }

            if (null != _m_lGoalList)
            {
                _m_lGoalList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discard();
                _m_sIcon = null;
            }

            if (null != _m_lGoalList)
            {
                _m_lGoalList.Clear();
                _m_lGoalList = null;
            }
        }

        void UpdateTask(object _obj)
        {
            // Expects the message payload to be an SlgMsgInt whose value is a goal id; a different
            // payload type makes the cast throw.
            SlgMsgInt tempMsg = (SlgMsgInt) _obj;
            if (tempMsg.value == _m_vRefID)
            {
                RefreshProgress();
            }
        }

        /// <summary>
        /// The clicks on a Close stage and on a Received stage both open the reward window with the
        /// goal id and the 1-based stage index.
        /// </summary>
        void OnClickReward(int _index)
        {
            SLGBasicUIWnd<GUIWndGuildDailyGoalsReward, GUIMonoGuildDailyGoalsReward>.instance.OpenWindow(_m_vRefID,
                _index);
        }

        /// <summary>
        /// Only an Open stage sends a fetch for this goal and stage.
        /// </summary>
        void OnClickRewardOpen(int _index)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_062_GuildGoalFetch(_m_vRefID, _index);
        }

        void OnClickRewardOpened(int _index)
        {
            SLGBasicUIWnd<GUIWndGuildDailyGoalsReward, GUIMonoGuildDailyGoalsReward>.instance.OpenWindow(_m_vRefID,
                _index);
        }

        /// <summary>
        /// Caches the goal's requirement thresholds in ascending list order and takes the last one
        /// as the total. Three reward labels read requirement indices 0 to 2, so the table row must
        /// hold at least three entries. Sliders and the progress label start at zero here.
        /// </summary>
        public void RefreshItem(GuildGoals goal)
        {
            _m_vRefID = goal.Id;
            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(goal.GuildGoalsIcon(0).Value.MainId, goal.GuildGoalsIcon(0).Value.SubId);
            }

            _m_vTotalGoal = goal.GuildGoalsRequireList(goal.GuildGoalsRequireListLength - 1);
            _m_lGoalList.Clear();
            for (int i = 0; i < goal.GuildGoalsRequireListLength; i++)
            {
                _m_lGoalList.Add(goal.GuildGoalsRequireList(i));
            }

            if (null != wnd.sliderList)
            {
                for (int i = 0; i < wnd.sliderList.Count; i++)
                {
                    GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i], 0);
                }
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTitle,
                SLGLanguageSqlite.instance.getLanguage(goal.GuildGoalsName));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtReward1, goal.GuildGoalsRequireList(0));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtReward2, goal.GuildGoalsRequireList(1));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtReward3, goal.GuildGoalsRequireList(2));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTotal, _m_vTotalGoal);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtProgress, 0);
        }

        /// <summary>
        /// Leaves the display and isReceive as they were when the goal has no task in guildTaskDic.
        /// btnReward, btnRewardOpen and btnRewardOpened are indexed by reward-stage position, so
        /// each list needs at least as many entries as rewardState.
        /// </summary>
        public void RefreshProgress()
        {
            if (!Singleton<GuildMgr>.instance.guildTaskDic.ContainsKey(_m_vRefID))
            {
                return;
            }

            GuildTask task = Singleton<GuildMgr>.instance.guildTaskDic[_m_vRefID];
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtProgress, StringUtil.StringBuild(task.progress));
            isReceive = false;
            
            int countReceive = 0;
            for (int i = 0; i < task.rewardState.Count; i++)
            {
                // Shows exactly one of the three buttons for each stage according to its status. A
                // status value outside these three cases leaves that stage's buttons as they were.
                switch ((GoalsStatus) task.rewardState[i])
                {
                    case GoalsStatus.Close:
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnReward[i], true);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpen[i], false);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpened[i], false);
                        break;
                    case GoalsStatus.Open:
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnReward[i], false);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpen[i], true);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpened[i], false);
                        break;
                    case GoalsStatus.Received:
                        countReceive++;
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnReward[i], false);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpen[i], false);
                        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRewardOpened[i], true);
                        break;
                }
            }

            // isReceive becomes true only when every stage is Received; an empty rewardState also
            // counts as all received. A change here affects the sort order only on the next
            // RefreshContainer.
            if (countReceive == task.rewardState.Count)
            {
                isReceive = true;
            }
            else
            {
                isReceive = false;
            }

            // Fills each slider as one segment between consecutive thresholds. With thresholds 10,
            // 30, 60 and progress 20: slider 0 is full because 20 > 10; slider 1 gets
            // (20-10)/(30-10) = 0.5 and tempProgress drops to 0; slider 2 is then 0. Progress
            // exactly 10 gives 10/10 = 1 on slider 0 and 0 on the rest.
            int tempProgress = task.progress;
            if (null != wnd.sliderList)
            {
                for (int i = 0; i < wnd.sliderList.Count; i++)
                {
                    if (i < _m_lGoalList.Count)
                    {
                        if (tempProgress > _m_lGoalList[i])
                        {
                            GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i], 1);
                        }
                        else if (tempProgress == 0)
                        {
                            GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i], 0);
                        }
                        else
                        {
                            if (i == 0)
                            {
                                GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i],
                                    tempProgress * 1f / _m_lGoalList[i]);
                            }
                            else
                            {
                                GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i],
                                    (tempProgress - _m_lGoalList[i - 1]) * 1f / (_m_lGoalList[i] - _m_lGoalList[i - 1]));
                            }

                            // Zeroing tempProgress after the first partial segment makes every
                            // later slider fall into the zero branch.
                            tempProgress = 0;
                        }
                    }
                    else
                    {
                        // Sliders with no matching threshold stay empty.
                        GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderList[i], 0);
                    }
                }
            }
        }
    }
}
