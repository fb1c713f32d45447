/*
 * Shows the wall durability recovery window: base and actual recovery rates, maximum durability,
 * the recovery bonus percentage, a current/max bar, remaining times and the diamond cost to
 * restore at once. InitWnd caches the wall model, a science item and maxDur, and RefreshUi reads
 * those fields each timer second, so InitWnd must run first, which it does on show. The speed-up
 * and immediate buttons act only while the wall is recovering; the immediate path sends a restore
 * request after confirmation.
 */
using GarvaFen;
using ALPool;
using DG.Tweening;
using SLGGame.RefData;
using SLGGame.com.evtafen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndWallHp : SLGBasicUIWnd<GUIWndWallHp, GUIMonoWallHp>
    {
        #region properties
        protected override string _monoAssetPath { get { return GUIMonoWallHp.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoWallHp.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        #endregion //properties


        #region constructor

        public GUIWndWallHp() : base(EALUIWndLayer.NORMAL)
        {
        }

        #endregion //constructor

        #region methods
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
            ALUGUICommon.combineBtnClick(wnd.immediatelyBtn, _onClickImmediatelyBtn);
        }

        protected override void _onShowWnd()
        {
            // Both callbacks only call RefreshUi on the cached model and maxDur; the rate and
            // maximum labels set in InitWnd stay as drawn until the next show.
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_WALLHP_CALLBACK, _refreshCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, _refreshCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshUi);
            InitWnd();   
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_WALLHP_CALLBACK, _refreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, _refreshCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshUi);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        void InitWnd()
        {
            currentModel = (WallBuidlingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall);

            // May be null; RefreshUi then skips the cost label and leaves currentCostGold at its
            // last value.
            scienceItemModel = ScienceModel.instance.GetScienceItemModelBySciencId(2011);
            //等待时间
            originalRecoverSpeed = currentModel.WallRefData.ReWallDur * 3600;
            ALUGUICommon.setLabelTxt(wnd.originalRecoverTxt, SLGLanguageSqlite.instance.getLanguage("CountDown", (int)originalRecoverSpeed));
            ALUGUICommon.setLabelTxt(wnd.realRecoverTxt, SLGLanguageSqlite.instance.getLanguage("CountDown", (int)(currentModel.RealRecoverSpeed * 3600)));
            //最大城防值
            maxDur = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WallDur, currentModel.WallRefData.WallDur);
            // maxDur uses the same passive-effect formula as the wall summary window.
            ALUGUICommon.setLabelTxt(wnd.durableTxt, maxDur);
            float percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.ReWallDur, BuffValueType.Percent);
            // Rounds to the nearest whole percent: 0.125 gives 12.5 + 0.5 = 13.0, shown as "13%".
            percent = (int)((float)(percent * 100) + 0.5f);
            ALUGUICommon.setLabelTxt(wnd.recoverPerTxt, percent + "%");  
            RefreshUi( null);
           
        }

        void RefreshUi(object _objs)
        {
            // needtime is the missing durability; orginNeedTime is that amount integer-divided by
            // ReWallDur. For example, max 1000 and current 400 with ReWallDur 50 gives 600 / 50 =
            // 12.
            int needtime = maxDur - (int)currentModel.CurrentDurable;
            //等待时间
            orginNeedTime = needtime / currentModel.WallRefData.ReWallDur;
            ALUGUICommon.setLabelTxt(wnd.orginTime, TimeUtil.ConvertSecondsToStringByActivity(orginNeedTime,false));
            ALUGUICommon.setLabelTxt(wnd.realTime, TimeUtil.ConvertSecondsToStringByActivity((int)currentModel.RecoverTime, false));
            //HP值
            ALUGUICommon.setLabelTxt(wnd.progressTxt, StringUtil.StringBuild((int)currentModel.CurrentDurable, "/", maxDur));
            // The ratio uses the cached maxDur, so a changed maximum shows only after the next
            // InitWnd.
            ALUGUICommon.setSliderScale(wnd.progressSilder, (float)(currentModel.CurrentDurable) / maxDur);
            //消费钻石值
            if (scienceItemModel != null)
            {
                currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.WallHpPriceExchange, scienceItemModel.RefData, currentModel.RecoverTime, false);
                ALUGUICommon.setLabelTxt(wnd.goldTxt, ItemMgr.instance.GetBasicNeedCount(CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond), currentCostGold, false));
            }
   
            // The time and speed panels show while recovering, and the max panel shows otherwise.
            ALUGUICommon.setGameObjEnable(wnd.timeGo, currentModel.IsRecover);
            ALUGUICommon.setGameObjEnable(wnd.speedGo, currentModel.IsRecover);
            ALUGUICommon.setGameObjEnable(wnd.maxGo, !currentModel.IsRecover);
        }

        void _onClickCloseBtn(GameObject _go)
        {
            // Closing returns to the wall summary window.
            hideWnd();
            GUIWndBuildingWall.instance.showWnd();
        }

        void _onClickSpeedBtn(GameObject _go)
        {
            if(currentModel.IsRecover)
            {
                // Accepting the speed-up flow reopens this window; cancelling does nothing.
                QuickSkipUi.OpenWallSpeedUpWin(currentModel, () => { GUIWndWallHp.instance.showWnd(); }, () => { });
            }
        }

        void _onClickImmediatelyBtn(GameObject _go)
        {
            if (currentModel.IsRecover)
            {
                // Refreshes first so currentCostGold reflects the current RecoverTime before it is
                // compared with the balance.
                RefreshUi( null);
          
                if (CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
                {
                    string LgText = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", currentCostGold);
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(LgText, () =>
                    {
                        // Sends the restore request with the wall's uid and fixed arguments; the
                        // bar updates when SPEED_WALLHP_CALLBACK triggers a refresh.
                        WCGGSClientListener.instance.sendMesByLog(Writer_019_CityWall.make_019_002_SpeedRestoreWall(currentModel.BuildingUid, 1, -1, 0));
                    }, null, true);
                }
                else
                {
                    string LgText = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(LgText, () => {GuiWndRechargeGiftBagList.instance.showWnd(); },null,true);
                }             
            }           
        }

        void _refreshCallBack(object _objs)
        {
            // Ignores the payload and redraws only the per-second parts.
            RefreshUi(null);
        }
        #endregion
    }
}
