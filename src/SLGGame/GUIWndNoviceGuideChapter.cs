/*
 * Displays the current novice-guide chapter: its number, title, description, progress, chapter
 * reward items, claim state and task list, with the selected task's rewards shown in a separate
 * grid. Showing the window registers for UPDATE_GUIDE_TASK and calls RefreshTask, and hiding it
 * unregisters again. RefreshTask reads TaskNewMgr and the tutorial chapter table, reuses pooled
 * reward item wrappers, then passes a task list to the container. The container's click callback,
 * OnClickTask, keeps one task selected and fills the grid. When TaskNewMgr reports no guide task
 * left, the next chapter is shown as a preview instead.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndNoviceGuideChapter : SLGBasicUIWnd<GUIWndNoviceGuideChapter, GUIMonoNoviceGuideChapter>
    {
        /// <summary>
        /// Null before init, when the mono has no task container, and after discard.
        /// </summary>
        public GUIWndTaskListNewContainer GUIWndTaskContainer
        {
            get { return _m_wGUIWndTaskContainer; }
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoNoviceGuideChapter.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoNoviceGuideChapter.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndNoviceGuideChapter() : base(EALUIWndLayer.NORMAL)
        {
        }

        /// <summary>
        /// RefreshTask indexes rewardItemList and writes to wnd labels, so it relies on this having
        /// run. The sub-wrappers are built only for mono parts that exist.
        /// </summary>
        protected override void _onWndInitDone()
        {
            // Returning here leaves every wrapper and the list null, and both buttons unbound.
            if (null == wnd)
            {
                return;
            }
                
            if (null != wnd.monoTaskContainer)
            {
                _m_wGUIWndTaskContainer = new GUIWndTaskListNewContainer(wnd.monoTaskContainer);
                // The container is shown once here; later refreshes only replace its items through
                // SetItemList.
                _m_wGUIWndTaskContainer.showWnd();
            }

            if (null != wnd.monoReceiveGrid)
            {
                itemGrid = new GUIWndItemReceiveGrid(wnd.monoReceiveGrid);
            }

            rewardItemList = new List<GUIWndBackpackItem>();

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnRec, OnClickRec);
        }

        protected override void _onShowWnd()
        {
            // The handler is active only between show and hide. RefreshTask fills the window at
            // once instead of waiting for the first message.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUIDE_TASK, OnUpdateGuideTask);
            RefreshTask();
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUIDE_TASK, OnUpdateGuideTask);
        }

        /// <summary>
        /// Reward item wrappers are reset but kept in the list, so the next RefreshTask reuses them
        /// instead of cloning new ones.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wGUIWndTaskContainer != null)
                _m_wGUIWndTaskContainer.resetWnd();

            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].resetWnd();
                }
            }

            if (itemGrid != null)
                itemGrid.resetWnd();
            curSelectedTask = null;
        }

        /// <summary>
        /// Discards every sub-wrapper and drops the references, so the window can't refresh again
        /// until init runs anew.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wGUIWndTaskContainer != null)
            {
                _m_wGUIWndTaskContainer.discard();
                _m_wGUIWndTaskContainer = null;
            }

            if (itemGrid != null)
            {
                itemGrid.discard();
                itemGrid = null;
            }

            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].discard();
                }
                rewardItemList = null;
            }
            curSelectedTask = null;
        }

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Claims the reward for TaskNewMgr's current chapter and closes at once, without waiting
        /// for a reply.
        /// </summary>
        private void OnClickRec(UnityEngine.GameObject _go)
        {
            //发送领奖
            WCGGSClientListener.instance.sendMesByLog(GCWriter_024_004_GainChapterTaskReward.make_024_004_GainChapterTaskReward(Singleton<TaskNewMgr>.instance.curGuideTaskChapter));
            hideWnd();
        }

        #region MSG
        /// <summary>
        /// Unlike the refresh that runs on show, this path hides the window when no guide task
        /// remains, so an update never switches an open window into preview.
        /// </summary>
        private void OnUpdateGuideTask(object _obj)
        {
            if (!Singleton<TaskNewMgr>.instance.IsHaveGuideTask())
            {
                hideWnd();
                return;
            }
            RefreshTask();
        }

        #endregion

        #region 刷新任务列表
        /// <summary>
        /// Auto-selecting the first item keeps the reward grid in step with the new list. When the
        /// list is empty, the previous selection and grid stay as they were.
        /// </summary>
        private void RefreshContainer(List<Task> _taskList)
        {
            if (_m_wGUIWndTaskContainer != null)
            {
                _m_wGUIWndTaskContainer.SetItemList(_taskList, OnClickTask);

                if (_m_wGUIWndTaskContainer.taskItemList != null && _m_wGUIWndTaskContainer.taskItemList.Count > 0)
                {
                    OnClickTask(_m_wGUIWndTaskContainer.GetFirstItem());
                }
                _m_wGUIWndTaskContainer.moveToTop();
            }
        }

        private void RefreshTask()
        {
            // On a null or empty list it logs and returns, leaving whatever was drawn before.
            if (Singleton<TaskNewMgr>.instance.guideTaskList == null || Singleton<TaskNewMgr>.instance.guideTaskList.Count == 0)
            {
                UnityEngine.Debug.LogError("新手任务未初始化 或者 已全部完成");
                return;
            }

            int showChapter = Singleton<TaskNewMgr>.instance.curGuideTaskChapter;
            //如果没有任务了默认为 下一章的预览
            isPreview = !Singleton<TaskNewMgr>.instance.IsHaveGuideTask();
            if (isPreview)
            {
                showChapter++;
            }
            var curRef = RefData.TutorialChapterTaskTable.TutorialChapterTasksByKey(showChapter);

            ALUGUICommon.setLabelTxt(wnd.txtChapter, SLGLanguageSqlite.instance.getLanguage("NoviceGuideChapterNum", curRef.Id));
            ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(curRef.TutorialChapterName));
            // In preview, the description slot shows the castle level that unlocks the chapter
            // instead of its description text.
            ALUGUICommon.setLabelTxt(wnd.txtDec, isPreview ? SLGLanguageSqlite.instance.getLanguage("ChapterUnlock", curRef.UnlockCastleLevel) : SLGLanguageSqlite.instance.GetLanguage(curRef.TutorialChapterDes));

            // Progress is the chapter Id against the table's row count, e.g. Id 4 with 8 rows.
            ALUGUICommon.setLabelTxt(wnd.txtProcess, SLGLanguageSqlite.instance.getLanguage("TutorialList", curRef.Id, RefData.TutorialChapterTaskTable.Count));

            GUIWndBackpackItem itemWnd = null;
            // The pool grows only as needed. With 2 wrappers and 4 rewards, indices 2 and 3 get
            // new clones. With 4 wrappers and 2 rewards, the loop below hides indices 2 and 3.
            for (int i = 0; i < curRef.TutorialChapterRewardItemLength; i++)
            {
                if (i >= rewardItemList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null)
                        continue;
                    rewardItemList.Add(itemWnd);
                }
                itemWnd = rewardItemList[i];

                var rewardRef = curRef.TutorialChapterRewardItem(i);
                var itemInfo = new ItemInfo(rewardRef.Value.ItemId, rewardRef.Value.ItemNum);
                itemWnd.SetItemData(itemInfo, false, true);
                itemWnd.showWnd();
            }

            for (int i = curRef.TutorialChapterRewardItemLength; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].hideWnd();
            }
            
            // At most one of the three markers is enabled, chosen by recGuideTaskReward. In
            // preview all three are hidden.
            ALUGUICommon.setGameObjEnable(wnd.goUnReach, !isPreview && Singleton<TaskNewMgr>.instance.recGuideTaskReward == TaskStatusType.UnReach);
            ALUGUICommon.setGameObjEnable(wnd.btnRec, !isPreview && Singleton<TaskNewMgr>.instance.recGuideTaskReward == TaskStatusType.Reach);
            ALUGUICommon.setGameObjEnable(wnd.goHasRec, !isPreview && Singleton<TaskNewMgr>.instance.recGuideTaskReward == TaskStatusType.Recieved);

            //任务列表
            List<Task> taskList;
            // Preview tasks are new Task objects filled from table rows, not live progress.
            // Otherwise the container receives TaskNewMgr's own list reference.
            if (isPreview)
            {
                taskList = new List<Task>();
                for (int i = 0; i < curRef.TutorialTaskListLength; i++)
                {
                    var taskRef = new Task();
                    taskRef.SetData(curRef.TutorialTaskList(i));
                    taskList.Add(taskRef);
                }
            }
            else
            {
                taskList = Singleton<TaskNewMgr>.instance.guideTaskList;
            }

            RefreshContainer(taskList);
        }

        /// <summary>
        /// SetParent keeps world transform values by default, so the template's local scale is
        /// restored and the position reset after parenting.
        /// </summary>
        private GUIWndBackpackItem addItemWnd()
        {
            GUIMonoBackpackItem itemMono = GameObject.Instantiate(wnd.monoItemReward);
            var originalScale = itemMono.transform.localScale;
            GUIWndBackpackItem itemWnd = new GUIWndBackpackItem(itemMono);
            itemWnd.wnd.transform.SetParent(wnd.goParent.transform);
            itemWnd.wnd.transform.localPosition = Vector3.zero;
            itemWnd.wnd.transform.localScale = originalScale;
            // The handler is added with +=, so each clone opens tooltips through OnClickItem.
            itemWnd._m_dClickItemDelegate += OnClickItem;
            itemWnd.showWnd();
            return itemWnd;
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            // The three hero types pass only the item ref Id to the tooltip; all other types pass
            // the full ItemData.
            if (_item.ItemData.itemRef.ItemType == RefData.EnumItemType.Hero
                || _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCard
                || _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCardShard)
            {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else
            {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }

        /// <summary>
        /// Deselects the previous item before selecting the new one. A null argument clears the
        /// selection and leaves the reward grid unchanged.
        /// </summary>
        private void OnClickTask(GUIWndTaskListNewItem _task)
        {
            if (curSelectedTask != null)
            {
                curSelectedTask.SetSelect(false);
            }
            curSelectedTask = _task;
            if (curSelectedTask != null)
            {
                curSelectedTask.SetSelect(true);

                SetCurTaskReward();
            }
        }

        /// <summary>
        /// Builds one ItemReward per reward entry on the selected task's ref and refills the grid
        /// from the top. If TaskInfo is null, the grid keeps the earlier task's rewards.
        /// </summary>
        private void SetCurTaskReward()
        {
            if (curSelectedTask == null)
            {
                UnityEngine.Debug.LogError("当前没选中任务");
                return;
            }

            var curTask = curSelectedTask.TaskInfo;
            if (curTask == null)
            {
                return;
            }

            //设置具体奖励
            if (itemGrid != null)
            {
                List<ItemReward> itemList = new List<ItemReward>();
                for (int i = 0; i < curTask.taskRef.RewardItemLength; i++)
                {
                    ItemReward item = new ItemReward(curTask.taskRef.RewardItem(i).Value.ItemId, curTask.taskRef.RewardItem(i).Value.ItemNum);
                    itemList.Add(item);
                }
                itemGrid.SetItemList(itemList, false, true);
                itemGrid.moveToTop();
            }
        }
        #endregion
    }
}
