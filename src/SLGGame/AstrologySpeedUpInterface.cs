/*
 * Adapts an astrology skill's upgrade to the shared speed-up window contract. Init copies the
 * skill's remaining and total time, its target level and its localized names into the base fields.
 * The button handlers each send one speed-up request for that skill's id through
 * WCGGSClientListener. Init must run before GetRefData or any button handler, because those read
 * currentInfo without a null check.
 */
using System;
using FlatBuffers;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class AstrologySpeedUpInterface : _SpeedUpWndInterface
    {
        private AstrologyItemModel currentInfo;

        private BaseBuildingModel buildingInfo;


        private System.Action closeWinAction;

        public AstrologySpeedUpInterface()
        {
            winType = SpeedWinType.AtrologySpeed;
            speedItemType = EnumSpeedUpType.Astrology;
            priceType = PriceExchangeType.AstrologyPriceExchange;
        }

        public void Init(AstrologyItemModel info, System.Action _action)
        {
            this.currentInfo = info;
            this.closeWinAction = _action;
            totalTime = info.UpgradeTotalTime;
            titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_Skill");
            upgradeTime = info.UpgradeTime;
            // The target is one level above the skill's current level. For example, SkillLv 3
            // gives targetLevel 4.
            targetLevel = info.RefData.SkillLv + 1;
            targetName = SLGLanguageSqlite.instance.GetLanguage(info.TypeRefData.AstrologyName);
        }

        public override IFlatbufferObject GetRefData()
        {
            return currentInfo.RefData;
        }

        public override float GetUpgradeTime()
        {
            if (currentInfo == null)
            {
                if (Debug.isDebugBuild)
                    Debug.LogError("没有_SpeedUpWndInterface当前对象");
                return 0;
            }
            return currentInfo.UpgradeTime;
        }

        public override void SpeedSuccessCallBack(object _objs)
        {
        }

        public override void CloseWinCallBack()
        {
            // The action is cleared after it runs, so it fires at most once per Init even if the
            // window reports closing again.
            if (closeWinAction != null)
            {
                closeWinAction();
                closeWinAction = null;
            }
        }

        public override void onClickDoneBtn(int itemId)
        {
            // Item speed-ups pass 2 and the chosen item id. This single-use button fixes the count
            // at 1, while onClickMultipleBtn forwards num.
            WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(
                currentInfo.RefData.Id, 2, itemId, 1));
        }

        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(
                currentInfo.RefData.Id, 2, itemId, num));
        }

        /// <summary>
        /// Diamond and free requests both pass 1 and differ only in item id and count: 0 with count
        /// 1 here, and -1 with count 0 in onClickFreeBtn.
        /// </summary>
        public override void onClickDiamondSpeedBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(
                currentInfo.RefData.Id, 1, 0, 1));

        }

        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(
                currentInfo.RefData.Id, 1, -1, 0));
        }
    }

}
