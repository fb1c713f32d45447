/*
 * Holds client copies of quest and activity-box state. Task fills itself either from a server task
 * packet or from a bare task ID with not-started defaults. In both cases it resolves the detail
 * row first and then the base row keyed by that row's task type, so the detail lookup has to
 * succeed before the base lookup can run. ActivityTaskBox copies a box ID and stage and looks up
 * the matching reward row.
 */
using UnityEngine;
using UnityEngine.UI;
using GC2GS;

namespace SLGGame
{
    /// <summary>
    /// 任务
    /// </summary>
    public class Task
	{
        /// <summary>
        /// 任务ID
        /// </summary>
        public int refId;

        /// <summary>
        /// 任务基础表
        /// </summary>
        public RefData.TaskBaseDoc taskBaseRef;

        /// <summary>
        /// 任务详情表
        /// </summary>
        public RefData.TaskListDoc taskRef;

        /// <summary>
        /// 任务状态
        /// </summary>
        public TaskStatusType state;

        /// <summary>
        /// 进度值
        /// </summary>
        public int progress;

        /// <summary>
        /// 最终值
        /// </summary>
        public int finishValue;

        /// <summary>
        /// 是否推荐
        /// </summary>
        public bool isRecommend;

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="_data"></param>
        public void SetData(GC2GS.GC2GS_TaskInfo _data)
        {
            refId = _data.getTaskId();
            taskRef = RefData.TaskListDocTable.TaskListDocsByKey(refId);

            // The task type from the detail row, cast to sbyte, is the key into the base table.
            taskBaseRef = RefData.TaskBaseDocTable.TaskBaseDocsByKey((sbyte)taskRef.TaskType);
            state = (TaskStatusType)_data.getTaskStage();
            progress = _data.getProgress();
            finishValue = _data.getFinishValue();
        }

        /// <summary>
        /// Builds a local not-started task from configuration alone, with progress 0.
        /// </summary>
        public void SetData(int _id)
        {
            refId = _id;
            taskRef = RefData.TaskListDocTable.TaskListDocsByKey(_id);
            taskBaseRef = RefData.TaskBaseDocTable.TaskBaseDocsByKey((sbyte)taskRef.TaskType);
            state = TaskStatusType.UnReach;
            progress = 0;
            // The target value is the requirement entry at position TaskRequireProgress − 1. For
            // example, a TaskRequireProgress of 3 reads index 2.
            finishValue = taskRef.RequireList(taskRef.TaskRequireProgress - 1);
        }

        /// <summary>
        /// 推荐
        /// </summary>
        public void SetRecommend()
        {
            // This only sets the flag to true. Nothing in this class clears it.
            isRecommend = true;
        }
    }

    /// <summary>
    /// 活动任务宝箱
    /// </summary>
    public class ActivityTaskBox
    {
        public int refId;

        /// <summary>
        /// 任务状态
        /// </summary>
        public TaskStatusType state;

        public RefData.TaskActivityBoxRewardDoc refData;

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="_data"></param>
        public void SetData(GC2GS_ActivityTaskBoxInfo _data)
        {
            refId = _data.getBoxId();
            state = (TaskStatusType)_data.getBoxStage();
            // The box ID from the packet is also the key for the reward table row.
            refData = RefData.TaskActivityBoxRewardDocTable.TaskActivityBoxRewardDocsByKey(refId);
        }
    }
}
