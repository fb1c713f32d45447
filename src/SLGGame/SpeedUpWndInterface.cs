/*
 * Defines the contract between the speed-up window and whatever is being sped up, plus the
 * implementation for army apparatus upgrades. Each subclass fills the public display fields in its
 * own Init and implements the button handlers, each of which sends one speed-up request for the
 * current item. ApparatusSpeedUpInterface uses the same argument scheme as the astrology version.
 * It sends through Writer_003_CityBuild, and it reads the level and name from AppLv and Appname.
 */
using FlatBuffers;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public abstract class _SpeedUpWndInterface
    {
        /// <summary>
        /// Subclasses copy these times from the model's UpgradeTime and UpgradeTotalTime, and set
        /// targetLevel to the current level plus one.
        /// </summary>
        public float upgradeTime;
        public float totalTime;
        public int targetLevel;
        public string titleName;
        public string targetName;
        public SpeedWinType winType;
        public PriceExchangeType priceType;
        public SLGGame.RefData.EnumSpeedUpType speedItemType;

        public abstract IFlatbufferObject GetRefData();

        /// <summary>
        /// When no item is set, the implementations log in debug builds and return 0, so this is
        /// the one query that does not throw before Init.
        /// </summary>
        public abstract float GetUpgradeTime();
        public abstract void SpeedSuccessCallBack(object _objs);

        public abstract void CloseWinCallBack();

        public abstract void onClickDoneBtn(int itemId);

        public abstract void onClickMultipleBtn(int itemId, int num);

        public abstract void onClickDiamondSpeedBtn();

        public abstract void onClickFreeBtn();
    }

    public class ApparatusSpeedUpInterface : _SpeedUpWndInterface
    {
        private System.Action closeCallBack;

        private ApparatusItemModel currentInfo;

        public ApparatusSpeedUpInterface()
        {
            winType = SpeedWinType.ApparatusSpeed;
            speedItemType = EnumSpeedUpType.ArmyApparatus;
            priceType = PriceExchangeType.ApparatusPriceExchange;
        }

        /// <summary>
        /// Call this before any handler other than GetUpgradeTime. For example, AppLv 5 gives
        /// targetLevel 6.
        /// </summary>
        public void Init(ApparatusItemModel info, System.Action _closeCallBack)
        {
            this.currentInfo = info;
            totalTime = info.UpgradeTotalTime;
            titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_ArmyApparatus");
            upgradeTime = info.UpgradeTime;
            targetLevel = info.RefData.AppLv + 1;
            targetName = SLGLanguageSqlite.instance.GetLanguage(info.RefData.Appname);
            closeCallBack = _closeCallBack;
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

        /// <summary>
        /// Unlike the astrology version, the callback is kept after it runs, so every close
        /// notification invokes it again.
        /// </summary>
        public override void CloseWinCallBack()
        {
            if (closeCallBack != null)
                closeCallBack();
        }

        public override void onClickDoneBtn(int itemId)
        {
            // This sends 2 with the chosen item id and a count of 1, while onClickMultipleBtn
            // forwards the player's count instead.
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(
                currentInfo.RefData.Id, 2, itemId, 1));
        }

        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(
                currentInfo.RefData.Id, 2, itemId, num));
        }

        public override void onClickDiamondSpeedBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(
                currentInfo.RefData.Id, 1, 0, 1));
        }

        /// <summary>
        /// These are the same free-request arguments that BuildingBubble sends for an ApparatusFree
        /// bubble on the first queued apparatus.
        /// </summary>
        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(
                currentInfo.RefData.Id, 1, -1, 0));
        }
    }
}
