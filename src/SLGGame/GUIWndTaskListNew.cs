/*
 * Drives a task window with two tabs: mainline tasks and activity tasks. Both tabs read their data
 * from the TaskNewMgr singleton, and the window wraps its Unity components in item, container and
 * grid wrappers when initialisation finishes. Showing the window rebuilds both tabs, picks the
 * active tab and subscribes to task, box, activity and per-second timer messages; hiding it
 * unsubscribes them all. The mainline list puts the claimable task first, then the recommended
 * task, then a capped slice of each category. The activity tab sorts tasks by claim state and also
 * shows the activity total and the countdown to the next reset.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using SLGGame;
using SLGGame.RefData;
using System;

namespace SLGGame {
public partial class GUIWndTaskListNew : SLGBasicUIWnd<GUIWndTaskListNew, GUIMonoTaskListNew> {
    /// <summary>
    /// Every list is created here, before any callback can run. The discard step later clears them
    /// and does not recreate them.
    /// </summary>
    public GUIWndTaskListNew() : base(GarvaFen.EALUIWndLayer.NORMAL) {

        rewardItemList = new List<GUIWndBackpackItem>();
        wndRewardItemList = new List<GUIWndTaskBoxItem>();
        needShowTitleRefIdList = new List<int>();

        buildList = new List<GUIWndTaskListNewItem>();
        militaryList = new List<GUIWndTaskListNewItem>();
        researchList = new List<GUIWndTaskListNewItem>();
        challengeList = new List<GUIWndTaskListNewItem>();
        growUpList = new List<GUIWndTaskListNewItem>();
        otherList = new List<GUIWndTaskListNewItem>();
        refIdList = new List<int>();

        newRefIdList = new List<int>();
        newTaskList = new List<Task>();
        tempTaskList = new List<int>();

        activityTaskList = new List<Task>();
    }

    protected override string _monoAssetPath {
        get { return GUIMonoTaskListNew.assetPath; }
    }
    protected override string _monoObjName {
        get { return GUIMonoTaskListNew.objName; }
    }
    protected override GarvaFen.ALResourceCore _resourceCore {
        get { return SLGGameResModule.instance; }
    }

    public List<int> NeedShowTitleRefIdList {
        get { return needShowTitleRefIdList; }
    }

    /// <summary>
    /// Each component is wrapped only when its reference is set. Item and receive slots route
    /// clicks to OnClickTask, and reward boxes route clicks to OnClickBoxItem. The window starts on
    /// the mainline panel with the activity panel hidden.
    /// </summary>
    protected override void _onWndInitDone() {
        if (null != wnd.monoRecommendTask) {
            wndRecommendTask = new GUIWndTaskListNewItem(wnd.monoRecommendTask);
            wndRecommendTask.clickSelectDelegate = OnClickTask;
        }
        if (null != wnd.monoReceiveTask) {
            wndReceiveTask = new GUIWndTaskListNewItem(wnd.monoReceiveTask);
            wndReceiveTask.clickSelectDelegate = OnClickTask;
        }
        if (null != wnd.monoTaskMainlineContainer) {
            wndTaskMainlineContainer = new GUIWndTaskListNewContainer(wnd.monoTaskMainlineContainer);
        }
        if (null != wnd.monoTaskActivityContainer) {
            wndTaskActivityContainer = new GUIWndTaskListNewContainer(wnd.monoTaskActivityContainer);
        }
        if (null != wnd.monoRewardItemList) {
            for (int i = 0; i < wnd.monoRewardItemList.Count; i++) {
                GUIWndTaskBoxItem wndItem = new GUIWndTaskBoxItem(wnd.monoRewardItemList[i]);
                wndItem._m_dClickItemDelegate = OnClickBoxItem;
                wndRewardItemList.Add(wndItem);
            }
        }
        if (null != wnd.monoTaskMainlineGrid) {
            wndTaskMainlineGrid = new GUIWndTaskListNewGrid(wnd.monoTaskMainlineGrid);
        }

        GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goActivity);
        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMainline);

        GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        if (null != wnd.togMainLine) {
            wnd.togMainLine.onValueChanged.AddListener(OnTogMainLine);
        }
        if (null != wnd.togActivity) {
            wnd.togActivity.onValueChanged.AddListener(OnTogActivity);
        }
    }

    /// <summary>
    /// Both tabs are refreshed before a toggle handler runs, so GetFirstItem and the default
    /// selection see current data.
    /// </summary>
    protected override void _onShowWnd() {
        if (wndTaskMainlineGrid != null) {
            wndTaskMainlineGrid.showWnd();
        }
        RefreshMainLineWnd();
        RefreshActivityWnd();
        // initView is set only by OpenWnd, so that entry forces the activity tab. If the toggle is
        // already on, the handler is called directly. A Unity Toggle fires onValueChanged only
        // when its value actually changes, so setting isOn to true would do nothing here.
        // Otherwise, setting isOn raises OnTogActivity through its listener.
        if (initView) {
            initView = false;
            if (wnd.togActivity.isOn) {
                OnTogActivity(true);
            } else {
                wnd.togActivity.isOn = true;
            }
        } else {
            if (wnd.togMainLine.isOn) {
                OnTogMainLine(true);
            } else if (wnd.togActivity.isOn) {
                OnTogActivity(true);
            }
        }

        // These subscriptions last only while the window is shown. UPDATE_TASK is not among them
        // because it is tied to the activity tab.
        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAINLINE_TASK, OnUpdateMainlineTask);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAIN_TASK_RECIEVE, OnUpdateMainlineTaskRecieved);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ACTIVITY_TASK, OnUpdateActivityTask);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TASK_BOX, OnUpdateBoxReward);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TASK_ACTIVITY, OnUpdateTaskActivity);
    }

    /// <summary>
    /// UPDATE_TASK is also removed here, because it may have been registered by OnTogActivity while
    /// the activity tab was open.
    /// </summary>
    protected override void _onHideWnd() {
        SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAINLINE_TASK, OnUpdateMainlineTask);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAIN_TASK_RECIEVE, OnUpdateMainlineTaskRecieved);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ACTIVITY_TASK, OnUpdateActivityTask);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TASK_BOX, OnUpdateBoxReward);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TASK_ACTIVITY, OnUpdateTaskActivity);
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TASK, OnUpdateDailyActivityTask);
    }

    protected override void _onReset() {
    }

    /// <summary>
    /// Only the lists are cleared, and the wrapped item objects are dropped with them. Message
    /// subscriptions are handled by _onHideWnd.
    /// </summary>
    protected override void _onDiscard() {
        ClearSelectedTask();
        wndRewardItemList.Clear();
        rewardItemList.Clear();
        defaultSelectItem = null;

        // mainline
        buildList.Clear();
        militaryList.Clear();
        researchList.Clear();
        challengeList.Clear();
        growUpList.Clear();
        otherList.Clear();
    }

    /// <summary>
    /// Toggles in a group also fire with false for the tab being left, so only the true call does
    /// the work. Leaving the activity tab stops listening for UPDATE_TASK.
    /// </summary>
    void OnTogMainLine(bool value) {
        if (value) {
            ClearSelectedTask();
            SetDefaultMainlineTaskSelected();
            wndTaskMainlineGrid.moveToTop();
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goActivity);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMainline);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TASK, OnUpdateDailyActivityTask);
        }
    }

    /// <summary>
    /// The first activity item is passed as the selection and the list is scrolled to the top.
    /// UPDATE_TASK is listened to only while this tab is active.
    /// </summary>
    void OnTogActivity(bool value) {
        if (value) {
            ClearSelectedTask();
            OnClickTask(wndTaskActivityContainer.GetFirstItem());
            wndTaskActivityContainer.moveToTop();
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goMainline);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TASK, OnUpdateDailyActivityTask);
        }
    }

    void OnClickClose(GameObject _go) {
        hideWnd();
    }

    public void OpenWnd() {
        initView = true;
        showWnd();
    }

    void OnClickTask(GUIWndTaskListNewItem _task) {

    }

    /// <summary>
    /// Builds the ordered id list for the mainline grid. For example, suppose canReceive is [7],
    /// recommend is [3], build is [3,5,9] and the cap is 2. Build yields [5,9] after 3 is removed
    /// and the rest is sorted by priority. The result starts 7, 3, 5, 9, and then each other
    /// category follows.
    /// </summary>
    void SetMainlineTaskListWndNew() {
        newRefIdList.Clear();
        int refId = 0;
        if (Singleton<TaskNewMgr>.instance.canReceiveTaskList.Count > 0) {
            //当前有可以领取的任务,优先显示
            newRefIdList.Add(Singleton<TaskNewMgr>.instance.canReceiveTaskList[0]);
        }
        // Each category list is sorted in place on the manager, so its order there changes as a
        // side effect.
        if (Singleton<TaskNewMgr>.instance.recommendTaskList.Count > 0) {
            //有任务推荐
            refId = Singleton<TaskNewMgr>.instance.recommendTaskList[0];
            newRefIdList.Add(refId);
            //排序
            Singleton<TaskNewMgr>.instance.buildTaskList.Sort(SortTaskRefId);
            Singleton<TaskNewMgr>.instance.militaryTaskList.Sort(SortTaskRefId);
            Singleton<TaskNewMgr>.instance.researchTaskList.Sort(SortTaskRefId);
            Singleton<TaskNewMgr>.instance.challengeTaskList.Sort(SortTaskRefId);
            Singleton<TaskNewMgr>.instance.growUpTaskList.Sort(SortTaskRefId);
            Singleton<TaskNewMgr>.instance.otherTaskList.Sort(SortTaskRefId);
            //按顺序取每一个分类中的任务,匹配推荐任务id
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.buildTaskList, refId)));
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.militaryTaskList, refId)));
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.researchTaskList, refId)));
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.challengeTaskList, refId)));
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.growUpTaskList, refId)));
            newRefIdList.AddRange(SetAssortTask(GetAssortTaskList(Singleton<TaskNewMgr>.instance.otherTaskList, refId)));
        } else {
            //无任务推荐
            //不分类,按任务优先级排序
            refIdList.Clear();
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.buildTaskList);
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.militaryTaskList);
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.researchTaskList);
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.challengeTaskList);
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.growUpTaskList);
            refIdList.AddRange(Singleton<TaskNewMgr>.instance.otherTaskList);
            //排序
            if (refIdList.Count > 0) {
                refIdList.Sort(SortTaskRefId);
                newRefIdList.AddRange(refIdList);
            }
        }
        // Ids missing from mainLineTaskDic are skipped here, so the grid gets only tasks that
        // resolve.
        newTaskList.Clear();
        Task task = null;
        for (int i = 0; i < newRefIdList.Count; i++) {
            task = null;
            if (Singleton<TaskNewMgr>.instance.mainLineTaskDic.ContainsKey(newRefIdList[i])) {
                task = Singleton<TaskNewMgr>.instance.mainLineTaskDic[newRefIdList[i]];
            }
            if (task != null) {
                newTaskList.Add(task);
            }
        }
        if (wndTaskMainlineGrid != null) {
            wndTaskMainlineGrid.setItemsList(newTaskList);
        }
    }

    /// <summary>
    /// Copies the list into the reused buffer and removes the first occurrence of _removeId, so the
    /// caller's list is left untouched.
    /// </summary>
    List<int> GetAssortTaskList(List<int> _list, int _removeId) {
        tempTaskList.Clear();
        tempTaskList.AddRange(_list);
        if (_list.Contains(_removeId)) {
            tempTaskList.Remove(_removeId);
        }
        return tempTaskList;
    }

    /// <summary>
    /// Sorts by recommend priority, then by refId, and keeps at most MAINLINE_TASK_NUM_PER ids. The
    /// result is a fresh list each call. Every id must be a key of mainLineTaskDic, or the comparer
    /// throws.
    /// </summary>
    List<int> SetAssortTask(List<int> _refIdList) {
        List<int> items = new List<int>();
        _refIdList.Sort(SortTaskRefId);
        for (int i = 0, len = Mathf.Min(_refIdList.Count, MAINLINE_TASK_NUM_PER); i < len; i++) {
            items.Add(_refIdList[i]);
        }
        return items;
    }

    /// <summary>
    /// 刷新任务类型列表
    /// </summary>
    void SetAssortTask(List<int> _refIdList, List<GUIWndTaskListNewItem> _itemWndList, GameObject _goParent) {
        // The parent is shown only when the category has ids. Item views are reused by index and
        // created on demand, and any views past the cap are hidden.
        GarvaFen.ALUGUICommon.setGameObjEnable(_goParent, _refIdList.Count > 0);
        GUIWndTaskListNewItem itemWnd = null;

        _refIdList.Sort(SortTaskRefId);
        int len = Mathf.Min(_refIdList.Count, MAINLINE_TASK_NUM_PER);
        for (int i = 0; i < len; i++) {
            if (i >= _itemWndList.Count) {
                itemWnd = addTaskItemWnd(_goParent);
                if (itemWnd == null) {
                    continue;
                }
                _itemWndList.Add(itemWnd);
            }
            itemWnd = _itemWndList[i];
            // This indexer throws if the id has no entry in mainLineTaskDic.
            itemWnd.SetData(Singleton<TaskNewMgr>.instance.mainLineTaskDic[_refIdList[i]]);
            itemWnd.showWnd();
        }
        for (int i = len; i < _itemWndList.Count; i++) {
            _itemWndList[i].hideWnd();
        }
    }

    GUIWndTaskListNewItem addTaskItemWnd(GameObject _goParent) {
        if (null == _goParent) {
            Debug.LogError("goParent is null!");
            return null;
        }
        // Capturing localScale before SetParent matters. SetParent keeps world transforms by
        // default, which would alter local scale under a scaled parent, so the prefab's scale is
        // restored afterwards.
        GUIMonoTaskListNewItem monoTaskListItem = UnityEngine.Object.Instantiate(wnd.monoTaskNewItem);
        Vector3 scale = monoTaskListItem.transform.localScale;

        GUIWndTaskListNewItem wndTaskListItem = new GUIWndTaskListNewItem(monoTaskListItem);
        wndTaskListItem.wnd.transform.SetParent(_goParent.transform);
        wndTaskListItem.wnd.transform.localPosition = Vector3.zero;
        wndTaskListItem.wnd.transform.localScale = scale;
        wndTaskListItem.showWnd();

        wndTaskListItem.clickSelectDelegate = OnClickTask;
        return wndTaskListItem;
    }

    /// <summary>
    /// Rebuilds the list, re-applies the default selection and toggles the mainline red dot from
    /// the manager's state.
    /// </summary>
    void RefreshMainLineWnd() {
        SetMainlineTaskListWndNew();
        SetDefaultMainlineTaskSelected();
        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMainlineRed, Singleton<TaskNewMgr>.instance.IsHaveMainLineRed());
    }

    /// <summary>
    /// If nothing is selected, a default is picked. If the selected mainline task is not yet Reach
    /// while some task can be claimed, selection moves to the claim slot and the container scrolls
    /// to the top.
    /// </summary>
    void SetDefaultMainlineTaskSelected() {
        if (curSelectedTask == null) {
            SetSelectTask();
        } else {
            if (curSelectedTask.TaskInfo.taskRef.TaskMainType == EnumTagType.MainLine
                && curSelectedTask.TaskInfo.state != TaskStatusType.Reach
                && Singleton<TaskNewMgr>.instance.canReceiveTaskList.Count > 0) {
                OnClickTask(wndReceiveTask);
                wndTaskMainlineContainer.moveToTop();
            }
        }
    }

    /// <summary>
    /// The claim slot is preferred over the recommend slot, and the recommend slot is used only
    /// when it holds a task. If neither applies, defaultSelectItem keeps its earlier value, which
    /// may be null.
    /// </summary>
    void SetSelectTask() {
        if (Singleton<TaskNewMgr>.instance.canReceiveTaskList.Count > 0) {
            defaultSelectItem = wndReceiveTask;
        } else {
            if (wndRecommendTask.TaskInfo != null) {
                defaultSelectItem = wndRecommendTask;
            }
        }
        OnClickTask(defaultSelectItem);
    }

    /// <summary>
    /// Shows one backpack item per reward of the selected task, reusing views by index. For
    /// example, 3 rewards with 5 existing views shows views 0 to 2 and hides views 3 and 4.
    /// </summary>
    void SetCurTaskReward() {
        if (curSelectedTask == null) {
            Debug.LogError("当前没选中任务");
            return;
        }
        curTask = curSelectedTask.TaskInfo;
        if (curTask == null) {
            return;
        }
        GUIWndBackpackItem itemWnd = null;
        for (int i = 0; i < curTask.taskRef.RewardItemLength; i++) {
            if (i >= rewardItemList.Count) {
                itemWnd = addItemWnd();
                if (itemWnd == null) {
                    continue;
                }
                rewardItemList.Add(itemWnd);
            }
            itemWnd = rewardItemList[i];
            ItemInfo itemInfoCmp = new ItemInfo(curTask.taskRef.RewardItem(i).Value.ItemId, curTask.taskRef.RewardItem(i).Value.ItemNum);
            itemWnd.SetItemData(itemInfoCmp, false, true);
            itemWnd.showWnd();
        }
        for (int i = curTask.taskRef.RewardItemLength; i < rewardItemList.Count; i++) {
            rewardItemList[i].hideWnd();
        }
    }

    /// <summary>
    /// New reward views are parented under goReward. Their scale is restored for the same reason as
    /// in addTaskItemWnd, and clicks open the item tooltip.
    /// </summary>
    GUIWndBackpackItem addItemWnd() {
        GUIMonoBackpackItem monoBackpackItem = UnityEngine.Object.Instantiate(wnd.monoRewardItem);
        Vector3 scale = monoBackpackItem.transform.localScale;

        GUIWndBackpackItem wndBackpackItem = new GUIWndBackpackItem(monoBackpackItem);
        wndBackpackItem.wnd.transform.SetParent(wnd.goReward.transform);
        wndBackpackItem.wnd.transform.localPosition = Vector3.zero;
        wndBackpackItem.wnd.transform.localScale = scale;
        wndBackpackItem.showWnd();

        wndBackpackItem._m_dClickItemDelegate = OnClickItem;
        return wndBackpackItem;
    }

    void OnClickItem(GUIWndBackpackItem _item) {
        Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
    }

    /// <summary>
    /// Orders tasks by ascending RecommendPriority, with ties broken by refId. For example,
    /// priorities 2 and 1 put the second task first, and equal priorities with refIds 10 and 4 put
    /// 4 first.
    /// </summary>
    public static int SortTask(Task _t1, Task _t2) {
        int res = 0;
        res = _t1.taskRef.RecommendPriority.CompareTo(_t2.taskRef.RecommendPriority);
        if (res == 0) {
            res = _t1.refId.CompareTo(_t2.refId);
        }
        return res;
    }

    /// <summary>
    /// Uses the same ordering as SortTask but takes refIds, looking both up in mainLineTaskDic. An
    /// id with no entry there throws KeyNotFoundException.
    /// </summary>
    public static int SortTaskRefId(int _refId1, int _refId2) {
        int res = 0;

        Task _t1 = Singleton<TaskNewMgr>.instance.mainLineTaskDic[_refId1];
        Task _t2 = Singleton<TaskNewMgr>.instance.mainLineTaskDic[_refId2];
        res = _t1.taskRef.RecommendPriority.CompareTo(_t2.taskRef.RecommendPriority);
        if (res == 0) {
            res = _t1.refId.CompareTo(_t2.refId);
        }
        return res;
    }

    void OnUpdateMainlineTask(object _obj) {
        RefreshMainLineWnd();
    }

    /// <summary>
    /// The message payload must be a Task, or the cast throws. The selection is cleared only when
    /// the claimed task is the selected one.
    /// </summary>
    void OnUpdateMainlineTaskRecieved(object _obj) {
        Task task = (Task) _obj;
        if (curSelectedRefId == task.refId) {
            ClearSelectedTask();
        }
    }

    void ClearSelectedTask() {
        if (curSelectedTask != null) {
            curSelectedTask.SetSelect(false);
            curSelectedTask = null;
        }
    }

    /// <summary>
    /// Updates the activity value and boxes first, then the task list, and then the activity red
    /// dot.
    /// </summary>
    void RefreshActivityWnd() {
        SetActiviState();
        SetActivityTaskListWnd();
        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivityRed, Singleton<TaskNewMgr>.instance.IsHaveActivityRed());
    }

    /// <summary>
    /// Copies every activity task out of the manager's dictionary so it can be sorted without
    /// touching the source.
    /// </summary>
    void SetActivityTaskListWnd() {
        activityTaskList.Clear();
        foreach (var item in Singleton<TaskNewMgr>.instance.activityTaskDic.Values) {
            activityTaskList.Add(item);
        }
        activityTaskList.Sort(SortActivityTask);
        if (wndTaskActivityContainer != null) {
            wndTaskActivityContainer.SetItemList(activityTaskList, OnClickTask);
        }
    }

    /// <summary>
    /// Both handlers ignore their argument, so null is a valid way to trigger them.
    /// </summary>
    void SetActiviState() {
        OnUpdateTaskActivity(null);
        OnUpdateBoxReward(null);
    }

    void OnClickBoxItem(GUIWndTaskBoxItem _item) {
        GUIWndRewardBagInfo.instance.OpenWnd(_item);
    }

    /// <summary>
    /// After a refresh, the selection moves to the first item only when the updated task was the
    /// selected one.
    /// </summary>
    void OnUpdateActivityTask(object _obj) {
        Task task = (Task) _obj;
        RefreshActivityWnd();
        if (curSelectedRefId == task.refId) {
            OnClickTask(wndTaskActivityContainer.GetFirstItem());
        }
    }

    /// <summary>
    /// Fills box slots in the dictionary's enumeration order. Entries beyond the number of slots
    /// are ignored, and slots with no entry keep their old data.
    /// </summary>
    void OnUpdateBoxReward(object _obj) {
        int index = 0;
        foreach (var item in Singleton<TaskNewMgr>.instance.activityBoxDic) {
            if (index < wndRewardItemList.Count) {
                wndRewardItemList[index].SetData(item.Value);
                index++;
            }
        }

        GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goActivityRed,
            Singleton<TaskNewMgr>.instance.IsHaveActivityRed());
    }

    /// <summary>
    /// The cast to float avoids integer division. For example, an activity of 45 with a maximum of
    /// 100 sets the slider to 0.45. A maximum of zero would give infinity or NaN.
    /// </summary>
    void OnUpdateTaskActivity(object _obj) {
        GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtActivity, Singleton<TaskNewMgr>.instance.activity);
        wnd.sliderTask.value = (float) Singleton<TaskNewMgr>.instance.activity / GeneralTable.Instance.TaskMaxActivity;
    }

    /// <summary>
    /// Unlike OnUpdateActivityTask, this always moves the selection to the first activity item,
    /// whichever task changed.
    /// </summary>
    void OnUpdateDailyActivityTask(object _obj) {
        Task task = (Task) _obj;
        RefreshActivityWnd();
        OnClickTask(wndTaskActivityContainer.GetFirstItem());
    }

    /// <summary>
    /// Reach tasks rank -1, UnReach 0 and Recieved 1, and any other state also counts as 0. Ties
    /// are broken by refId. For example, a Recieved task with id 1 sorts after an UnReach task with
    /// id 9.
    /// </summary>
    static int SortActivityTask(Task _t1, Task _t2) {
        int res = 0;
        int rank1 = 0, rank2 = 0;
        switch (_t1.state) {
            // 第二优先处理状态
            case TaskStatusType.UnReach:
                rank1 = 0;
                break;
            case TaskStatusType.Reach:
                rank1 = -1;
                break;
            case TaskStatusType.Recieved:
                rank1 = 1;
                break;
        }
        switch (_t2.state) {
            case TaskStatusType.UnReach:
                rank2 = 0;
                break;
            case TaskStatusType.Reach:
                rank2 = -1;
                break;
            case TaskStatusType.Recieved:
                rank2 = 1;
                break;
        }
        res = rank1.CompareTo(rank2);
        if (res == 0) {
            // 按任务id排序
            res = _t1.refId.CompareTo(_t2.refId);
        }
        return res;
    }

    /// <summary>
    /// Runs every second. Once the stored reset time has passed, or if it was never set, it
    /// advances to the next reset and the seconds are recomputed. The remaining seconds are then
    /// shown in hours, minutes and seconds.
    /// </summary>
    void RefreshRemainTime(object _obj) {
        int remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(resetTime, TimeUtil.GetCurrentTimeByClient());
        if (remainTime <= 0) {
            resetTime = TimeUtil.GetNextResetTimeByClient();
            remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(resetTime, TimeUtil.GetCurrentTimeByClient());
        }

        GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtResetTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
    }
}
}
