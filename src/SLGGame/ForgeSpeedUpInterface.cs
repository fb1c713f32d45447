/*
 * Connects the shared speed-up window to the artifact forging timer kept in ItemMgr. The
 * constructor fixes the window type, general speed-up items and no price exchange. Init must then
 * run while a forging timer exists, since it reads that timer's object id to look up the
 * ArtifactUpDoc cost time as totalTime. Each button handler sends an EquipForging speed-up request
 * for the same object id, paid by item, by crystals or for free.
 */
using UnityEngine;
using System;
using Entitas;
using FlatBuffers;
using SLGBattle;
using SLGGame.RefData;


namespace SLGGame
{
    public class ForgeSpeedUpInterface : _SpeedUpWndInterface
    {
        private Action closeWinAction;
        public ForgeSpeedUpInterface() 
        {
            winType = SpeedWinType.ForgeSpeed;
            speedItemType = SLGGame.RefData.EnumSpeedUpType.General;
            priceType = PriceExchangeType.None;
        }

        public void Init(Action _action)
        {
            closeWinAction = _action;
            targetLevel = -1;
            int equipId = (int)Singleton<ItemMgr>.instance.artifactTimerInfo.getObjectId();
            ArtifactUpDoc artifactUpDoc = ArtifactUpDocTable.ArtifactUpDocsByKey(equipId);
            totalTime = artifactUpDoc.CostTime;
        }

        public override FlatBuffers.IFlatbufferObject GetRefData()
        {
            return null;
        }

        public override float GetUpgradeTime()
        {
            // With no timer, or one with zero or fewer seconds left, the method reports 0 without
            // reading ArtifactForgingTime.
            if (Singleton<ItemMgr>.instance.artifactTimerInfo == null || Singleton<ItemMgr>.instance.artifactTimerInfo.getRemainSec() <= 0)
            { return 0f; }

            // The delta is cut to whole seconds before being returned as a float, so 12.7 seconds
            // becomes 12.
            return (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<ItemMgr>.instance.ArtifactForgingTime, TimeUtil.GetCurrentTimeByClient());
        }

        /// <summary>
        /// 执行回调
        /// </summary>
        /// <param name="_objs"></param>
        public override void SpeedSuccessCallBack(object _objs)
        {
            
        }

        public override void CloseWinCallBack()
        {
            // Runs the callback given to Init once and drops it, so a second close does nothing.
            if (closeWinAction != null)
            {
                closeWinAction();
                closeWinAction = null;
            }
        }

        /// <summary>
        /// The single-use button always sends a count of 1; onClickMultipleBtn passes the chosen
        /// count instead.
        /// </summary>
        public override void onClickDoneBtn(int itemId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_023_003_TimerItemSpeedUp.make_023_003_TimerItemSpeedUp(TimerTypeEnum.EquipForging, Singleton<ItemMgr>.instance.artifactTimerInfo.getObjectId(), itemId, 1));
        }

        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_023_003_TimerItemSpeedUp.make_023_003_TimerItemSpeedUp(TimerTypeEnum.EquipForging, Singleton<ItemMgr>.instance.artifactTimerInfo.getObjectId(), itemId, num));
        }

        public override void onClickDiamondSpeedBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_023_001_TimerCrystalSpeedUp.make_023_001_TimerCrystalSpeedUp(
                TimerTypeEnum.EquipForging, Singleton<ItemMgr>.instance.artifactTimerInfo.getObjectId()));
        }

        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_023_002_TimerFreeSpeedUp.make_023_002_TimerFreeSpeedUp(
                TimerTypeEnum.EquipForging, Singleton<ItemMgr>.instance.artifactTimerInfo.getObjectId()));
        }
    };
}
