/*
 * Displays a list of tasks as reusable row windows, each showing a task's icon, name, description,
 * progress and reward icons, with buttons to jump to the task or claim its reward.
 * GUIWndTaskListNewContainer takes Task objects in SetItemList, creates rows only when it needs
 * more, fills each row through SetData and hides the rows left over. Each row builds its reward
 * icons the same way from a prefab and keeps surplus icons hidden for reuse. SetData relies on
 * _onWndInitDone having run first, because init creates the reward list. Reset keeps rows and
 * icons for refilling, while discard tears them down.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using XLua;


namespace SLGGame
{
    /// <summary>
    /// 系统活动列表容器显示wnd
    /// </summary>
    [Hotfix]
    public class GUIWndTaskListNewContainer : _ATALUGUISubWndBasicContainer<GUIMonoTaskListNewItem, GUIMonoTaskListNewContainer, GUIWndTaskListNewItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndTaskListNewItem> _m_lItemWndList;
        public GUIWndTaskListNewContainer(GUIMonoTaskListNewContainer _containerMono) : base(_containerMono)
        {
            // The list is created once here and is set to null only by _onDiscard.
            _m_lItemWndList = new List<GUIWndTaskListNewItem>();
        }

        public List<GUIWndTaskListNewItem> taskItemList
        {
            get { return _m_lItemWndList; }
        }

        /// <summary>
        /// Wraps one row's mono component in its window object; the row binds its buttons later in
        /// its own _onWndInitDone.
        /// </summary>
        protected override GUIWndTaskListNewItem _createItemWnd(GUIMonoTaskListNewItem _itemMono)
        {
            return new GUIWndTaskListNewItem(_itemMono);
        }

        protected override void _onWndInitDone() { }

        protected override void _onShowWnd() { }

        protected override void _onHideWnd() { }

        /// <summary>
        /// Rows are reset but stay in the list, so the next SetItemList call can fill them again
        /// without creating new ones.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_lItemWndList)
            {
                for (int i = 0; i < _m_lItemWndList.Count; i++)
                {
                    _m_lItemWndList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// After discard the list is null, so GetTaskReachItem and GetFirstItem return null through
        /// their null checks.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_lItemWndList)
            {
                for (int i = 0; i < _m_lItemWndList.Count; i++)
                {
                    _m_lItemWndList[i].discard();
                }
                _m_lItemWndList = null;
            }
        }

        public void SetItemList(List<Task> _itemInfoList, Action<GUIWndTaskListNewItem> _action = null)
        {
            // A null input changes nothing, so items from the previous call stay visible.
            if (_itemInfoList == null)
                return;
            GUIWndTaskListNewItem _itemWndInfo = null;
            for (int i = 0; i < _itemInfoList.Count; i++)
            {
                // New rows are made only when the index passes the existing ones. For example,
                // with 3 rows and 5 tasks, indices 3 and 4 each create a row, and indices 0 to 2
                // reuse the old ones.
                if (i >= _m_lItemWndList.Count)
                {
                    _itemWndInfo = addItemWnd();
                    // When the base addItemWnd gives no row, this task is skipped and gets nothing
                    // on screen.
                    if (null == _itemWndInfo)
                        continue;
                    // The click callback is attached only when a row is created, so an _action
                    // passed on a later call does not reach rows that already exist.
                    _itemWndInfo.clickSelectDelegate = _action;
                    _m_lItemWndList.Add(_itemWndInfo);
                }
                _itemWndInfo = _m_lItemWndList[i];
                _itemWndInfo.SetData(_itemInfoList[i]);
                _itemWndInfo.showWnd();
            }
            // Windows beyond the new count are hidden, not discarded, so a shorter list reuses
            // them on the next call. A null list returns early and leaves the old entries shown;
            // an empty list hides them all.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        /// <summary>
        /// Searches every row in list order, including rows hidden after a shorter list. It returns
        /// the first row whose task is in the Reach state, the state that shows the receive button,
        /// or null if none is.
        /// </summary>
        public GUIWndTaskListNewItem GetTaskReachItem()
        {
            if (_m_lItemWndList == null || _m_lItemWndList.Count == 0)
                return null;
            return _m_lItemWndList.Find(x => x.TaskInfo.state == TaskStatusType.Reach);
        }

        /// <summary>
        /// Returns index 0 whether or not that row is currently shown.
        /// </summary>
        public GUIWndTaskListNewItem GetFirstItem()
        {
            if (_m_lItemWndList == null || _m_lItemWndList.Count == 0)
                return null;
            return _m_lItemWndList[0];
        }
    }


    /// <summary>
    /// 系统活动项显示wnd
    /// </summary>
    [Hotfix]
    public partial class GUIWndTaskListNewItem : _ATALBasicUISubWnd<GUIMonoTaskListNewItem>
    {
        public GUIWndTaskListNewItem(GUIMonoTaskListNewItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Returns the task from the last non-null SetData call.
        /// </summary>
        public Task TaskInfo
        {
            get { return task; }
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgIcon)
            {
                // The sprite wrapper exists only when the prefab has an icon image; later code
                // checks _m_wIcon for null, so icon-less rows skip icon work.
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

             // The reward row list is created here, so SetData, reset and discard depend on init
             // having run.
             rewardItemList = new List<GUIWndBackpackItem>();
             
            //绑定按钮事件
             ALUGUICommon.combineBtnClick(wnd.goBtn, OnClickTask);
             ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickGoTo);
             ALUGUICommon.combineBtnClick(wnd.btnReceive, OnClickReceive);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Frees the icon texture but keeps the wrapper, and resets reward icons without removing
        /// them, so a later SetData can reuse both.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wIcon != null) _m_wIcon.discardTexture();

            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// Unlike reset, this drops the icon wrapper and reward list entirely.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wIcon != null) _m_wIcon.discard();
            _m_wIcon = null;
            
            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].discard();
                }
                rewardItemList = null;
            }
        }

        /// <summary>
        /// Passes this row to the callback the container attached when it created the row; if no
        /// callback is set, the click does nothing.
        /// </summary>
        private void OnClickTask(GameObject _go)
        {
            if (clickSelectDelegate != null)
            {
                clickSelectDelegate(this);
            }
        }

        /// <summary>
        /// 数据填充
        /// </summary>
        public void SetData(Task _task)
        {
            // A null task is ignored, so the row keeps showing its previous task.
            if (_task == null)
                return;
            task = _task;
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                // The icon comes from the first TaskIcon entry of the task's base data, split into
                // main and sub ids.
                _m_wIcon.setTexture(_task.taskBaseRef.TaskIcon(0).Value.MainId, _task.taskBaseRef.TaskIcon(0).Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtTaskName, SLGLanguageSqlite.instance.GetLanguage(_task.taskBaseRef.TaskName));
            ALUGUICommon.setLabelTxt(wnd.txtTaskDesc, TaskNewMgr.instance.GetTaskDesc(task));
            // The vitality label is visible only for Activity tasks, though its text is written
            // for every task.
            ALUGUICommon.setGameObjEnable(wnd.txtActivity, _task.taskRef.TaskMainType == EnumTagType.Activity);
            ALUGUICommon.setLabelTxt(wnd.txtActivity, _task.taskRef.VitalityNum);
            ALUGUICommon.setLabelTxt(wnd.txtCompleteness, StringUtil.StringBuild(_task.progress, "/", _task.finishValue));
            // isGuiding is true only when the novice guide chapter window is showing and
            // TaskNewMgr reports no guide task. In that case every state button and the progress
            // text are hidden.
            bool isGuiding = SLGBasicUIWnd<GUIWndNoviceGuideChapter, GUIMonoNoviceGuideChapter>.instance.isShow && (TaskNewMgr.instance.IsHaveGuideTask() == false);//新手引导中不显示跳转任务
            // Each state maps to one control: UnReach shows the go-to button, Reach shows the
            // receive button, and Recieved shows the completed marker and hides the progress text.
            ALUGUICommon.setGameObjEnable(wnd.btnGoto, _task.state == TaskStatusType.UnReach && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.btnReceive, _task.state == TaskStatusType.Reach && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.btnCompleted, _task.state == TaskStatusType.Recieved && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.txtCompleteness, _task.state != TaskStatusType.Recieved && !isGuiding);
            // The float cast keeps the fraction. With progress 3 and finishValue 10 the slider
            // gets 0.3, where integer division would give 0.
            ALUGUICommon.setSliderScale(wnd.slider, _task.progress / (float)_task.finishValue);
            // Reward icons are built only when the row's prefab has a scroll rect.
            if (null != wnd.scrollRect)
            {
                List<ItemReward> list = new List<ItemReward>();
                GUIWndBackpackItem _item = null;
                for (int i = 0; i < _task.taskRef.RewardItemLength; i++)
                {
                    ItemReward tem =
                        new ItemReward(_task.taskRef.RewardItem(i).Value.ItemId, _task.taskRef.RewardItem(i).Value.ItemNum);
                    list.Add(tem);

                    // Reward icons grow the same way as the container's rows. If the last task had
                    // 2 rewards and this one has 4, two icons are created and the first two are
                    // refilled.
                    if (i >= rewardItemList.Count)
                    {
                        _item = addItemWnd();
                        // Without a reward prefab, no icon is made and that reward is skipped.
                        if (_item == null)
                            continue;
                        rewardItemList.Add(_item);
                    }
                    _item = rewardItemList[i];
                    _item.SetItemData(new ItemInfo(_task.taskRef.RewardItem(i).Value.ItemId,
                        _task.taskRef.RewardItem(i).Value.ItemNum), false, true);
                    _item.showWnd();
                }
                // Icons left over from a task with more rewards are hidden, not destroyed.
                for (int i = _task.taskRef.RewardItemLength; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].hideWnd();
                }
                // Scrolls back to the left edge so a reused row starts at the new task's first
                // reward.
                wnd.scrollRect.horizontalNormalizedPosition = 0;
            }
        }

        /// <summary>
        /// 更新选中
        /// </summary>
        public void SetSelect(bool _selected)
        {
            // Only toggles the highlight object; nothing here clears the highlight on other rows.
            ALUGUICommon.setGameObjEnable(wnd.goSelect, _selected);
        }
        
        private void OnClickGoTo(GameObject _go)
        {           
            // This branch applies only when the tutorial toggle is on, the task is a Tutorial
            // task, and the current guide chapter is 1; every other case uses the manager's
            // generic task jump.
            if (TutorialMgr.instance.tutorialToggle && task.taskRef.TaskMainType == EnumTagType.Tutorial && TaskNewMgr.instance.curGuideTaskChapter == 1)
            {
                //新用户第一个教程请求跳转主城界面，引导到GOLD地块
                GUIWndMain.instance.GoToMainCity(true, true);
            }
            else
            {
                TaskNewMgr.instance.TaskJumpGo(task);
            }
        }

        private void OnClickReceive(GameObject _go)
        {
            // Sends the claim request keyed by the task's refId; the row's own display is not
            // changed here.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_024_002_GainTaskReward.make_024_002_GainTaskReward(task.refId));
        }

        GUIWndBackpackItem addItemWnd()
        {
            if (wnd.monoItemReward == null)
                return null;
            // Each reward icon is a fresh clone of the row's reward prefab.
            GUIMonoBackpackItem _itemMonoInfo = GameObject.Instantiate(wnd.monoItemReward);
            Vector3 _vec = _itemMonoInfo.transform.localScale;
            GUIWndBackpackItem _itemWndInfo = new GUIWndBackpackItem(_itemMonoInfo);
            _itemWndInfo.wnd.transform.SetParent(wnd.goParent.transform);
            _itemWndInfo.wnd.transform.localPosition = Vector3.zero;
            _itemWndInfo.wnd.transform.localScale = _vec;
            // Clicking a reward icon opens its tooltip through OnClickItem.
            _itemWndInfo._m_dClickItemDelegate += OnClickItem;
            _itemWndInfo.showWnd();
            return _itemWndInfo;
        }

        void OnClickItem(GUIWndBackpackItem _item)
        {
            // Hero, hero card and hero card shard items pass only their reference id to the
            // tooltip, while other items pass the whole ItemData.
            if (_item.ItemData.itemRef.ItemType == EnumItemType.Hero || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCard
                || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCardShard)
            {
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else
            {
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }
    }
    
    /// <summary>
    /// 系统活动项显示wnd
    /// </summary>
    [Hotfix]
    public partial class GUIWndTaskListNewItem1 : _ATALUGUIBasicGridItemWnd<GUIMonoTaskListNewItem1>
    {
        /// <summary>
        /// The same row logic as GUIWndTaskListNewItem, built on the grid-item base window instead
        /// of the sub-window base.
        /// </summary>
        public GUIWndTaskListNewItem1(GUIMonoTaskListNewItem1 _wnd) : base(_wnd)
        {
        }

        public Task TaskInfo
        {
            get { return task; }
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

             // As in the other row class, the reward list exists only after init, so SetData must
             // not run before it.
             rewardItemList = new List<GUIWndBackpackItem>();
             
            //绑定按钮事件
             ALUGUICommon.combineBtnClick(wnd.goBtn, OnClickTask);
             ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickGoTo);
             ALUGUICommon.combineBtnClick(wnd.btnReceive, OnClickReceive);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wIcon != null) _m_wIcon.discardTexture();

            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wIcon != null) _m_wIcon.discard();
            _m_wIcon = null;
            
            if (rewardItemList != null)
            {
                for (int i = 0; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].discard();
                }
                rewardItemList = null;
            }
        }

        private void OnClickTask(GameObject _go)
        {
            if (clickSelectDelegate != null)
            {
                clickSelectDelegate(this);
            }
        }

        /// <summary>
        /// 数据填充
        /// </summary>
        public void SetData(Task _task)
        {
            // A null task leaves the previous task and display in place.
            if (_task == null)
                return;
            task = _task;
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(_task.taskBaseRef.TaskIcon(0).Value.MainId, _task.taskBaseRef.TaskIcon(0).Value.SubId);
            }
            ALUGUICommon.setLabelTxt(wnd.txtTaskName, SLGLanguageSqlite.instance.GetLanguage(_task.taskBaseRef.TaskName));
            ALUGUICommon.setLabelTxt(wnd.txtTaskDesc, TaskNewMgr.instance.GetTaskDesc(task));
            ALUGUICommon.setGameObjEnable(wnd.txtActivity, _task.taskRef.TaskMainType == EnumTagType.Activity);
            ALUGUICommon.setLabelTxt(wnd.txtActivity, _task.taskRef.VitalityNum);
            ALUGUICommon.setLabelTxt(wnd.txtCompleteness, StringUtil.StringBuild(_task.progress, "/", _task.finishValue));
            // While the guide chapter window is shown with no guide task, all state controls below
            // are hidden whatever the task state.
            bool isGuiding = SLGBasicUIWnd<GUIWndNoviceGuideChapter, GUIMonoNoviceGuideChapter>.instance.isShow && (TaskNewMgr.instance.IsHaveGuideTask() == false);//新手引导中不显示跳转任务
            ALUGUICommon.setGameObjEnable(wnd.btnGoto, _task.state == TaskStatusType.UnReach && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.btnReceive, _task.state == TaskStatusType.Reach && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.btnCompleted, _task.state == TaskStatusType.Recieved && !isGuiding);
            ALUGUICommon.setGameObjEnable(wnd.txtCompleteness, _task.state != TaskStatusType.Recieved && !isGuiding);
            // Progress 5 of 20 gives a slider value of 0.25.
            ALUGUICommon.setSliderScale(wnd.slider, _task.progress / (float)_task.finishValue);
            if (null != wnd.scrollRect)
            {
                List<ItemReward> list = new List<ItemReward>();
                GUIWndBackpackItem _item = null;
                for (int i = 0; i < _task.taskRef.RewardItemLength; i++)
                {
                    ItemReward tem =
                        new ItemReward(_task.taskRef.RewardItem(i).Value.ItemId, _task.taskRef.RewardItem(i).Value.ItemNum);
                    list.Add(tem);

                    // Existing reward icons are reused by index, and new ones are cloned only past
                    // the current count.
                    if (i >= rewardItemList.Count)
                    {
                        _item = addItemWnd();
                        if (_item == null)
                            continue;
                        rewardItemList.Add(_item);
                    }
                    _item = rewardItemList[i];
                    _item.SetItemData(new ItemInfo(_task.taskRef.RewardItem(i).Value.ItemId,
                        _task.taskRef.RewardItem(i).Value.ItemNum), false, true);
                    _item.showWnd();
                }
                // Surplus icons from an earlier task are hidden and kept for later reuse.
                for (int i = _task.taskRef.RewardItemLength; i < rewardItemList.Count; i++)
                {
                    rewardItemList[i].hideWnd();
                }
                wnd.scrollRect.horizontalNormalizedPosition = 0;
            }
        }

        /// <summary>
        /// 更新选中
        /// </summary>
        public void SetSelect(bool _selected)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSelect, _selected);
        }

        private void OnClickGoTo(GameObject _go)
        {
            // A new player's first tutorial task goes to the main city instead of the generic task
            // jump.
            if (TutorialMgr.instance.tutorialToggle && task.taskRef.TaskMainType == EnumTagType.Tutorial && TaskNewMgr.instance.curGuideTaskChapter == 1)
            {
                //新用户第一个教程请求跳转主城界面，引导到GOLD地块
                GUIWndMain.instance.GoToMainCity(true, true);
            }
            else
            {
                TaskNewMgr.instance.TaskJumpGo(task);
            }
        }

        private void OnClickReceive(GameObject _go)
        {
            // The reward claim is sent with the task's refId; this row's buttons stay as they are
            // until SetData runs again.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_024_002_GainTaskReward.make_024_002_GainTaskReward(task.refId));
        }

        GUIWndBackpackItem addItemWnd()
        {
            if (wnd.monoItemReward == null)
                return null;
            GUIMonoBackpackItem _itemMonoInfo = GameObject.Instantiate(wnd.monoItemReward);
            Vector3 _vec = _itemMonoInfo.transform.localScale;
            GUIWndBackpackItem _itemWndInfo = new GUIWndBackpackItem(_itemMonoInfo);
            _itemWndInfo.wnd.transform.SetParent(wnd.goParent.transform);
            _itemWndInfo.wnd.transform.localPosition = Vector3.zero;
            // The clone's scale is restored after reparenting so it keeps the prefab's own scale.
            _itemWndInfo.wnd.transform.localScale = _vec;
            _itemWndInfo._m_dClickItemDelegate += OnClickItem;
            _itemWndInfo.showWnd();
            return _itemWndInfo;
        }

        void OnClickItem(GUIWndBackpackItem _item)
        {
            if (_item.ItemData.itemRef.ItemType == EnumItemType.Hero || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCard
                || _item.ItemData.itemRef.ItemType == EnumItemType.HeroCardShard)
            {
                // Hero-type rewards show their tooltip by item reference id.
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);
            }
            else
            {
                ItemToolTips.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }
    }
}
