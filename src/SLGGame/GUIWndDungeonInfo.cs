/*
 * Shows the detail panel for one dungeon level. OpenLevelWnd stores the level row and fetches its
 * progress record, then showWnd runs _onShowWnd, which fills labels, the boss preview, stars and
 * the reward grid from those two values. Fight, sweep and multi-sweep clicks all go through
 * IsCanChallenge, which checks remaining daily attempts and energy against the level's cost before
 * opening team setup or sending a sweep request. The multi-sweep count atLeastSweepTimes is
 * recomputed by SetMultiSweepTimes when energy, attempts or the daily refresh change, through
 * message handlers registered on show and unregistered on hide. levelRef must be set before the
 * window is shown, since every view method reads it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine.UI;
using GarvaFen;
using TencentMsdk.API;
using DG.Tweening.Core;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndDungeonInfo : SLGBasicUIWnd<GUIWndDungeonInfo, GUIMonoDungeonInfo>
    {
        /// <summary>
        /// Places the window on the normal UI layer. The reward list is created once and reused on
        /// every show. The sweep count starts at 1, the same floor SetMultiSweepTimes keeps.
        /// </summary>
        public GUIWndDungeonInfo()
            : base(EALUIWndLayer.NORMAL)
        {
            itemReward = new List<ItemReward>();
            atLeastSweepTimes = 1;
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoDungeonInfo.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoDungeonInfo.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Exposes the progress record fetched in OpenLevelWnd. It is null when the level has no
        /// record, and the view code then treats the level as not yet cleared: it shows first-clear
        /// rewards and hides the stars and the sweep button.
        /// </summary>
        public LevelProgressInfo ProgressInfo { get{return info;} }

        protected override void _onWndInitDone()
        {
            // Wraps the reward grid only when the prefab provides one; the lifecycle hooks below
            // check wndItemGrid for null.
            if (null != wnd.monoItemGrid)
            {
                wndItemGrid = new GUIWndItemReceiveGrid(wnd.monoItemGrid);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSweep, OnClickSweep);
            ALUGUICommon.combineBtnClick(wnd.btnMultiSweep, OnClickMultiweep);
            ALUGUICommon.combineBtnClick(wnd.btnFight, OnClickFight);
            ALUGUICommon.combineBtnClick(wnd.btnEnergy, OnClickEnergy);

            // The boss preview is drawn into a texture held by the exhibition manager, so the raw
            // image only displays it; SetHeroShow later loads the boss into it.
            wnd.rawImgHeroShow.texture = ActorExhibitionMgr.instance.LoadTex;
        }

        protected override void _onShowWnd()
        {
            if(null != wndItemGrid)
            {
                wndItemGrid.showWnd();
            }

            // All three read levelRef and info, which OpenLevelWnd sets before calling showWnd.
            SetWndView();
            SetHeroShow();
            SetLevelStars();

            // These subscriptions last only while the window is visible. Each is paired with an
            // unregistration in _onHideWnd that passes the same handler, so the removal matches.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, RefreshEnergy);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_LEVEL_CHALLENGE_TIMES, OnUpdateLevelTime);
            // A daily-refresh value change goes to a handler that filters for the VIP type, while
            // the full daily reset refreshes unconditionally.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, OnUpdateLevlChallengeTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_RESET, OnUpdateLevelTime);

        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_Energy, RefreshEnergy);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_LEVEL_CHALLENGE_TIMES, OnUpdateLevelTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_VALUE_CHANGED, OnUpdateLevlChallengeTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DAILY_REFRESH_RESET, OnUpdateLevelTime);

            // actorMono is set asynchronously by OnLoadHeroCallback, so it may still be null if
            // the window hides before the boss has finished loading.
            if (null != actorMono)
            {
                actorMono.Clear();
            }
        }

        protected override void _onReset()
        {
            if (null != wndItemGrid)
            {
                wndItemGrid.resetWnd();
            }

        }

        protected override void _onDiscard()
        {
            if (null != wndItemGrid)
            {
                wndItemGrid.discard();
            }

            if (null != actorMono)
            {
                actorMono.Clear();
            }
        }


        /// //////////////////
        // OnClick Function //
        /// //////////////////

        private void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        private void OnClickFight(GameObject _go)
        {
            // Compares total energy with the level cost. Example: 5 energy against a cost of 6
            // stops the fight here.
            var energy = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
            if (energy < levelRef.Energy)
            {
                // The energy item-use window opens only when GetMinResBundleId reports false;
                // either way this click does not go on to battle.
                bool isHave = Singleton<ItemMgr>.instance.GetMinResBundleId(EnumItemType.Energy, true);
                if (!isHave)
                {
                    SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.Energy);
                }
                return;
            }
            if (IsCanChallenge() == false)
                return;
            //进入关卡战斗编队界面
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.showWnd();
            // The team window is shown first and then told which level to fight.
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitToFightLevel(levelRef.Id, 0);
        }

        private void OnClickEnergy(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.Energy);
        }

        private void OnClickSweep(GameObject _go)
        {
            if (IsCanChallenge() == false)
                return;
            ///Send_GCWriter_016_002_LevelSweep (LevelDocTable.Instance.Id 扫荡关卡id, 1 扫荡次数)
            Singleton<LevelMgr>.instance.Send_GCWriter_016_002_LevelSweep(levelRef.Id, 1);
        }

        private void OnClickMultiweep(GameObject _go)
        {
            // Sends a sweep for atLeastSweepTimes runs, the count SetMultiSweepTimes last computed
            // and showed on the button label; IsCanChallenge only checks that at least one run is
            // possible.
            if (IsCanChallenge() == false)
                return;
            ///Send_GCWriter_016_002_LevelSweep (LevelDocTable.Instance.Id 扫荡关卡id, 1 扫荡次数)
            Singleton<LevelMgr>.instance.Send_GCWriter_016_002_LevelSweep(levelRef.Id, atLeastSweepTimes);
        }

        /// <summary>
        /// Returns true only when the level still has attempts left for its dungeon type and energy
        /// covers one run; otherwise it shows the matching message or window and returns false.
        /// Remaining attempts are the VIP tier's daily maximum minus info.attempts, and a missing
        /// progress record counts as zero used.
        /// </summary>
        private bool IsCanChallenge()
        {
            var attempts = 0; //还能挑战的次数      
            int currLevelAttempt = info != null ? info.attempts : 0;
            // Example: a VIP tier allowing 5 normal attempts with 5 used gives attempts 0 and
            // blocks; with 3 used it gives 2 and moves on to the energy check. Any other dungeon
            // type leaves attempts at 0 and is blocked the same way.
            switch (levelRef.DungeonsType)
            {
                case EnumDungeonsType.Normal:
                    var vipInfoForNormalLevel = Singleton<CharacterMgr>.instance.GetCurVIP();
                    attempts = vipInfoForNormalLevel.VipLevelTimeMax - currLevelAttempt;
                    break;
                case EnumDungeonsType.Elite:
                    var vipInfoForEliteLevel = Singleton<CharacterMgr>.instance.GetCurVIP();
                    attempts = vipInfoForEliteLevel.VipEliteLevelTimeMax - currLevelAttempt;
                    break;
            }               
            if (attempts == 0)//已经达到最大挑战次数
            {
                // At the top VIP tier only a tip is shown. Below it, a confirm dialog appears
                // whose confirm action opens the VIP window.
                if (Singleton<CharacterMgr>.instance.IsVipMax())//已经达到VIP等级上限
                {
                    var info = string.Empty;
                    switch (levelRef.DungeonsType)
                    {
                        case EnumDungeonsType.Normal:
                            //N2普通副本挑战次数达到最大限制
                            info = SLGLanguageSqlite.instance.GetLanguage("LevelNormalTimesLimit2");
                            break;
                        case EnumDungeonsType.Elite:
                            //E2精英副本挑战次数达到最大限制 
                            info = SLGLanguageSqlite.instance.GetLanguage("LevelEliteTimesLimit2");
                            break;
                    }
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(info);
                }
                else                                                       //未达到VIP等级上限
                {
                    var info = string.Empty;
                    switch (levelRef.DungeonsType)
                    {
                        case EnumDungeonsType.Normal:
                            //N1普通副本挑战次数已达上限
                            info = SLGLanguageSqlite.instance.GetLanguage("LevelNormalTimesLimit1");
                            break;
                        case EnumDungeonsType.Elite:
                            //E1精英副本挑战次数已达上限 
                            info = SLGLanguageSqlite.instance.GetLanguage("LevelEliteTimesLimit1");
                            break;
                    }
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(info, () =>
                    {
                        SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd();
                    }, null, true);
                }
                return false;
            }

            // Same energy rule as in OnClickFight, so sweeps are also blocked when energy is below
            // the cost of one run.
            var energy = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
            if (energy < levelRef.Energy)
            {
                bool isHave = Singleton<ItemMgr>.instance.GetMinResBundleId(EnumItemType.Energy, true);
                if (!isHave)
                {
                    SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.Energy);
                }
                return false;
            }
            return true;
        }


        /// //////////////////
        // Wnd Function      //
        /// //////////////////
        public void OpenLevelWnd(LevelDoc _levelRef)
        {
            // levelRef and info must both be set before showWnd because _onShowWnd reads them;
            // info is fetched fresh on each open.
            levelRef = _levelRef;
            info = Singleton<LevelMgr>.instance.GetLevelProgress(_levelRef.Id);
            showWnd();
        }

        private void SetWndView()
        {
            // The sweep button shows only for a level whose progress record has evaluate equal to
            // 3, the value at which SetLevelStars lights three stars.
            ALUGUICommon.setGameObjEnable(wnd.goSweepBtn, null != info && info.evaluate ==3);
            
            /// 关卡章节
            ALUGUICommon.setLabelTxt(wnd.txtChapter, SLGLanguageSqlite.instance.GetLanguage( ChapterDocTable.ChapterDocsByKey( levelRef.SceneChapterId).Name));
            /// 关卡数字
            ALUGUICommon.setLabelTxt(wnd.txtLevelNum, StringUtil.StringBuild( ChapterDocTable.ChapterDocsByKey(levelRef.SceneChapterId).Id, "-", levelRef.LevelNum));
            /// 关卡名字
            ALUGUICommon.setLabelTxt(wnd.txtLevelName, SLGLanguageSqlite.instance.GetLanguage(levelRef.Name));
            /// 关卡体力
            ALUGUICommon.setLabelTxt(wnd.txtCost, levelRef.Energy);
            /// 关卡推荐战力
            ALUGUICommon.setLabelTxt(wnd.txtRecommendedTroops, levelRef.RecommendedTroops);
            //关卡描述
            ALUGUICommon.setLabelTxt(wnd.txtLevelDesc, SLGLanguageSqlite.instance.GetLanguage( levelRef.Intro));

            // 关卡Boss
            var monster = MonsterTable.MonstersByKey(levelRef.LevelBoss);
            // The boss name comes from the actor row of the level's boss monster, the same lookup
            // SetHeroShow uses to load the preview.
            ALUGUICommon.setLabelTxt(wnd.txtHeroName, SLGLanguageSqlite.instance.getLanguage(ActorTable.ActorsByKey(monster.ActorId).Name));
           
            SetChallengeTimes();
            SetMultiSweepTimes();
            SetReward();
            // Toggled on every open because the same window instance serves both normal and elite
            // levels.
            for (int i = 0; i < wnd.goEliteBgList.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goEliteBgList[i], levelRef.DungeonsType == EnumDungeonsType.Elite);
            }
            
        }

        // 设置扫荡次数
        private void SetChallengeTimes()
        {
            // Builds "remaining/maximum" and puts it into the localized format string. Example:
            // elite maximum 3 with 1 attempt used gives 2/3; with no progress record it gives 3/3.
            var dayTimes = string.Empty;
            var vipInfo = Singleton<CharacterMgr>.instance.GetCurVIP();
            switch (levelRef.DungeonsType)
            {
                case EnumDungeonsType.Normal:
                    dayTimes = StringUtil.StringBuild(info != null ? vipInfo.VipLevelTimeMax - info.attempts : vipInfo.VipLevelTimeMax, "/", vipInfo.VipLevelTimeMax);
                    dayTimes = string.Format(SLGLanguageSqlite.instance.GetLanguage("LevelNormalTimesLimit"), dayTimes);
                    break;
                case EnumDungeonsType.Elite:
                    dayTimes = StringUtil.StringBuild(info != null ? vipInfo.VipEliteLevelTimeMax - info.attempts : vipInfo.VipEliteLevelTimeMax, "/", vipInfo.VipEliteLevelTimeMax);
                    dayTimes = string.Format(SLGLanguageSqlite.instance.GetLanguage("LevelEliteTimesLimit"), dayTimes);
                    break;
            }
            ALUGUICommon.setLabelTxt(wnd.txtDayTimes, dayTimes);
        }

        // 设置扫荡倍数
        private void SetMultiSweepTimes()
        {     
            // The multi-sweep count is the smallest of three limits: remaining attempts, the runs
            // current energy pays for, and the global SweepLimit. Example: 4 attempts left and 50
            // energy at cost 6 give 8 runs by integer division; with SweepLimit 10 the result is
            // 4.
            int canSweepTimes = 0;
            int maxSweepTimesByAttemt = 0;
            switch (levelRef.DungeonsType)
            {
                case EnumDungeonsType.Normal:
                    var vipInfoForNormalLevel = Singleton<CharacterMgr>.instance.GetCurVIP();
                    canSweepTimes = vipInfoForNormalLevel.VipLevelTimeMax - (info !=  null ? info.attempts : 0 ) ;
                    maxSweepTimesByAttemt = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy) / levelRef.Energy;
                    atLeastSweepTimes = Mathf.Min(canSweepTimes, maxSweepTimesByAttemt, GeneralTable.Instance.SweepLimit);
                    break;
                case EnumDungeonsType.Elite:
                    var vipInfoForEliteLevel = Singleton<CharacterMgr>.instance.GetCurVIP();
                    canSweepTimes = vipInfoForEliteLevel.VipEliteLevelTimeMax - (info != null ? info.attempts : 0);
                    maxSweepTimesByAttemt =  Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy) / levelRef.Energy;
                    atLeastSweepTimes = Mathf.Min(canSweepTimes, maxSweepTimesByAttemt, GeneralTable.Instance.SweepLimit);
                    break;
            }               
            // Raised to at least 1, so the label never shows zero or a negative count when
            // attempts or energy run out; IsCanChallenge is what blocks those cases.
            atLeastSweepTimes = Mathf.Max(atLeastSweepTimes, 1);
            ALUGUICommon.setLabelTxt(wnd.txtMultiSweep, atLeastSweepTimes);
            // Shows current energy over the cap. The cap is the VIP tier's base energy limit
            // passed through the city's passive-effect formula and cut to an int.
            ALUGUICommon.setLabelTxt(wnd.txtEnergy, StringUtil.StringBuild(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy), 
                                                                            " / ", 
                                                                           (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.EnergyLimit, VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel).VipEnergyLimit)));
        }


        /// 设置英雄显示
        private void SetHeroShow()
        {
            // Loading finishes through a callback; OnLoadHeroCallback stores the resulting actor
            // so that hide and discard can clear it.
            var monster = MonsterTable.MonstersByKey(levelRef.LevelBoss);
            Singleton<ActorExhibitionMgr>.instance.LoadSpineActor(monster.ActorId, wnd.rawImgHeroShow.gameObject, true, OnLoadHeroCallback); 
        }

        private void OnLoadHeroCallback(SpineActorMono _mono)
        {
            actorMono = _mono;            
        }


        /// 设置关卡星星
        private void SetLevelStars()
        {
            // Stars are hidden entirely when there is no progress record; otherwise the first
            // evaluate stars are lit. Example: evaluate 2 with three star objects lights the first
            // two.
            if (null != wnd.goStars)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStarsParent, null != info);
                if (null != info)
                {
                    for (int i = 0; i < wnd.goStars.Count; i++)
                    {
                        if (i < info.evaluate)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.goStars[i], true);
                        }
                        else
                        {

                            ALUGUICommon.setGameObjEnable(wnd.goStars[i], false);
                        }
                    }
                }
            }
        }


        /// 设置掉落奖励
        private void SetReward()
        {
            // The shared list is cleared and rebuilt on each show, so items from the level shown
            // before do not remain.
            itemReward.Clear();
            // First-clear rewards are added first, and only for a level with no progress record,
            // so that later the same number of leading grid slots can be marked as first drops.
            if (info == null)
            {
                for (int j = 0; j < levelRef.FirstRewardLength; j++)
                {
                    ItemReward item = new ItemReward(levelRef.FirstReward(j).Value.ItemType, levelRef.FirstReward(j).Value.ItemNum);
                    itemReward.Add(item);
                }
            }
            // 征战军需
            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(9) )
            {
                 // When the activity keyed 9 exists and client time lies strictly between its
                 // begin and end, its exchange item is added with amount 0.
                 var act = Singleton<ActivityMgr>.instance.activityDic[9];
                 serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > act.beginTime && serverTime < act.endTime )
                {
                       var festivall = ActivityFestivalExchangeDocTable.ActivityFestivalExchangeDocsByKey(Singleton<ActivityMgr>.instance.exchangeRefId);
                       ItemReward itemfestivall = new ItemReward(festivall.ItemId, 0);
                       itemReward.Add(itemfestivall);
                }
            }
            // 比武商店优惠券
            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(10))
            {
                // Same time-window rule for the activity keyed 10, which adds its shop coin item
                // with amount 0.
                var act = Singleton<ActivityMgr>.instance.activityDic[10];
                serverTime = TimeUtil.GetCurrentTimeByClient();
                if (serverTime > act.beginTime && serverTime < act.endTime)
                {
                    var festival = ActivityFestivalShopDocTable.ActivityFestivalShopDocsByKey(Singleton<ActivityMgr>.instance.activityShopRefId);
                        ItemReward itemfestival = new ItemReward(festival.CoinId, 0);
                        itemReward.Add(itemfestival);                
                }
            }

            // Regular drops come from the level's reward row and carry amount 0, like the activity
            // items above.
            var rewardRef = RewardTable.RewardsByKey(levelRef.Reward);
            for (int j = 0; j < rewardRef.RewardItemLength; j++)
            {
                ItemReward item = new ItemReward(rewardRef.RewardItem(j).Value.ItemList, 0);
                itemReward.Add(item);
            }

            // The grid gets the list in this order: first-clear items, then activity items, then
            // regular drops.
            wndItemGrid.SetItemList(itemReward, false,  false);
            if (info == null)
            {
                // Marks the first FirstRewardLength entries as first-clear drops, which relies on
                // those items sitting at the front of the list.
                wndItemGrid.SetItemFirstDrop(levelRef.FirstRewardLength);
            }
        }

        /// <summary>
        /// 刷新体力及倍增数量
        /// </summary>
        /// <param name="_objs"></param>
        private void RefreshEnergy(object _objs)
        {
            // An energy change affects only the runs-by-energy limit and the energy label, so only
            // the sweep section is redrawn.
            SetMultiSweepTimes();
        }

        private void OnUpdateLevlChallengeTime(object _objs)
        {
            // Reacts only to daily refreshes of the VIP-level type. It fetches the progress record
            // again before redrawing the attempt and sweep labels.
            var result = (SlgMsgDailyRefresh)_objs;
            if (result != null && (int)result.type == (int)EnumDailyRefreshType.VipLevel)
            {
                info = Singleton<LevelMgr>.instance.GetLevelProgress(levelRef.Id);
                SetChallengeTimes();
                SetMultiSweepTimes();
            }
        }

        private void OnUpdateLevelTime(object _objs)
        {
            // Attempt counts live in the progress record, so it is fetched again before redrawing.
            info = Singleton<LevelMgr>.instance.GetLevelProgress(levelRef.Id);
            SetChallengeTimes();
            SetMultiSweepTimes();
        }
    }
}
