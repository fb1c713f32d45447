// The window's own fields that its methods use (the other half of GUIWndTaskListNew).
namespace SLGGame
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using SLGGame;
    using SLGGame.RefData;
    using System;

    public partial class GUIWndTaskListNew
    {
        private List<GUIWndTaskBoxItem> wndRewardItemList;
        private List<GUIWndBackpackItem> rewardItemList;
        private GUIWndTaskListNewItem defaultSelectItem;
        /// <summary>
        /// buildList and the five lists after it share the GUIWndTaskListNewItem type, one list per
        /// name, and each is null until assigned.
        /// </summary>
        private List<GUIWndTaskListNewItem> buildList;
        private List<GUIWndTaskListNewItem> militaryList;
        private List<GUIWndTaskListNewItem> researchList;
        private List<GUIWndTaskListNewItem> challengeList;
        private List<GUIWndTaskListNewItem> growUpList;
        private List<GUIWndTaskListNewItem> otherList;
        private GUIWndTaskListNewGrid wndTaskMainlineGrid;
        private GUIWndTaskListNewContainer wndTaskActivityContainer;
        private List<int> needShowTitleRefIdList;
        /// <summary>
        /// initView starts false, the default for bool.
        /// </summary>
        private bool initView;
        /// <summary>
        /// newRefIdList, refIdList, needShowTitleRefIdList and tempTaskList hold ints, while
        /// newTaskList and activityTaskList hold Task objects.
        /// </summary>
        private List<int> newRefIdList;
        private List<int> refIdList;
        private List<Task> newTaskList;
        private List<int> tempTaskList;
        /// <summary>
        /// This const copies TaskNewMgr.MAINLINE_TASK_NUM_PER. Its value is fixed when this class
        /// is compiled, so a change to the source constant only shows up here after a rebuild.
        /// </summary>
        private const int MAINLINE_TASK_NUM_PER = TaskNewMgr.MAINLINE_TASK_NUM_PER;
        private List<Task> activityTaskList;
        /// <summary>
        /// curSelectedTask, defaultSelectItem, wndReceiveTask and wndRecommendTask are separate
        /// references that can point to the same item or to different ones.
        /// </summary>
        private GUIWndTaskListNewItem curSelectedTask;
        private GUIWndTaskListNewItem wndReceiveTask;
        private GUIWndTaskListNewContainer wndTaskMainlineContainer;
        private GUIWndTaskListNewItem wndRecommendTask;
        private Task curTask;
        /// <summary>
        /// curSelectedRefId is an int that starts at 0.
        /// </summary>
        private int curSelectedRefId;
        /// <summary>
        /// resetTime holds default(DateTime) until set.
        /// </summary>
        private System.DateTime resetTime;
    }
}
