/*
 * Adapts a pub task timer to the shared speed-up window. Init binds the task and an optional close
 * action and takes the total time from the task table; the window then polls remaining time from
 * the shared timer map. Each button sends the matching speed-up request for the PubTask timer
 * keyed by the task sid, so Init must run before any of them.
 */
using FlatBuffers;
using GC2GS;
using SLGGame.RefData;

namespace SLGGame
{
    public class PubTaskSpeedUpInterface : _SpeedUpWndInterface
    {
        private PubTask task;
        private System.Action closeWinAction = null;

        public PubTaskSpeedUpInterface()
        {
            winType = SpeedWinType.PubTaskSpeed;
            speedItemType = EnumSpeedUpType.General;
            priceType = SLGGame.PriceExchangeType.PubTaskExchange;
        }

        public void Init(PubTask _task, System.Action _action)
        {
            task = _task;
            closeWinAction = _action;
            targetLevel = -1;
            totalTime = task.taskRef.PubTaskTime;
        }

        public override IFlatbufferObject GetRefData()
        {
            return null;
        }

        public override float GetUpgradeTime()
        {
            // A task without a running timer reports zero seconds left.
            if (!Singleton<UserInfoTimerMgr>.instance.timerEndTime.ContainsKey(new TimerKey(TimerTypeEnum.PubTask, task.taskSid)))
                return 0;

            // Seconds between the timer's end and the client's current time, truncated to a whole
            // number before being returned as a float.
            return (int)TimeUtil.GetDeltaTimeInSeconds(
                Singleton<UserInfoTimerMgr>.instance.timerEndTime[new TimerKey(TimerTypeEnum.PubTask, task.taskSid)],
                TimeUtil.GetCurrentTimeByClient());
        }


        public override void SpeedSuccessCallBack(System.Object _objs)
        {

        }

        public override void CloseWinCallBack()
        {
            // The action runs at most once; it is cleared after firing, so a repeated close does
            // nothing.
            if(closeWinAction != null)
            {
                closeWinAction();
                closeWinAction = null;
            }
        }

        /// <summary>
        /// Requests use of a single speed-up item; onClickMultipleBtn sends the same request with a
        /// chosen quantity.
        /// </summary>
        public override void onClickDoneBtn(int itemId)
        {
            WCGGSClientListener.instance.sendMesByLog(
                 GCWriter_023_003_TimerItemSpeedUp.make_023_003_TimerItemSpeedUp(TimerTypeEnum.PubTask, task.taskSid, itemId, 1));
        }
        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(
                GCWriter_023_003_TimerItemSpeedUp.make_023_003_TimerItemSpeedUp(TimerTypeEnum.PubTask, task.taskSid, itemId, num));
        }
        public override void onClickDiamondSpeedBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(
                GCWriter_023_001_TimerCrystalSpeedUp.make_023_001_TimerCrystalSpeedUp(TimerTypeEnum.PubTask, task.taskSid));
        }

        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(
                 GCWriter_023_002_TimerFreeSpeedUp.make_023_002_TimerFreeSpeedUp(TimerTypeEnum.PubTask, task.taskSid));
        }
    }
}
