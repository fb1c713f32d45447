/*
 * Decides the guide-task-reward tutorial condition: the result is true only when the condition's
 * task id is a key in TaskNewMgr's guide task dictionary and that task's state is not Recieved; an
 * absent task gives false, so the state lookup never runs on a missing key.
 */
using UnityEngine;
using System.Xml.Serialization;


namespace SLGGame
{
	public class GetGuideTaskReward : SLGTutorialStepConditionDealer
	{
        public override SLGTutorialStepConditionType stepConditionType
        {
            get
            {
                return SLGTutorialStepConditionType.GET_GUIDETASK_REWARD;
            }
        }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionGetTaskReward taskReward = _stepConditionInfo as SLGTutorialStepConditionGetTaskReward;
            bool buy = TaskNewMgr.instance.guideTaskDic.ContainsKey(taskReward.TaskId);
            if (buy == true)
            {
                buy = TaskNewMgr.instance.guideTaskDic[taskReward.TaskId].state != TaskStatusType.Recieved;
            }
            return buy;
        }
    }
}
