/*
 * Keeps the client copy of the player's task state and derives the data the task screens read.
 * Server messages fill dictionaries of mainline, activity, conquest and guide tasks, and the
 * mainline path also files each mainline-type task by state: unfinished ones go into per-category
 * id lists and reached ones into canReceiveTaskList. After most updates, RefreshRecommonTask picks
 * one recommendTask: guide tasks first, then mainline tasks in recommend-table order, then reached
 * tasks, then a priority sort. SelectFitRecommonTask then skips a mainline target whose building
 * or research is already upgrading. The remaining methods build localized task descriptions, open
 * the screen where a task can be done, and answer red-dot and counter queries.
 */
using System;
using UnityEngine;
using GC2GS;
using SLGGame.RefData;
using System.Collections.Generic;
using BalDarkHorse.FixedPoint;
using GarvaFen;
using GC2GS.p024_TaskOp;
using GC2GS.p100_NoticeOp;
using Entitas;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// The Hotfix attribute lets XLua patch this singleton's methods at runtime. Members tagged
    /// DoNotToLua are left out of the generated Lua bindings, so the server-message handlers and
    /// some red-dot queries cannot be called from Lua.
    /// </summary>
    [Hotfix]
    public class TaskNewMgr : Singleton<TaskNewMgr>
    {
        public const   int                     MAINLINE_TASK_NUM_PER = 10;
        /// <summary>
        /// Shared result of RefreshRecommonTask; it points at a Task object already stored in
        /// guideTaskList or mainLineTaskDic, not a copy. Handlers set it to null when that task is
        /// received, or before a full reload, so the next refresh chooses again instead of keeping
        /// a stale reference.
        /// </summary>
        public         Task                    recommendTask; // 推荐任务
        /// <summary>
        /// Keyed by task id. RefreshMainLineTask removes an entry when a mainline-type task reaches
        /// Recieved, so after that a lookup by that id fails. Code that indexes it directly, as
        /// RefreshRecommonTask does with canReceiveTaskList ids, depends on this.
        /// </summary>
        public         Dictionary<int, Task>   mainLineTaskDic       = new Dictionary<int, Task>(); // 主线任务数据
        public         Dictionary<int, Task>   activityTaskDic       = new Dictionary<int, Task>(); // 活跃任务数据
        public         Dictionary<int, Task>   roadToConquestTaskDic = new Dictionary<int, Task>(); // 成就任务
        public         Dictionary<int, ActivityTaskBox>  activityBoxDic = new Dictionary<int, ActivityTaskBox>(); // 活跃宝箱数据
        /// <summary>
        /// Ids from TaskRecommendDocTable whose mainline task is UnReach, in table order. An id is
        /// removed once its task turns Reach.
        /// </summary>
        public         List<int>               recommendTaskList    = new List<int>(); // 推荐任务数据
        /// <summary>
        /// Ids of mainline tasks in Reach state. Every path that adds to it sorts it afterwards, so
        /// index 0 is always the smallest reached id, which RefreshRecommonTask uses as its pick.
        /// </summary>
        public         List<int>               canReceiveTaskList   = new List<int>();
        /// <summary>
        /// This and the next five lists each hold ids of UnReach mainline tasks of one
        /// MainTaskType. An id is added at most once and is removed from its list when the task
        /// turns Reach.
        /// </summary>
        public         List<int>               buildTaskList        = new List<int>(); // 建造类型主线任务
        public         List<int>               militaryTaskList     = new List<int>(); // 军事类型主线任务
        public         List<int>               researchTaskList     = new List<int>();
        public         List<int>               challengeTaskList    = new List<int>();
        public         List<int>               growUpTaskList       = new List<int>();
        public         List<int>               otherTaskList        = new List<int>(); // 其它类型主线任务
        /// <summary>
        /// guideTaskDic and guideTaskList share the same Task instances. The list is the sorted
        /// view used for display and for recommendation; the dictionary is the lookup by task id.
        /// </summary>
        public         Dictionary<int, Task>   guideTaskDic         = new Dictionary<int, Task>(); // 引导任务数据
        public         List<Task>              guideTaskList        = new List<Task>();
        public         int                     curGuideTaskChapter  = 1; // 当前引导任务章节
        public         TaskStatusType          recGuideTaskReward; // 当前引导任务章奖励
        /// <summary>
        /// True when the current chapter's reward stage has been seen as Recieved. RecUpdateChapter
        /// uses it to decide whether to open the chapter reward window before moving to the next
        /// chapter.
        /// </summary>
        public         bool                    HasRecReard         = false; // 章节奖励弹出过的标记
        public         bool                    ChapterEnd          = false; // 引导任务结束标记
        public         int                     activity; // 活跃值
        public         bool                    wearEquip; // 佩戴装备任务进入标记
        public         bool                    isWorldMap; // 建筑升级任务进入是否是大地图标记
        /// <summary>
        /// -1 means no task jump has happened yet. TaskJumpGo stores the id of the task it opened a
        /// screen for, and passes it on to the monster search.
        /// </summary>
        public         int                     enterTaskId     = -1; // 建造任务进入的任务ID
        /// <summary>
        /// Main type of the recommendation as it was before an incremental update.
        /// RefreshTutorialTask compares it with the new recommendation to detect a switch from a
        /// mainline to a tutorial task.
        /// </summary>
        private        EnumTagType             lastRecommendType; // 上次推荐任务类型
        /// <summary>
        /// Filled once, lazily, from TaskRecommendDocTable. A task's index in this list is its
        /// recommendation rank, and a lower index wins.
        /// </summary>
        public         List<int>               allRecommonList = new List<int>();
        /// <summary>
        /// Ids of mainline tasks that SelectFitRecommonTask found busy, for example with their
        /// building already upgrading. RefreshRecommonTask skips them; the list is cleared once a
        /// non-busy choice is made or the choice is not a mainline task.
        /// </summary>
        private        List<int>               needRemoveTimeRefId = new List<int>();
        /// <summary>
        /// Delegates are created on first use and cached in static fields, so repeated List.Sort
        /// calls do not allocate a new Comparison each time.
        /// </summary>
        private static System.Comparison<Task> guideTaskComparison;
        private static System.Comparison<Task> singleGuideTaskComparison;
        private static System.Comparison<Task> recommendTaskComparison;

        /// <summary>
        /// Resets the recommendation, guide data, chapter state and jump flags. Mainline, activity
        /// and conquest collections are not touched here; the next full task list message clears
        /// and refills them.
        /// </summary>
        public void Clear()
        {
            recommendTask       = null;
            guideTaskDic.Clear();
            guideTaskList.Clear();
            curGuideTaskChapter = 1;
            recGuideTaskReward  = TaskStatusType.UnReach;
            HasRecReard         = false;
            ChapterEnd          = false;
            activity            = 0;
            wearEquip           = false;
            enterTaskId         = -1;
            isWorldMap          = false;
        }

        #region 后台消息
        /// <summary>
        /// Applies a full task snapshot. The order matters: mainline lists are rebuilt first, then
        /// the recommend list is derived from them. Activity tasks, boxes, chapter and guide data
        /// follow, and the recommendation is picked last because it reads both guideTaskList and
        /// mainLineTaskDic.
        /// </summary>
        [DoNotToLua]
        public void Recv_024_001_TaskListRes(GC2GS_024_001_TaskListRes _msg)
        {
            // The lists must be emptied before the loop because RefreshMainLineTask only adds or
            // removes single ids. Without the clears, ids from the previous snapshot would
            // survive.
            mainLineTaskDic.Clear();
            recommendTaskList.Clear();
            canReceiveTaskList.Clear();
            buildTaskList.Clear();
            militaryTaskList.Clear();
            researchTaskList.Clear();
            challengeTaskList.Clear();
            growUpTaskList.Clear();
            otherTaskList.Clear();
            // Dropped so that RefreshRecommonTask does not compare against a Task object from the
            // old snapshot.
            recommendTask = null;
            for (int i = 0; i < _msg.getMainLineInfos().Count; i++)
            {
                RefreshMainLineTask(_msg.getMainLineInfos()[i]);
            }
            canReceiveTaskList.Sort();
            // Walks the table in row order, so recommendTaskList keeps table order. Only ids
            // present and still UnReach are added, and the Contains check keeps duplicate table
            // rows from adding an id twice.
            for (int i = 0; i < TaskRecommendDocTable.Count; i++)
            {
                TaskRecommendDoc doc = TaskRecommendDocTable.TaskRecommendDocs(i);
                int id               = doc.TaskId;
                if (mainLineTaskDic.ContainsKey(id) && mainLineTaskDic[id].state == TaskStatusType.UnReach && !recommendTaskList.Contains(id))
                {
                    recommendTaskList.Add(id);
                }
            }
            activityTaskDic.Clear();
            for (int i = 0; i < _msg.getActivityInfos().Count; i++)
            {
                RefreshActivityTask(_msg.getActivityInfos()[i]);
            }
            activity = _msg.getActivity();
            activityBoxDic.Clear();
            for (int i = 0; i < _msg.getActivityBoxInfos().Count; i++)
            {
                RefreshActivityTaskBox(_msg.getActivityBoxInfos()[i]);
            }

            // The chapter fields are set before RefreshGuideTask and before HasRecReard is
            // derived, because HasRecReard is computed from recGuideTaskReward just below.
            curGuideTaskChapter  = _msg.getChapterTaskInfo().getChapterId();
            recGuideTaskReward = (TaskStatusType)_msg.getChapterTaskInfo().getRewardStage();

            RefreshGuideTask(_msg.getTutorialInfos());
            HasRecReard = recGuideTaskReward == TaskStatusType.Recieved;

            RefreshRecommonTask();
            // Runs only after every task collection and the recommendation are in place, and
            // before the UPDATE_TASK event tells listeners to redraw.
            Singleton<UnlockFunctionMgr>.instance.Init();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TASK);
        }

        /// <summary>
        /// Applies one task change. The task's main type is read from TaskListDocTable by its id,
        /// and decides which collection is updated and which event is sent. Main types not listed
        /// in the switch are ignored.
        /// </summary>
        [DoNotToLua]
        public void Recv_100_030_UpdateTaskNoticeRes(GC2GS_100_030_UpdateTaskNoticeRes _msg)
        {
            TaskListDoc doc = TaskListDocTable.TaskListDocsByKey(_msg.getNewTaskInfo().getTaskId());
            EnumTagType type = doc.TaskMainType;
            switch (type)
            {
                case EnumTagType.MainLine:
                    // The previous recommendation type is captured before the refresh, because
                    // RefreshRecommonTask may replace recommendTask. If recommendTask is null,
                    // lastRecommendType keeps whatever value it had from an earlier update.
                    if (recommendTask != null)
                    {
                        lastRecommendType = recommendTask.taskRef.TaskMainType;
                    }
                    RefreshMainLineTask(_msg.getNewTaskInfo());
                    canReceiveTaskList.Sort();
                    RefreshRecommonTask();
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAINLINE_TASK);
                    RefreshTutorialTask();
                    break;
                case EnumTagType.Activity:
                    RefreshActivityTask(_msg.getNewTaskInfo());
                    // The indexer cannot miss here: RefreshActivityTask has just inserted the id
                    // if it was absent.
                    Task task = activityTaskDic[_msg.getNewTaskInfo().getTaskId()];
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ACTIVITY_TASK,task);
                    break;
                case EnumTagType.Tutorial:
                    if (recommendTask != null)
                    {
                        lastRecommendType = recommendTask.taskRef.TaskMainType;
                    }

                    RefreshSingleGuideTask(_msg.getNewTaskInfo());
                    RefreshRecommonTask();
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUIDE_TASK);
                    RefreshTutorialTask();
                    break;
                case EnumTagType.RoadToConquest:
                    RefreshRoadToConquestTask(_msg.getNewTaskInfo());
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ROAD_TO_CONQUEST);
                    break;
            }
        }

        /// <summary>
        /// Requests a tutorial trigger only on a mainline-to-tutorial switch. For example, if the
        /// last recommendation was MainLine and the refresh now recommends a Tutorial task, the
        /// trigger fires. Tutorial to tutorial, or mainline to mainline, does nothing.
        /// </summary>
        private void RefreshTutorialTask()
        {
            if (recommendTask != null
                && lastRecommendType == EnumTagType.MainLine
                && recommendTask.taskRef.TaskMainType == EnumTagType.Tutorial)
            {
                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            }
        }

        [DoNotToLua]
        public void Recv_100_031_UpdateActivityBoxNoticeRes(GC2GS_100_031_UpdateActivityBoxNoticeRes _msg)
        {
            RefreshActivityTaskBox(_msg.getBoxInfo());
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TASK_BOX);
        }

        [DoNotToLua]
        public void Recv_100_046_TaskActivityValueNoticeRes(GC2GS_100_046_TaskActivityValueNoticeRes _msg)
        {
            activity = _msg.getActivity();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TASK_ACTIVITY);
        }

        /// <summary>
        /// Upserts one mainline task and moves its id between the derived lists according to its
        /// new state. For example, a Build task with id 1005 arriving UnReach joins buildTaskList.
        /// When it arrives as Reach it leaves buildTaskList and recommendTaskList and joins
        /// canReceiveTaskList. When it arrives as Recieved it leaves canReceiveTaskList and
        /// mainLineTaskDic, and an event is sent.
        /// </summary>
        private void RefreshMainLineTask(GC2GS_TaskInfo _data)
        {
            Task task = null;
            if (!mainLineTaskDic.TryGetValue(_data.getTaskId(), out task))
            {
                task = new Task();
                mainLineTaskDic.Add(_data.getTaskId(), task);
            }

            // SetData runs before taskRef and state are read below, because those values come from
            // the new data.
            task.SetData(_data);
            
            // Tasks of any other main type stay in the dictionary but are never filed into the
            // lists or removed on receipt.
            if (task.taskRef.TaskMainType == EnumTagType.MainLine)
            {
                int refId = task.refId;
                switch (task.state)
                {
                    case TaskStatusType.UnReach:
                        EnumMainTaskType taskType = task.taskRef.MainTaskType;
                        switch (taskType)
                        {
                            case EnumMainTaskType.Build:
                                // Each Contains guard makes repeated notices for the same task
                                // harmless; the id is stored once.
                                if (!buildTaskList.Contains(refId))
                                {
                                    buildTaskList.Add(refId);
                                }
                                break;
                            case EnumMainTaskType.Military:
                                if (!militaryTaskList.Contains(refId))
                                {
                                    militaryTaskList.Add(refId);
                                }
                                break;
                            case EnumMainTaskType.Research:
                                if (!researchTaskList.Contains(refId))
                                {
                                    researchTaskList.Add(refId);
                                }
                                break;
                            case EnumMainTaskType.Challenge:
                                if (!challengeTaskList.Contains(refId))
                                {
                                    challengeTaskList.Add(refId);
                                }
                                break;
                            case EnumMainTaskType.GrowUp:
                                if (!growUpTaskList.Contains(refId))
                                {
                                    growUpTaskList.Add(refId);
                                }
                                break;
                            case EnumMainTaskType.Other:
                                if (!otherTaskList.Contains(refId))
                                {
                                    otherTaskList.Add(refId);
                                }
                                break;
                        }
                        break;
                    case TaskStatusType.Reach:
                        // The added id is not sorted into place here. Callers sort
                        // canReceiveTaskList after their update loop.
                        if (!canReceiveTaskList.Contains(refId))
                        {
                            canReceiveTaskList.Add(refId);
                        }
                        if (recommendTaskList.Contains(task.refId))
                        {
                            recommendTaskList.Remove(task.refId);
                        }
                        switch (task.taskRef.MainTaskType)
                        {
                            case EnumMainTaskType.Build:
                                if (buildTaskList.Contains(refId))
                                {
                                    buildTaskList.Remove(refId);
                                }
                                break;
                            case EnumMainTaskType.Military:
                                if (militaryTaskList.Contains(refId))
                                {
                                    militaryTaskList.Remove(refId);
                                }
                                break;
                            case EnumMainTaskType.Research:
                                if (researchTaskList.Contains(refId))
                                {
                                    researchTaskList.Remove(refId);
                                }
                                break;
                            case EnumMainTaskType.Challenge:
                                if (challengeTaskList.Contains(refId))
                                {
                                    challengeTaskList.Remove(refId);
                                }
                                break;
                            case EnumMainTaskType.GrowUp:
                                if (growUpTaskList.Contains(refId))
                                {
                                    growUpTaskList.Remove(refId);
                                }
                                break;
                            case EnumMainTaskType.Other:
                                if (otherTaskList.Contains(refId))
                                {
                                    otherTaskList.Remove(refId);
                                }
                                break;
                        }
                        break;
                    case TaskStatusType.Recieved:
                        // The recommendation is cleared when it is this task, so the next
                        // RefreshRecommonTask chooses another one.
                        if (recommendTask != null && recommendTask.refId == refId)
                        {
                            recommendTask = null;
                        }
                        // Logs an error when the id was not in canReceiveTaskList, which happens
                        // when a task goes from UnReach straight to Recieved. The task is removed
                        // from the dictionary either way.
                        bool res          = canReceiveTaskList.Remove(refId);
                        if (!res)
                        {
                            Debug.LogError("已完成列表没有找到该任务， ID ：" + task.refId);
                        }
                        mainLineTaskDic.Remove(task.refId);
                        // The removed Task object is passed along with the event, so listeners
                        // still get its data after the dictionary no longer holds it.
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIN_TASK_RECIEVE,task);
                        break;
                }
            }
        }

        /// <summary>
        /// Batch version of the mainline path: every task is refreshed first, and the list is
        /// sorted and the recommendation picked once at the end instead of per task.
        /// </summary>
        [DoNotToLua]
        public void Recv_100_044_MainLineTaskListNoticeRes(GC2GS_100_044_MainLineTaskListNoticeRes _msg)
        {
            for (int i = 0; i < _msg.getTaskInfos().Count; i++)
            {
                RefreshMainLineTask(_msg.getTaskInfos()[i]);
            }
            canReceiveTaskList.Sort();
            RefreshRecommonTask();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAINLINE_TASK);
        }

        /// <summary>
        /// Replaces all conquest tasks. Unlike the other handlers, this one sends no update event.
        /// </summary>
        [DoNotToLua]
        public void Recv_100_059_ConquerTaskListNoticeRes(GC2GS_100_059_ConquerTaskListNoticeRes _msg)
        {
            roadToConquestTaskDic.Clear();
            for (int i = 0; i < _msg.getTaskList().Count; i++)
            {
                RefreshRoadToConquestTask(_msg.getTaskList()[i]);
            }
        }

        /// <summary>
        /// Upsert keyed by task id. An existing Task instance is reused and refilled, so references
        /// other code holds to it stay current.
        /// </summary>
        private void RefreshActivityTask(GC2GS_TaskInfo _data)
        {
            Task task = null;
            if (!activityTaskDic.TryGetValue(_data.getTaskId(), out task))
            {
                task = new Task();
                activityTaskDic.Add(_data.getTaskId(), task);
            }

            task.SetData(_data);
        }

        private void RefreshRoadToConquestTask(GC2GS_TaskInfo _data)
        {
            Task task = null;
            if (!roadToConquestTaskDic.TryGetValue(_data.getTaskId(), out task))
            {
                task = new Task();
                roadToConquestTaskDic.Add(_data.getTaskId(), task);
            }

            task.SetData(_data);
        }

        /// <summary>
        /// Same upsert pattern for activity boxes, keyed by box id.
        /// </summary>
        private void RefreshActivityTaskBox(GC2GS_ActivityTaskBoxInfo _data)
        {
            ActivityTaskBox data = null;
            if (!activityBoxDic.TryGetValue(_data.getBoxId(), out data))
            {
                data = new ActivityTaskBox();
                activityBoxDic.Add(_data.getBoxId(), data);
            }

            data.SetData(_data);
        }

        /// <summary>
        /// 刷新引导任务数据
        /// </summary>
        public void RefreshGuideTask(List<GC2GS_TaskInfo> _taskList)
        {
            // A null list leaves the guide data as it is. A non-null list, even an empty one,
            // replaces all guide tasks.
            if (_taskList != null)
            {
                guideTaskDic.Clear();
                guideTaskList.Clear();

                for (int i = 0; i < _taskList.Count; i++)
                {
                    GC2GS_TaskInfo taskInfo = _taskList[i];
                    Task task               = null;
                    if (!guideTaskDic.TryGetValue(taskInfo.getTaskId(), out task))
                    {
                        task = new Task();
                        guideTaskDic.Add(taskInfo.getTaskId(), task);
                    }

                    task.SetData(taskInfo);

                    // If the message repeats a task id, the existing list slot is replaced instead
                    // of adding a second entry.
                    int index = guideTaskList.FindIndex(x => x.taskRef.Id == taskInfo.getTaskId());
                    if (index != -1)
                    {
                        guideTaskList[index] = task;
                    }
                    else
                    {
                        guideTaskList.Add(task);
                    }
                    // The sort runs after every insertion inside the loop, so the list is in
                    // SortTaskByRecived order when the loop ends.
                    guideTaskList.Sort(guideTaskComparison ?? (guideTaskComparison = new System.Comparison <Task>(SortTaskByRecived)));
                }
            }
        }

        /// <summary>
        /// 更新单条任务数据
        /// </summary>
        private void RefreshSingleGuideTask(GC2GS_TaskInfo _data)
        {
            // Upserts one guide task. A task already recommended is unset so that the following
            // RefreshRecommonTask evaluates again with the new state.
            Task task = null;
            if (!guideTaskDic.TryGetValue(_data.getTaskId(), out task))
            {
                task = new Task();
                guideTaskDic.Add(_data.getTaskId(), task);
            }

            task.SetData(_data);

            if (recommendTask != null && recommendTask.refId == task.refId)
            {
                recommendTask = null;
            }

            // Only a task already in guideTaskList is replaced and re-sorted. A guide id not
            // present from the last full list is kept in guideTaskDic but not added to the list.
            int index = guideTaskList.FindIndex(x => x.taskRef.Id == _data.getTaskId());
            if (index != -1)
            {
                guideTaskList[index] = task;
                guideTaskList.Sort(singleGuideTaskComparison ?? (singleGuideTaskComparison = new System.Comparison<Task>(SortTaskByRecived)));
            }
        }

        #endregion

        #region 当前可领取任务
        /// <summary>
        /// 刷新推荐任务
        /// </summary>
        public void RefreshRecommonTask()
        {
            // Fills the rank list once. If the table has no rows the list stays empty, and this
            // check simply repeats on every call.
            if (allRecommonList.Count == 0)
            {
                for (int i = 0; i < TaskRecommendDocTable.Count; i++)
                {
                    allRecommonList.Add(TaskRecommendDocTable.TaskRecommendDocs(i).TaskId);
                }
            }
            // First pass over guide tasks. A candidate must be unreceived and listed in
            // allRecommonList. It replaces the current choice when the current one is null,
            // received, not a Tutorial task, not ranked, or ranked later. For example, with ranks
            // [300, 120, 450], a current tutorial 450 is replaced by guide task 120 because index
            // 2 is greater than index 1.
            foreach (Task gTask in guideTaskList)
            {
                if (gTask.state == TaskStatusType.Recieved)
                {
                    continue;
                }
                if (!allRecommonList.Contains(gTask.refId))
                {
                    continue;
                }
                if (recommendTask == null
                    || recommendTask.state == TaskStatusType.Recieved
                    || recommendTask.taskRef.TaskMainType != EnumTagType.Tutorial
                    || !allRecommonList.Contains(recommendTask.refId)
                    || allRecommonList.IndexOf(recommendTask.refId) > allRecommonList.IndexOf(gTask.refId))
                {
                    recommendTask = gTask;
                }
            }
            // Mainline candidates are considered only when the guide pass did not settle on a
            // Tutorial task. Skipped ids from needRemoveTimeRefId are left out. Because the
            // smallest rank index wins, the dictionary's iteration order does not change the
            // result.
            if (recommendTask == null || recommendTask.taskRef.TaskMainType != EnumTagType.Tutorial)
            {
                // 刷新一次主线引导任务推荐
                foreach (Task task in mainLineTaskDic.Values)
                {
                    if (task.state == TaskStatusType.Recieved)
                    {
                        continue;
                    }
                    if (!allRecommonList.Contains(task.refId))
                    {
                        continue;
                    }
                    if (needRemoveTimeRefId.Contains(task.refId))
                    {
                        continue;
                    }
                    if (recommendTask == null
                        || recommendTask.state == TaskStatusType.Recieved
                        || !allRecommonList.Contains(recommendTask.refId)
                        || allRecommonList.IndexOf(recommendTask.refId) > allRecommonList.IndexOf(task.refId))
                    {
                        recommendTask = task;
                    }
                }
                // Any reached mainline task overrides the ranked choice: the smallest id in
                // canReceiveTaskList is taken. The method returns before SelectFitRecommonTask,
                // because a reached task needs no busy check. This requires every id in
                // canReceiveTaskList to still be a key of mainLineTaskDic.
                if ( canReceiveTaskList.Count > 0)
                {
                    recommendTask = mainLineTaskDic[canReceiveTaskList[0]];
                    return;
                }
            }
            // Fallback when nothing ranked was found. Every unreceived, non-skipped mainline task
            // is sorted by SortTask and the first is taken. For example, id 20 with priority 5, id
            // 12 with priority 5 and id 40 with priority 3 give the order 40, 12, 20, so 40 is
            // chosen.
            if (recommendTask == null)
            {
                List<Task> taskList = new List<Task>();
                foreach (Task task in mainLineTaskDic.Values)
                {
                    if (task.state != TaskStatusType.Recieved && !needRemoveTimeRefId.Contains(task.refId))
                    {
                        taskList.Add(task);
                    }
                }
                if (taskList.Count > 0)
                {
                    taskList.Sort(recommendTaskComparison ?? (recommendTaskComparison = new System.Comparison<Task>(SortTask)));
                    recommendTask = taskList[0];
                }
            }
            SelectFitRecommonTask();
        }

        /// <summary>
        /// 选择合适的推荐任务
        /// </summary>
        public void SelectFitRecommonTask()
        {
            // Only an unreached MainLine recommendation is checked. If the object it points at is
            // already upgrading, its id is added to the skip list and the recommendation is
            // recomputed. Each recursive round adds a new id, so the recursion ends within the
            // number of mainline tasks. The skip list is cleared whenever the final choice passes
            // the check, is not a mainline task, or is null.
            if (recommendTask != null && recommendTask.taskRef.TaskMainType == EnumTagType.MainLine && recommendTask.state != TaskStatusType.Reach)
            {
                bool removeNeed = false;
                switch (recommendTask.taskBaseRef.TaskType)
                {
                    case EnumTaskType.SingleBuildingUpgrade:
                        // For building upgrades, the first requirement value is the building id.
                        // It is cast through sbyte to EnumBuildingType to decide how to find the
                        // building model.
                        int buildId         = recommendTask.taskRef.RequireList(0);
                        BaseBuildingModel b = null;
                        switch ((EnumBuildingType)(sbyte)buildId)
                        {
                            // These five types are looked up as all buildings of the same id. The
                            // list is sorted highest level first, and only the top one is tested
                            // for an ongoing upgrade.
                            case EnumBuildingType.GoldMine:
                            case EnumBuildingType.Sawmill:
                            case EnumBuildingType.Quarry:
                            case EnumBuildingType.Smelt:
                            case EnumBuildingType.Farm:
                                List<BaseBuildingModel> list =
                                    Singleton<CityBuildModel>.instance.GetSameTypeBuilding(buildId);
                                list.Sort(SortBuildLevel);
                                if (list.Count > 0)
                                {
                                    b = list[0];
                                }
                                break;
                            default:
                                // Any other building type is resolved through its city view: the
                                // view's collider instance id is mapped back to the building
                                // model. If no view exists, b stays null and the task is not
                                // treated as busy.
                                BuildingInfo buildInfo   = BuildingInfoTable.BuildingInfosByKey(buildId);
                                CityBuildingView buildVc = CityBuildMgr.instance.GetCityBuildingView(buildInfo.BuildingType);
                                if (buildVc != null)
                                {
                                    b = Singleton<CityBuildModel>.instance.GetBuildingInfoByViewId(buildVc.ColliderGo.GetInstanceID());
                                }
                                break;
                        }
                        if (b != null)
                        {
                            removeNeed = b.IsUpgrade;
                        }
                        // A building id of 1 is never treated as busy, whatever its upgrade state.
                        if (buildId == 1)
                        {
                            removeNeed = false;
                        }
                        break;
                    case EnumTaskType.OrdnanceStudy:
                        // For the three research types, the model lookup is given one less than
                        // the first requirement value. A null model leaves removeNeed false.
                        int appId = recommendTask.taskRef.RequireList(0) - 1;
                        var apparatus = Singleton<ApparatusModel>.instance.GetApparatusById(appId);
                        if (apparatus != null)
                        {
                            removeNeed = apparatus.IsUpgrade;
                        }
                        break;
                    case EnumTaskType.AstrologyStudy:
                        int astId = recommendTask.taskRef.RequireList(0) - 1;
                        var astrology = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId(astId);
                        if (astrology != null)
                        {
                            removeNeed = astrology.IsUpgrade;
                        }
                        break;
                    case EnumTaskType.DevelopmentScience:
                        int scienceId = recommendTask.taskRef.RequireList(0) - 1;
                        var science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId(scienceId);
                        if (science != null)
                        {
                            removeNeed = science.IsUpgrade;
                        }
                        break;
                }
                if (removeNeed)
                {
                    needRemoveTimeRefId.Add(recommendTask.refId);
                    // recommendTask is cleared before the recursive call; otherwise the
                    // comparisons in RefreshRecommonTask could keep the busy task.
                    recommendTask = null;
                    RefreshRecommonTask();
                }
                else
                {
                    needRemoveTimeRefId.Clear();
                }
            }
            else
            {
                needRemoveTimeRefId.Clear();
            }
            // Takes the first skipped task when no other task was chosen and skipped ids are still
            // listed.
            if (recommendTask == null && needRemoveTimeRefId.Count > 0)
            {
                recommendTask = mainLineTaskDic[needRemoveTimeRefId[0]];
            }
        }

        private int SortBuildLevel(BaseBuildingModel _b1, BaseBuildingModel _b2)
        {
            // Orders buildings by descending level, then by ascending uid. For example, levels and
            // uids (5,3), (7,9), (7,4) sort to (7,4), (7,9), (5,3).
            int result = _b2.Level.CompareTo(_b1.Level);
            if (result == 0)
            {
                result = _b1.BuildingUid.CompareTo(_b2.BuildingUid);
            }
            return result;
        }

        /// <summary>
        /// 排序任务
        /// </summary>
        public static int SortTask(Task _t1, Task _t2)
        {
            // Ascending RecommendPriority, so a smaller number ranks first; equal priorities fall
            // back to ascending refId, which makes the order total.
            int result      = _t1.taskRef.RecommendPriority.CompareTo(_t2.taskRef.RecommendPriority);
            if (result == 0)
            {
                result = _t1.refId.CompareTo(_t2.refId);
            }
            return result;
        }
        /// <summary>
        /// Orders guide tasks as follows: Reach first; then recommended tasks; then UnReach before
        /// other states; then ascending refId. For example, A (Reach, id 9), B (UnReach,
        /// recommended, id 3), D (UnReach, id 2) and C (Recieved, not recommended, id 1) sort to A,
        /// B, D, C. A received task marked as recommended still sorts ahead of unrecommended
        /// UnReach tasks.
        /// </summary>
        public static int SortTaskByRecived(Task _t1, Task _t2)
        {
            // result starts at 0, so the first comparison always runs; every later one runs only
            // on a tie.
            int result = 0;
            //move to first
            if (result == 0)
            {
                int vR1 = (_t1.state == TaskStatusType.Reach) ? -1 : 1;
                int vR2 = (_t2.state == TaskStatusType.Reach) ? -1 : 1;
                result = vR1.CompareTo(vR2);
            }

            if (result == 0)
            {
                int vR1 = (_t1.isRecommend) ? -1 : 1;
                int vR2 = (_t2.isRecommend) ? -1 : 1;
                result = vR1.CompareTo(vR2);
            }
            if (result == 0)
            {
                int vR1 = (_t1.state == TaskStatusType.UnReach) ? -1 : 1;
                int vR2 = (_t2.state == TaskStatusType.UnReach) ? -1 : 1;
                result = vR1.CompareTo(vR2);
            }
            if (result == 0)
            {
                result = _t1.refId.CompareTo(_t2.refId);
            }

            return result;
        }
        #endregion


        #region 任务功能
        /// <summary>
        /// Builds the argument strings for the task's description template. Type-specific cases put
        /// localized names into some slots, and every slot still empty afterwards gets the raw
        /// requirement number. For example, MultipleBuildingsUpgrade with requirements [3, 12, 10]
        /// passes ["3", name of building 12, "10"].
        /// </summary>
        public string GetTaskDesc(Task task)
        {
            string[] requireList = new string[task.taskRef.RequireListLength];
            string argsKey = string.Empty;
            switch (task.taskRef.TaskType)
            {
                case EnumTaskType.PassLevel:
                case EnumTaskType.SweepLevelTimes:
                    // The array is enlarged by two slots for the dungeon name and the
                    // "chapter-level" text. The numeric fill loop only covers the first
                    // RequireListLength slots, so these extra slots keep only what is set here.
                    requireList = new string[task.taskRef.RequireListLength + 2];
                    LevelDoc level = LevelDocTable.LevelDocsByKey(task.taskRef.RequireList(0));
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(level.Name);
                    argsKey = StringUtil.StringBuild("EnumDungeonsType_", level.DungeonsType.ToString());
                    requireList[2] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    // Joins the chapter and the level number, so chapter 3, level 5 becomes "3-5".
                    requireList[3] = StringUtil.StringBuild(level.SceneChapterId, "-", level.LevelNum);
                    break;
                case EnumTaskType.SingleBuildingUpgrade:
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(BuildingInfoTable.BuildingInfosByKey(task.taskRef.RequireList(0)).BuildingName);
                    // When the second requirement equals 1, the description comes from the
                    // TaskFirstBuilding template with only the building name, and the normal
                    // template is skipped.
                    if (task.taskRef.RequireList(1) == 1)
                    {
                        return SLGLanguageSqlite.instance.getLanguage("TaskFirstBuilding", requireList[0]);
                    }
                    break;
                case EnumTaskType.MultipleBuildingsUpgrade:
                    requireList[1] =SLGLanguageSqlite.instance.GetLanguage(BuildingInfoTable.BuildingInfosByKey(task.taskRef.RequireList(1)).BuildingName);
                    break;
                case EnumTaskType.OrdnanceStudy:
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(ArmyApparatusTable.ArmyApparatussByKey(task.taskRef.RequireList(0)).Appname);
                    // When the second requirement equals 0, the TaskUnlockInstrument template with
                    // the apparatus name is used instead.
                    if (task.taskRef.RequireList(1) == 0)
                    {
                        return SLGLanguageSqlite.instance.getLanguage("TaskUnlockInstrument", requireList[0]);
                    }
                    break;
                case EnumTaskType.AstrologyStudy:
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(SkillLevelTable.SkillLevelsByKey(task.taskRef.RequireList(0)).Name);
                    break;
                case EnumTaskType.HeroGatherQuality:
                    // The requirement is cast through sbyte to the enum, and its member name is
                    // appended to a prefix to form a language key. A value that matches no member
                    // gives its number from ToString, producing a key like "EnumHeroQuality_"
                    // followed by digits.
                    argsKey = StringUtil.StringBuild("EnumHeroQuality_", ((EnumHeroQuality)(sbyte)task.taskRef.RequireList(1)).ToString());
                    requireList[1] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.KillAssignWildMonsterTimes:
                    requireList[1] = SLGLanguageSqlite.instance.GetLanguage(GrandMapMonsterTable.GrandMapMonstersByKey(task.taskRef.RequireList(1)).NameKey);
                    break;
                case EnumTaskType.PassLevelTimes:
                    argsKey = StringUtil.StringBuild("EnumDungeonsType_", ((EnumDungeonsType)(sbyte)task.taskRef.RequireList(0)).ToString());
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.ResourceGather:
                    argsKey = StringUtil.StringBuild("EnumMapObjectElement_", ((EnumMapObjectElement)(sbyte)task.taskRef.RequireList(1)).ToString());
                    requireList[1] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.GatherAssignWildResource:
                    argsKey = StringUtil.StringBuild("EnumMapObjectElement_", ((EnumMapObjectElement)(sbyte)task.taskRef.RequireList(0)).ToString());
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.HeroShopBuy:
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(ShopTable.ShopsByKey(task.taskRef.RequireList(0)).Name);
                    break;
                case EnumTaskType.RecruitSoldier:
				case EnumTaskType.RecruitMagicSoldier:
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(task.taskRef.RequireList(0)).Name);
                    break;
                case EnumTaskType.DiamondDraw:
                    argsKey = StringUtil.StringBuild("EnumAltarType_", ((EnumAltarType)(sbyte)task.taskRef.RequireList(0)).ToString());
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.EquipmentQuality:
                    argsKey = StringUtil.StringBuild("EnumQuality_", ((EnumQuality)(sbyte)task.taskRef.RequireList(0)).ToString());
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.TreasureQuality:
                    argsKey = StringUtil.StringBuild("EnumQuality_", ((EnumQuality)(sbyte)task.taskRef.RequireList(0)).ToString());
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(argsKey);
                    break;
                case EnumTaskType.DevelopmentScience:
                    // Two table hops: the science doc gives a ScienceId, and that id's type doc
                    // holds the display name.
                    requireList[0] = SLGLanguageSqlite.instance.GetLanguage(ScienceTypeDocTable.ScienceTypeDocsByKey(ScienceDocTable.ScienceDocsByKey(task.taskRef.RequireList(0)).ScienceId).ScienceName);
                    break;
            }
            for (int i = 0; i < task.taskRef.RequireListLength; i++)
            {
                if (string.IsNullOrEmpty(requireList[i]))
                {
                    requireList[i] = task.taskRef.RequireList(i).ToString();
                }
            }
            // The lowercase getLanguage overload is given the template key together with the
            // filled argument array.
            return SLGLanguageSqlite.instance.getLanguage(task.taskBaseRef.TaskDes, requireList);
        }
        
        /// <summary>
        /// 任务功能跳转
        /// </summary>
        public void TaskJumpGo(Task task)
        {
            // Opens the screen where the task can be progressed. It first records wearEquip and
            // enterTaskId for other screens and may redirect to the main city while certain
            // tutorials are incomplete. It then switches on the task type; any type not listed
            // logs an error.
            int             levelId         = 0;
            int             refId           = 0;
            Vector2         pos             = new Vector2(-1,-1);
            wearEquip                       = (task.taskRef.TaskType == EnumTaskType.WearEquipment);
            enterTaskId                     = task.taskRef.Id;
            if (Singleton<TutorialMgr>.instance.tutorialToggle)
            {
                // && binds tighter than ||, so this reads: (task 401 and tutorial 1027 not done)
                // or (task 601 and tutorial 1028 not done). On a match it only goes to the main
                // city and returns, leaving needTriggerTutorial unchanged.
                if (enterTaskId == 401 && !Singleton<TutorialMgr>.instance.GetTutorialInfo(1027)
                    || enterTaskId == 601 && !Singleton<TutorialMgr>.instance.GetTutorialInfo(1028))
                {
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, false, false, false);
                    return;
                }
            }
            Singleton<TutorialMgr>.instance.needTriggerTutorial = false;

            switch (task.taskRef.TaskType)
            {
                case EnumTaskType.PassLevel:
                case EnumTaskType.SweepLevelTimes:
                    //关卡
                    levelId         = task.taskRef.RequireList(0);
                    LevelDoc level  = LevelDocTable.LevelDocsByKey(levelId);
                    // For a locked level: an Elite level with no Elite progress, where
                    // SceneProgress is -1, shows LevelLockedDungeon and opens the latest Normal
                    // chapter. Any other locked level shows TaskCheckpointRemind and opens the
                    // currently open level of the same dungeon type.
                    if (!Singleton<LevelMgr>.instance.IsOpenLevel(level))
                    {
                        // 精英关卡跳转特殊处理
                        if (level.DungeonsType == EnumDungeonsType.Elite)
                        {
                            int passLevel = Singleton<LevelMgr>.instance.SceneProgress(EnumDungeonsType.Elite);
                            if (passLevel == -1)
                            {
                                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("LevelLockedDungeon"));
                                SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenLatestWnd(EnumDungeonsType.Normal);
                                return;
                            }
                        }
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskCheckpointRemind"));
                        int lastLevelId         = Singleton<LevelMgr>.instance.GetCurrentOpenLevel(level.DungeonsType);
                        SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByLevelID(lastLevelId);
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenWndByLevelID(levelId);
                    }
                    break;
                case EnumTaskType.SingleBuildingUpgrade:
                    //任意建筑升级到X
                    isWorldMap          = (WCGGUISceneMain.instance.MainType == SLGUIViewType.WORLDMAP);
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, true, false, false);
                    refId               = task.taskRef.RequireList(0);
                    Type typeFunType    = typeof(EnumFunctionType);
                    // Enum.Parse maps the building type to EnumFunctionType by member name. It
                    // throws ArgumentException if no function type has that name.
                    EnumFunctionType eu = (EnumFunctionType)Enum.Parse(typeFunType, BuildingInfoTable.BuildingInfosByKey(refId).BuildingType.ToString());
                    // 判断建筑是否已建造
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(eu, false))
                    {
                        List<BaseBuildingModel> buildingList = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refId);
                        BaseBuildingModel targetModel        = null;
                        // Picks the highest-level building: a building is chosen only if its level
                        // is strictly greater than the running value, which starts at 0. Ties keep
                        // the earlier building, and a list holding only level-0 buildings selects
                        // none and logs an error.
                        int minLevelBuilding                 = 0;
                        for (int i = 0; i < buildingList.Count; i++)
                        {
                            if (buildingList[i].Level > minLevelBuilding)
                            {
                                targetModel         = buildingList[i];
                                minLevelBuilding    = buildingList[i].Level;
                            }
                        }
                        if (targetModel != null)
                        {
                            QuickSkipUi.OpenBulidingUpLevel(targetModel);
                        }
                        else
                        {
                            Debug.LogError("没有找到对应建筑ID:" + refId);
                        }
                        break;
                    }
                    else
                    {
                        // 未建造开启商店购买界面
                        SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>.instance.OpenWnd(refId);
                    }
                    break;
                case EnumTaskType.MultipleBuildingsUpgrade:
                    //多个建筑任意升级到X
                    isWorldMap          = (WCGGUISceneMain.instance.MainType == SLGUIViewType.WORLDMAP);
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, true, false, false);
                    refId               = task.taskRef.RequireList(1);
                    Type typeFunType1   = typeof(EnumFunctionType);
                    EnumFunctionType eu1 = (EnumFunctionType)Enum.Parse(typeFunType1, BuildingInfoTable.BuildingInfosByKey(refId).BuildingType.ToString());
                    // 判断建筑是否已建造
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(eu1, false))
                    {
                        // If the player owns fewer of this building than the first requirement,
                        // the shop opens to build more. Otherwise the lowest-level building still
                        // below the third requirement is chosen. For example, needing 3 farms at
                        // level 10 with farms at 10, 6 and 8, the level-6 farm opens; if all are
                        // at 10 or higher, none is found.
                        int buildingCount = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refId).Count;
                        if (buildingCount < task.taskRef.RequireList(0))
                        {
                            SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>.instance.OpenWnd(refId);
                        }
                        else
                        {
                            // 找等级最低的建筑
                            List<BaseBuildingModel> buildingList = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refId);
                            BaseBuildingModel targetModel        = null;
                            int minLevelBuilding                 = int.MaxValue;
                            for (int i = 0; i < buildingList.Count; i++)
                            {
                                if (buildingList[i].Level >= task.taskRef.RequireList(2)) continue;
                                if (buildingList[i].Level < minLevelBuilding)
                                {
                                    targetModel         = buildingList[i];
                                    minLevelBuilding    = buildingList[i].Level;
                                }
                            }
                            if (targetModel != null)
                            {
                                QuickSkipUi.OpenBulidingUpLevel(targetModel);
                            }
                            else
                            {
                                Debug.LogError("没有找到对应建筑ID:" + refId);
                            }
                        }
                        break;
                    }
                    else
                    {
                        // 未建造开启商店购买界面
                        SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>.instance.OpenWnd(refId);
                    }
                    break;
                case EnumTaskType.OrdnanceStudy:
                    //军备解锁
                    refId = task.taskRef.RequireList(0);
                    // refId is read, but the apparatus window opens without it.
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Ordnance))
                    {
                        SLGBasicUIWnd<GUIWndBuildingApparatus, GUIMonoBuildingApparatus>.instance.showWnd();
                    }
                    break;
                case EnumTaskType.AstrologyStudy:
                    //异能解锁
                    refId = task.taskRef.RequireList(0);
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.PetSchool))
                    {
                        SLGBasicUIWnd<GUIWndAstrologyResearch, GUIMonoAstrologyResearch>.instance.OpenWnd(AstrologyDocTable.AstrologyDocsByKey(refId).PassiveType);
                    }
                    break;
                case EnumTaskType.HeroGather:
                case EnumTaskType.HeroGatherQuality:
                    //招募
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Altar))
                    {
                        SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.OpenWnd();
                    }
                    break;
                case EnumTaskType.HeroUpgrade:
                case EnumTaskType.HeroRiseStar:
                case EnumTaskType.HeroRiseStage:
                case EnumTaskType.ForgeMaster:
                case EnumTaskType.WearEquipment:
                case EnumTaskType.EquipmentResonanceLevel:
                case EnumTaskType.MosaicRune:
                    // 升级英雄
                    SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.OpenWnd();
                    break;
                case EnumTaskType.KillAssignWildMonsterTimes:
                    // The monster search runs through WorldMapMgr with this task's id, and the
                    // result arrives in TaskCheckMonsterCallBack.
                    Singleton<WorldMapMgr>.instance.TaskCheckMonster(enterTaskId, TaskCheckMonsterCallBack);
                    break;
                case EnumTaskType.KillWildMonsterTimes:
                    //野怪次数
                    pos = Singleton<WorldMapResource>.instance.GetNearMonster();
                    // pos starts at (-1,-1) as the "not found" value. Because the test uses ||, a
                    // position with either coordinate non-negative is treated as found.
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskKillWildMonsterRemind"));
                    }
                    break;
                case EnumTaskType.AttackPlayerCity:
                    //击败其他玩家次数
                    pos = Singleton<WorldMapResource>.instance.GetNearPlayer();
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskAttackPlayerCityRemind"));
                    }
                    break;
                case EnumTaskType.PassLevelTimes:
                    // The first requirement is the dungeon type. An Elite type with no Elite
                    // progress shows a hint, opens the Normal chapter and returns. Otherwise the
                    // chapter window opens for the dungeon type of the currently open level.
                    EnumDungeonsType dungeonsType = (EnumDungeonsType)(sbyte)task.taskRef.RequireList(0);
                    if (dungeonsType == EnumDungeonsType.Elite)
                    {
                        //对应副本类型挑战次数，精英副本
                        int progress                = Singleton<LevelMgr>.instance.SceneProgress(dungeonsType);
                        if (progress == -1)
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskCheckpointRemind"));
                            SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenLatestWnd(EnumDungeonsType.Normal);
                            return;
                        }
                    }
                    LevelDoc levelDoc           = LevelDocTable.LevelDocsByKey(Singleton<LevelMgr>.instance.GetCurrentOpenLevel(dungeonsType));
                    SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>.instance.OpenLatestWnd(levelDoc.DungeonsType);
                    break;
                case EnumTaskType.ResourceGather:
                    //采集指定资源类型数量
                    levelId = task.taskRef.RequireList(0);
                    refId   = task.taskRef.RequireList(1);
                    pos     = Singleton<WorldMapResource>.instance.GetNearRes(levelId,refId);
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskResourceFrequencyRemind"));
                    }
                    break;
                case EnumTaskType.GatherWildResource:
                case EnumTaskType.GatherAssignWildResourceFrequency:
                    // 采集野外资源次数
                    pos = Singleton<WorldMapResource>.instance.GetNearRes();
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        // When the nearest resource sits at the simulated monster's position while
                        // the world map is entered and initialized, the world city is loaded first
                        // and the camera moves in the load callback. Otherwise it moves directly.
                        if (Singleton<WorldMapResource>.instance.showSimulateMonster() && Singleton<WorldMapResource>.instance.simulateMonsterVec == pos
                            && Singleton<WorldMapMgr>.instance.isEnter && Singleton<WorldMapMgr>.instance.isInit)
                        {
                            Singleton<WorldMapMgr>.instance.SendLoadWorldCity(-1,
                                () => { Singleton<WorldMapMgr>.instance.GoToCoordinate(pos); }, true);
                        }
                        else
                        {
                            Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                        }
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskGatherAssignWildResourceRemind"));
                    }
                    break;
                case EnumTaskType.GatherAssignWildResource:
                    //采集指定野外资源次数
                    refId   = task.taskRef.RequireList(0);
                    pos     = Singleton<WorldMapResource>.instance.GetNearRes(-1,refId);
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskResourceFrequencyRemind"));
                    }
                    break;
                case EnumTaskType.GatherCityResource:
                    //采集城内资源次数
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, true, false, false);
                    break;
                case EnumTaskType.HeroShopBuy:
                    //在商人处购买指定数量英雄
                    refId = task.taskRef.RequireList(0);
                    SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.OpenWindow((EnumShopType)ShopTable.ShopsByKey(refId).ShopType);
                    break;
                case EnumTaskType.RecruitSoldier:
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Barracks))
                    {
                        SLGBasicUIWnd<GUIWndBarracks, GUIMonoBarracks>.instance.showWnd();
                    }                                 
                    break;
                case EnumTaskType.RecruitMagicSoldier:
					//征募奇兵次数
                    if(Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.MagicBarracks))
                    {
						SLGBasicUIWnd<GUIWndMagicBarracks, GUIMonoMagicBarracks>.instance.showWnd();
					}					
					break;
                case EnumTaskType.CureSoldier:
                    //医疗兵
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Hospital))
                    {
                        // Opens the soldier list for the city's Hospital building, identified by
                        // its BuildingUid.
                        QuickSkipUi.OpenSoliderListWnd(Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital).BuildingUid);
                    }
                    break;
                case EnumTaskType.DiamondDraw:
                    //钻石抽卡
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Altar))
                    {
                        SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.OpenWnd();
                    }
                    break;
                case EnumTaskType.EquipmentQuality:
                    //装备锻造
                    WorldMapMgr.instance.GoToWorldMap();
                    break;
                case EnumTaskType.TreasureQuality:
                    //符文锻造
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Froge))
                    {
                        SLGBasicUIWnd<GUIWndBuildingTreasureForgeSelect, GUIMonoBuildingTreasureForgeSelect>.instance
                            .OpenWndEx();
                    }
                    break;
                case EnumTaskType.CastleAppointment:
                    //分配任务
                    SLGBasicUIWnd<GUIWndBuildingSetJob, GUIMonoBuildingSetJob>.instance.OpenWndEx();
                    break;
                case EnumTaskType.ArenaChallenge:
                case EnumTaskType.ArenaRanking:
                    // 竞技场
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Arena))
                    {
                        SLGBasicUIWnd<GUIWndArena, GUIMonoArena>.instance.OpenWnd();
                    }
                    break;
                case EnumTaskType.JoinLegion:
                    // With the guild function locked, the method returns without opening anything
                    // or showing a hint.
                    if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild)) return;
                    SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>.instance.OpenWnd();
                    break;
                case EnumTaskType.PubTask:
                case EnumTaskType.PubTaskFrequency:
                case EnumTaskType.RefreshPubTask:
                    if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild)) return;
                    if (Singleton<GuildMgr>.instance.IsGuildMember())
                    {
                        SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.showWnd();
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>.instance.OpenWnd();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskHelpAccelerateRemind"));
                    }
                    break;
                case EnumTaskType.Legiondonate:
                    if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild)) return;
                    if (Singleton<GuildMgr>.instance.IsGuildMember())
                    {
                        SLGBasicUIWnd<GUIWndGuildDonate, GUIMonoGuildDonate>.instance.OpenWnd();
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>.instance.OpenWnd();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskHelpAccelerateRemind"));
                    }
                    break;
                case EnumTaskType.HelpAccelerate:
                    if (!Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Guild)) return;
                    if (Singleton<GuildMgr>.instance.IsGuildMember())
                    {
                        // Opens the help window and then requests the guild help list from the
                        // server.
                        SLGBasicUIWnd<GUIWndGuildHelp, GUIMonoGuildHelp>.instance.OpenGuildHelpWnd();
                        Singleton<GuildMgr>.instance.Send_GCWriter_010_033_GuildHelpList();
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>.instance.OpenWnd();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskHelpAccelerateRemind"));
                    }
                    break;
                case EnumTaskType.AttackCity:
                    //攻打X次城市
                    pos = Singleton<WorldMapCityMgr>.instance.GetNearWorldCity();
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                    }
                    break;
                case EnumTaskType.EconomicsTalentUp:
                    //经济天赋升级任意技能X级
                    SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance.OpenWnd(1);
                    break;
                case EnumTaskType.StrategyTalentUp:
                    //策略天赋升级任意技能X级
                    SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance.OpenWnd(2);
                    break;
                case EnumTaskType.MovedCity:
                    //迁移X次城市
                    WorldMapMgr.instance.GoToWorldMap();
                    break;
                case EnumTaskType.PowerfulMax:
                    //提升战力
                    SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>.instance.OpenWnd();
                    break;
                case EnumTaskType.EudallordBuff:
                    //开启指定数量加速好友的Buff
                    SLGBasicUIWnd<GUIWndPlayerBuff, GUIMonoPlayerBuff>.instance.showWnd();
                    break;
                case EnumTaskType.StrengthMax:
                    //达到最高的体力上限
                    SLGBasicUIWnd<GUIWndPlayerStrengthPoint, GUIMonoPlayerStrengthPoint>.instance.showWnd();
                    break;
                case EnumTaskType.DevelopmentScience:
                    //科技发展
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Institute))
                    {
                        refId = task.taskRef.RequireList(0);
                        SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>.instance.OpenWnd(ScienceDocTable.ScienceDocsByKey(refId).ScienceId);
                    }
                    break;
                case EnumTaskType.HeroLineUp:
                    //使用阵容容纳X个英雄
                    SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.showWnd();
                    break;
                case EnumTaskType.GarrisonWall:
                    //驻扎要塞
                    SLGBasicUIWnd<GUIWndBuildingWall, GUIMonoBuildingWall>.instance.showWnd();
                    break;
                case EnumTaskType.CheckBattlefieldReport:
                    //查看战报
                    SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.OpenWindow();
                    break;
                case EnumTaskType.UseArmisticeItem:
                    //产出停战协议加速道具次数
                    SLGBasicUIWnd<GUIWndPlayerBuff, GUIMonoPlayerBuff>.instance.showWnd();
                    break;
                case EnumTaskType.KillLevelWildMonsterTimes:
                    //击杀副本内的野怪X次
                    Singleton<WorldMapMgr>.instance.TaskCheckMonster(enterTaskId, TaskCheckMonsterCallBack);
                    break;
                case EnumTaskType.ArbitrarilyOrdnanceStudy:
                    //强化X座军备
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Ordnance))
                    {
                        SLGBasicUIWnd<GUIWndBuildingApparatus, GUIMonoBuildingApparatus>.instance.showWnd();
                    }
                    break;
                case EnumTaskType.ArbitrarilyAstrologyStudy:
                    //研究任意X座
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.PetSchool))
                    {
                        SLGBasicUIWnd<GUIWndAstrologyTree, GUIMonoAstrologyTree>.instance.showWnd();
                    }
                    break;
                case EnumTaskType.WearAstrology:
                    //佩戴异能
                    SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.showWnd();
                    break;
                case EnumTaskType.UnlockGround:
                    refId = task.taskRef.RequireList(0);
                    CityMap mapRefdata = CityMapTable.CityMapsByKey(refId);
                    // Requires the player level from the map record. The action on the ground is
                    // queued with delayTime: 0.8 when the current view is not the main city, 0
                    // otherwise. CityMapIdDict is read when the queued action runs, not when it is
                    // queued.
                    if (Singleton<CharacterMgr>.instance.PlayerLevel >= mapRefdata.PlayerLevel)
                    {
                        float delayTime = (WCGGUISceneMain.instance.viewType != SLGUIViewType.MAINCITY) ? 0.8f : 0f;
                        SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, true, false, false);
                        ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                        {
                            switch (Singleton<CityMapModel>.instance.CityMapIdDict[refId].UnLockState)
                            {
                                // Ground still hidden or fogged moves the camera to the configured
                                // CameraPos. Ground in Boss or Unlock state opens the challenge
                                // window for that map record.
                                case CityMapUnlockState.None:
                                case CityMapUnlockState.Fog:
                                    Singleton<CityBuildCameraControl>.instance.MoveFocuUniform(new Vector3(mapRefdata.CameraPos.Value.X, mapRefdata.CameraPos.Value.Y,
                                        mapRefdata.CameraPos.Value.Z),false,false);
                                    break;
                                case CityMapUnlockState.Boss:
                                case CityMapUnlockState.Unlock:
                                    SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance
                                        .OpenWnd(mapRefdata);
                                    break;
                            }
                        }), delayTime);
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance
                            .getLanguage("IslandUnlock"));
                    }
                    break;
                case EnumTaskType.SpecialBuildingUpgrade:
                    SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>.instance.OpenWnd(8);
                    break;
                case EnumTaskType.RecruitAllSoldier:
                    //招募X士兵
                    if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Barracks))
                    {
                        SLGBasicUIWnd<GUIWndBarracks, GUIMonoBarracks>.instance.showWnd();
                    }
                    break;
                case EnumTaskType.VisitTimes:
                    //拜访玩家城市次数
                    pos = Singleton<WorldMapCityMgr>.instance.GetNearCanVisitWorldCity();
                    if (pos.x >= 0 || pos.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(pos);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskVisitTimesRemind"));
                    }
                    break;
                case EnumTaskType.CaptureVillage:
                case EnumTaskType.CaptureTown:
                    //俘获、拘押X个村庄
                    SLGBasicUIWnd<GUIWndCityTeaching, GUIMonoCityTeaching>.instance.showWnd();
                    break;
                case EnumTaskType.FortifiedArmsToLevelTwo:
                    //兵甲到2级
                    SLGBasicUIWnd<GUIWndRule, GUIMonoRule>.instance.OpenWnd(22);
                    break;
                // Any task type without a case here only logs the type and task id; nothing opens.
                default:
                    Debug.LogError(task.taskRef.TaskType + " is null, task id :" + task.refId);
                    break;
            }
        }

        /// <summary>
        /// A monster id of 0 means the search found nothing, so the world map opens with a hint.
        /// Any other id needs no action here.
        /// </summary>
        private void TaskCheckMonsterCallBack(long _monsterID)
        {
            if (_monsterID == 0)
            {
                Singleton<WorldMapMgr>.instance.GoToWorldMap();
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskKillWildMonsterRemind"));
            }
        }

        /// <summary>
        /// 获取解锁关卡
        /// </summary>
        private LevelDoc GetLevelByPre(LevelDoc _levelRef)
        {
            // Walks back through each level's last PreLevelID entry until it reaches an open
            // level. The loop is capped at LevelDocTable.Count steps. If a level has no
            // predecessor, or its last entry is 0, levelDoc stops changing; the loop then runs
            // until the cap, logs an error and returns that level.
            LevelDoc levelDoc   = _levelRef;
            bool lockRes        = false;
            int max             = 0;
            while (!lockRes)
            {
                if (levelDoc.PreLevelIDLength > 0 && levelDoc.PreLevelID(levelDoc.PreLevelIDLength - 1) != 0)
                {
                    levelDoc            = LevelDocTable.LevelDocsByKey(levelDoc.PreLevelID(levelDoc.PreLevelIDLength - 1));
                    lockRes             = Singleton<LevelMgr>.instance.IsOpenLevel(levelDoc);
                }
                max++;
                if (max >= LevelDocTable.Count)
                {
                    Debug.LogError("关卡配置表错误，未找到前置关卡。关卡ID：" + _levelRef.Id);
                    break;
                }
            }
            return levelDoc;
        }
        #endregion


        #region 红点
        /// <summary>
        /// 是否有任务红点
        /// </summary>
        [DoNotToLua]
        public bool IsHaveTaskRed()
        {
            // Guide tasks are not part of this red dot; IsHaveGuideTaskRed covers them separately.
            return IsHaveMainLineRed() || IsHaveActivityRed();
        }

        /// <summary>
        /// 是否有主线红点
        /// </summary>
        public bool IsHaveMainLineRed()
        {
            foreach (Task i in mainLineTaskDic.Values)
            {
                if (i.state == TaskStatusType.Reach)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否有活动红点
        /// </summary>
        public bool IsHaveActivityRed()
        {
            // Either a reached activity task or a reached activity box is enough to show the dot.
            foreach (Task task in activityTaskDic.Values)
            {
                if (task.state == TaskStatusType.Reach)
                {
                    return true;
                }
            }
            foreach (ActivityTaskBox box in activityBoxDic.Values)
            {
                if (box.state == TaskStatusType.Reach)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 指挥系统是否有红点
        /// </summary>
        public bool IsHaveGuideTaskRed()
        {
            // An empty guideTaskList returns false even when the chapter reward is Reach.
            // Otherwise the chapter reward is checked only after no guide task is found in Reach
            // state.
            if (guideTaskList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < guideTaskList.Count; i++)
            {
                if (guideTaskList[i].state == TaskStatusType.Reach)
                {
                    return true;
                }
            }
            return recGuideTaskReward == TaskStatusType.Reach;
        }
        /// <summary>
        /// 主菜单指挥系统是否有任务
        /// </summary>
        [DoNotToLua]
        public bool IsHaveGuideTask()
        {
            // True while any guide task is unreceived, or while the chapter reward is not yet
            // received. An empty list always gives false.
            if (guideTaskList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < guideTaskList.Count; i++)
            {
                if (guideTaskList[i].state != TaskStatusType.Recieved)
                {
                    return true;
                }
            }
            return recGuideTaskReward != TaskStatusType.Recieved;
        }

        /// <summary>
        /// 获取主界面指挥系统按钮提示任务数量
        /// </summary>
        [DoNotToLua]
        public int GetGuideTaskNum()
        {
            // Counts unreceived guide tasks only; the chapter reward is not included in the
            // number.
            int result = 0;
            for (int i = 0; i < guideTaskList.Count; i++)
            {
                if (guideTaskList[i].state != TaskStatusType.Recieved)
                {
                    result++;
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 更新章节任务
        /// </summary>
        [DoNotToLua]
        public void RecUpdateChapter(GC2GS_100_039_ChapterTaskInfoNoticeRes _msg)
        {
            // The single | evaluates both comparisons, and the body runs when the chapter id
            // changed or the reward stage is 2. If HasRecReard is false, the reward window for the
            // current chapter opens and the state update waits for its callback; that path sends
            // no event and shows no unlocks. For example, current chapter 2 and a message for
            // chapter 3 show chapter 2's reward, then set the chapter to 3 with HasRecReard false.
            if (_msg.getChapterId() != curGuideTaskChapter | _msg.getRewardStage() == 2)
            {
                if (!HasRecReard)
                {

                    SLGBasicUIWnd<GUIWndNoviceGuideChapterReward, GUIMonoNoviceGuideChapterReward>.instance.OpenWindow(curGuideTaskChapter, () =>
                    {
                        HasRecReard         = curGuideTaskChapter == _msg.getChapterId();
                        curGuideTaskChapter = _msg.getChapterId();
                        recGuideTaskReward  = (TaskStatusType)_msg.getRewardStage();
                    });
                }
                else
                {
                    // Direct path: HasRecReard becomes true only when the message repeats the
                    // current chapter. The state is then updated, unlock notices shown, guide
                    // views refreshed and a tutorial trigger requested.
                    HasRecReard             = curGuideTaskChapter == _msg.getChapterId();
                    curGuideTaskChapter     = _msg.getChapterId();
                    recGuideTaskReward      = (TaskStatusType)_msg.getRewardStage();
                    Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUIDE_TASK);
                    Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                }
            }
        }
	}
}
