/*
 * Drives one row of the main screen's shortcut panel. The row's type picks the game system it
 * mirrors: research, apparatus, astrology, march teams, barracks, guild, altar, city visits or
 * hospital. Its index picks which queue slot or sub-entry of that system it shows. DoUpdate is
 * called from outside, polls the system's singleton managers and rewrites the row's labels and
 * slider. SetUiStage switches the row between three widget layouts: 1 busy, 2 open slot, 3 locked.
 * The two click handlers turn the row's cached type, index and march status into a window opening
 * or a world-map camera jump.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using GameFramework;
using Array = System.Array;
using GuidHelper = GameFramework.GuidHelper;
using GarvaFen;
using System;
using SLGGame.RefData;
using GC2GS;
using DG.Tweening;

namespace SLGGame
{
    public partial class GuiMonoMainShortcutEntryItme : MonoBehaviour
    {
        #region MonoBehaviour functions

        /// <summary>
        /// Team rows redraw their text on the first DoUpdate after being shown, because the content
        /// flag is cleared here.
        /// </summary>
        private void OnEnable()
        {
            // Only Team rows clear the flag on enable or disable. Other types keep whatever flag
            // value they had when they were hidden.
            if (type==ShortcutEntryItmeType.Team)
            {
                sldContentIsRefresh = false;
            }
        }

        /// <summary>
        /// Clearing both march statuses means that, after the row is shown again, a team found in
        /// any status other than None counts as a change. Its labels are then rebuilt instead of
        /// reusing stale text.
        /// </summary>
        private void OnDisable()
        {
            oldMarchingStatus = MarchingStatus.None;
            // curMarchingStatus also drives OnClickTeamGoToBtn. With None, a click on a
            // hidden-then-shown row does nothing until DoUpdate has run once.
            curMarchingStatus = MarchingStatus.None;
            if (type == ShortcutEntryItmeType.Team)
            {
                sldContentIsRefresh = false;
            }
        }

        /// <summary>
        /// Both buttons are wired once per component. goToBtn and teamGoToBtn are shown in
        /// different stages of SetUiStage, so only one of them is clickable at a time.
        /// </summary>
        private void Awake()
        {
            ALUGUICommon.combineBtnClick(goToBtn, OnClickGoToBtn);
            ALUGUICommon.combineBtnClick(teamGoToBtn, OnClickTeamGoToBtn);
        }
        //出征编队跳转按钮功能
        private void OnClickTeamGoToBtn(GameObject _go)
        {
            // The branch follows the status cached by the last Team DoUpdate, not a fresh query.
            // Statuses with no case here, such as None and ArrivedHome, make the click do nothing.
            switch (curMarchingStatus)
            {
                case MarchingStatus.Garrison:
                    SLGBasicUIWnd<GUIWndTeamExpedition,GUIMonoTeamExpedition>.instance.showWnd();
                    // A garrison index of -1 is mapped to 0. For example, with no garrisoned team,
                    // the expedition window is set up for slot 0.
                    int garrisonIndex = Singleton<BattleTeamMgr>.instance.GetGarrisonIndex();
                    int targetIndex = garrisonIndex == -1 ? 0 : garrisonIndex;
                    SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitCityWallInfo(targetIndex);
                    break;
                case MarchingStatus.Collection:
                case MarchingStatus.Visiting:
                case MarchingStatus.DefendCity:
                case MarchingStatus.DefendFriend:
                    // Collection, visiting and both defend states are stationary, so the camera
                    // goes straight to the march target taken from the server record for this
                    // row's index.
                    GC2GS_MyWorldMarchInfo newMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(index).SeverMarchInfo;
                    Vector2 targetPos = new Vector2(newMarchInfo.getTargetX(), newMarchInfo.getTargetY());
                    Singleton<WorldMapMgr>.instance.GoToCoordinate(targetPos, true, true, false, 1);
                    break;
                case MarchingStatus.Marching:
                case MarchingStatus.BackCity:
                    // A moving team has no stored position. Its current point is rebuilt from the
                    // stage start, the direction to the stage target, the elapsed time and the
                    // stage speed.
                    var severMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(index).SeverMarchInfo;
                    // The stage type comes from the server record itself, not from
                    // curMarchingStatus, so the two can differ if DoUpdate has not run since the
                    // server changed the stage.
                    var curMarchingState = (MarchingStatus)severMarchInfo.getStageType();
                    //当前阶段目标坐标
                    var targetCoordinate = new Vector2(severMarchInfo.getCityX(), severMarchInfo.getCityY());
                    var targetCoordinate1 = new Vector2(severMarchInfo.getTargetX(), severMarchInfo.getTargetY());
                    // On the outward leg the team heads from the city coordinate to the target
                    // coordinate. On the way back it heads from the stage start to the city
                    // coordinate.
                    var targetPos1 = curMarchingState == MarchingStatus.Marching ? targetCoordinate1 : targetCoordinate;
                    var stageStartPos = curMarchingState != MarchingStatus.Marching ? new Vector2(severMarchInfo.getStageStartX(), severMarchInfo.getStageStartY()) : targetCoordinate;
                    //当前经过时间

                    float passSeconds = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(severMarchInfo.getStageStartTm()));
                    // If the client clock is behind the stage start time, the negative difference
                    // is clamped so the team is not placed behind its start point.
                    passSeconds = Mathf.Max(0, passSeconds);
                    var dir = targetPos1 - stageStartPos;
                    // Despite its name, curPos holds the unit direction of travel. Moving along it
                    // keeps the distance independent of the stage length.
                    var curPos = dir.normalized;
                    // The server speed is divided by 1000 before use. For example, a speed of 2000
                    // and 5 seconds elapsed moves the start point 2 × 5 = 10 map units toward the
                    // target.
                    stageStartPos = stageStartPos + curPos * passSeconds * (severMarchInfo.getStageSpeed()/1000f);
                    Singleton<WorldMapMgr>.instance.GoToCoordinate(stageStartPos, false, true, false, 1);
                    // The march's path object is looked up in the cache by player uid and team id.
                    // If it exists, its ship is selected at once.
                    GameObject mamcgo = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(severMarchInfo.getUid(), severMarchInfo.getTeamId());
                    if(mamcgo!=null)
                    {
                        MarchingPathMono mpm = mamcgo.GetComponent<MarchingPathMono>();
                        Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(mpm._CurShowShip);
                    }
                    else
                    {
                        // When the path object is not cached yet, selection is deferred.
                        // SetSelectMarchingAndStart is handed to WorldMapMgr as a callback and
                        // repeats the lookup later.
                        Singleton<WorldMapMgr>.instance.SetLoadedWorldMapCallBack(SetSelectMarchingAndStart);
                    }
                    break;
            }
        }
        /// <summary>
        /// Runs as the deferred callback. It reads the march record for the current index again, so
        /// it follows whatever record the slot holds when called. If the path object is still
        /// missing, it returns without selecting anything.
        /// </summary>
        private void SetSelectMarchingAndStart()
        {
            var severMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(index).SeverMarchInfo;
            GameObject mamcgo = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(severMarchInfo.getUid(), severMarchInfo.getTeamId());
            if (mamcgo != null)
            {
                MarchingPathMono mpm = mamcgo.GetComponent<MarchingPathMono>();
                Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(mpm._CurShowShip);
            }
        }

        /// <summary>
        /// Handles the button shown in stage 2. It closes the shortcut panel and cancels any
        /// pending building action before opening the target, so the new window is not mixed with
        /// city-building input.
        /// </summary>
        private void OnClickGoToBtn(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.HideMainShortcutEntry();
            CityBuildMgr.instance.CancleBuilding(false);
            #region 根据不同类型 打开不同的面板
            switch (type)
            {
                case ShortcutEntryItmeType.Science:
                    SLGBasicUIWnd<GUIWndScience, GUIMonoScience>.instance.showWnd();
                    break;
                case ShortcutEntryItmeType.Apparatus:
                    SLGBasicUIWnd<GUIWndBuildingApparatus, GUIMonoBuildingApparatus>.instance.showWnd();
                    break;
                case ShortcutEntryItmeType.Astrology:
                    SLGBasicUIWnd<GUIWndAstrologyTree, GUIMonoAstrologyTree>.instance.showWnd();
                    break;
                case ShortcutEntryItmeType.Team:
                    CityBuildMgr.instance.CancleBuilding(false);
                    // The camera jumps to the character's own position. No team window is opened
                    // for this type.
                    Singleton<WorldMapMgr>.instance.GoToCoordinate(Singleton<CharacterMgr>.instance.Pos, false, true, true, 1);
                    break;
                case ShortcutEntryItmeType.Solider:
                    // For Solider rows, index 0 opens the normal barracks and index 1 the magic
                    // barracks. Any other index opens nothing, matching DoUpdate, which handles
                    // only these two indexes.
                    if (index == 0)
                    {
                        SLGBasicUIWnd<GUIWndBarracks,GUIMonoBarracks>.instance.showWnd();
                    }else if(index == 1)
                    {
                        SLGBasicUIWnd<GUIWndMagicBarracks,GUIMonoMagicBarracks>.instance.showWnd();
                    }
                    break;
                case ShortcutEntryItmeType.Altar:
                    SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.OpenWnd();
                    break;
                case ShortcutEntryItmeType.Guild:
                    // Guild members get the guild window, with donation (index 0) or pub (index 1)
                    // opened on top of it. Non-members get the no-guild window whatever the index.
                    if (Singleton<GuildMgr>.instance.IsGuildMember())
                    {
                        if(index == 0)
                        {
                            SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.OpenGuildWnd(GuildTogType.GuildInfo);
                            SLGBasicUIWnd<GUIWndGuildDonate, GUIMonoGuildDonate>.instance.showWnd();
                        }else if(index == 1)
                        {
                            SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.OpenGuildWnd(GuildTogType.GuildInfo);
                            SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.showWnd();
                        }
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>.instance.OpenWnd();
                    }
                    break;
                case ShortcutEntryItmeType.Visit:
                    Vector2 targetCity = Singleton<WorldMapCityMgr>.instance.GetNearCanVisitWorldCity();
                    // The camera moves to the returned city only when at least one coordinate is
                    // non-negative. When both are negative, the player is sent to the world map
                    // with a reminder tip instead.
                    if (targetCity.x >= 0 || targetCity.y >= 0)
                    {
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(targetCity, true,false,true,1);
                    }
                    else
                    {
                        Singleton<WorldMapMgr>.instance.GoToWorldMap();
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TaskVisitTimesRemind"));
                    }
                    break;    
                case ShortcutEntryItmeType.Hospital:
                    SLGBasicUIWnd<GUIWndHospital, GUIMonoHospital>.instance.showWnd();
                    break;
                default:
                    break;
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Polls the current state of the system chosen by type and refreshes this row. It is cheap
        /// when nothing changed: text labels are written only when sldContentIsRefresh is false or
        /// a tracked id or count differs, while time labels and sliders are written on every call.
        /// </summary>
        public void DoUpdate()
        {
            // Rows hidden in the hierarchy skip all work, so their flags and cached values stay as
            // they were when they were last visible.
            if (!gameObject.activeInHierarchy) return;
            switch (type)
            {
                case ShortcutEntryItmeType.Science:
                    #region 科技研究建筑队列创建
                    // A null model means the research building does not exist yet, which puts the
                    // row in the locked stage.
                    BaseBuildingModel instituteModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);//科技研究建筑
                    if(instituteModel != null)//科技研究建筑已解锁
                    {
                        var scienceQueue = Singleton<ScienceModel>.instance.upgradeQueue;
                        // A row is busy only while its index lies inside the current upgrade
                        // queue. For example, with one running upgrade, index 0 is busy and index
                        // 1 falls through to the slot checks below.
                        if (scienceQueue != null && index < scienceQueue.Count)//科技升级队列内
                        {
                            var sem = scienceQueue[index];
                            if (sem != null)
                            {
                                ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)sem.UpgradeTime));//刷新时间
                                slider.value = sem.GetUpgradeProgress();//刷新进度条
                                // The single | evaluates both sides. The label is rebuilt when the
                                // row has just entered the busy stage or when a different research
                                // item now occupies the slot.
                                if (!sldContentIsRefresh | id != sem.RefData.Id)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    id = sem.RefData.Id;
                                    // The temporary zstring is interned before the block ends so
                                    // the label keeps a lasting string. The level passed is the
                                    // current level plus one, so an item at level 4 is shown with
                                    // 5.
                                    using (zstring.Block())
                                        ALUGUICommon.setLabelTxt(sldContentTxt, zstring.Concat(SLGLanguageSqlite.instance.GetLanguage(sem.TypeRefData.ScienceName), " ", SLGLanguageSqlite.instance.getLanguage("Level", sem.RefData.ScienceLv+1)).Intern());//刷新Item内容
                                }
                            }
                            // SetUiStage(1) sets sldContentIsRefresh to true, so the text written
                            // above is kept until the row leaves stage 1 or the id changes.
                            SetUiStage(1);
                        }
                        else if (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum > index)//科技升级队列外但是可解锁
                        {
                            // A free slot the player already holds shows the go button. For
                            // example, holding 2 upgrade slots with an empty queue makes indexes 0
                            // and 1 open.
                            SetUiStage(2);
                        }
                        else//科技升级队列外不可解锁
                        {
                            // The unlock hint for the second slot is written once and guarded by
                            // its own flag, so later calls only switch the stage without rewriting
                            // the text.
                            if (index == 1 & isRefreshUnlockContentByVip)//刷新第二个队列增加Vip>=7提示
                            {
                                ALUGUICommon.setLabelTxt(unlockTxt, SLGLanguageSqlite.instance.GetLanguage("$Qqueue_Unlocked_noble"));
                                isRefreshUnlockContentByVip = false;
                            }
                            SetUiStage(3);
                        }
                    }
                    else//科技研究建筑未解锁
                    {
                        // Same one-shot pattern as the VIP hint, using a separate flag and text
                        // for the case where the building itself is missing.
                        if (index == 1 & isRefreshUnlockContent)//刷新第二个队列增加建筑解锁提示
                        {
                            ALUGUICommon.setLabelTxt(unlockTxt, SLGLanguageSqlite.instance.GetLanguage("$Qqueue_Unlocked_science"));
                            isRefreshUnlockContent = false;
                        }
                        SetUiStage(3);
                    }
                    #endregion
                    // oldTimes keeps the number of held research slots from this call. For
                    // research rows it is written here but not compared anywhere.
                    oldTimes = Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum;
                    break;
                case ShortcutEntryItmeType.Apparatus:
                    #region 军械制造建筑队列创建
                    // Apparatus rows follow the same busy, open and locked rules as research,
                    // except that any index outside the queue counts as open. No slot-count check
                    // is made.
                    BaseBuildingModel ordnanceModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
                    if (ordnanceModel != null)//军械制造建筑已解锁
                    {
                        var apparatusQueue = Singleton<ApparatusModel>.instance.upgradeQueue;
                        if (apparatusQueue != null && index < apparatusQueue.Count)
                        {
                            var apm = apparatusQueue[index];
                            if (apm != null)
                            {
                                ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)apm.UpgradeTime));//刷新时间
                                slider.value = apm.GetUpgradeProgress();//刷新进度条
                                // The name comes from RefData here, while research and astrology
                                // take it from TypeRefData. The level is again shown as the
                                // current level plus one.
                                if (!sldContentIsRefresh | id != apm.RefData.Id)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    id = apm.RefData.Id;
                                    using (zstring.Block())
                                        ALUGUICommon.setLabelTxt(sldContentTxt, zstring.Concat(SLGLanguageSqlite.instance.GetLanguage(apm.RefData.Appname), " ", SLGLanguageSqlite.instance.getLanguage("Level", apm.RefData.AppLv+1)).Intern());//刷新Item内容
                                }
                            }
                            SetUiStage(1);
                        }
                        else//军械制造队列外
                        {
                            SetUiStage(2);
                        }
                    }
                    else//军械制造建筑未解锁
                    {
                        SetUiStage(3);
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Astrology:
                    #region 军械天赋建筑队列创建
                    // Astrology rows depend on the PetSchool building and use its own upgrade
                    // queue, with the same three-stage logic as apparatus.
                    BaseBuildingModel petSchoolModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
                    if (petSchoolModel != null)//军械天赋建筑已解锁
                    {
                        var astrologyQueue = Singleton<AstrologyModel>.instance.upgradeQueue;
                        if (astrologyQueue != null && index < astrologyQueue.Count)
                        {
                            var asm = astrologyQueue[index];
                            if (asm != null)
                            {
                                ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)asm.UpgradeTime));//刷新时间
                                slider.value = asm.GetUpgradeProgress();//刷新进度条
                                if (!sldContentIsRefresh | id != asm.RefData.Id)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    id = asm.RefData.Id;
                                    using (zstring.Block())
                                        ALUGUICommon.setLabelTxt(sldContentTxt, zstring.Concat(SLGLanguageSqlite.instance.GetLanguage(asm.TypeRefData.AstrologyName), " ", SLGLanguageSqlite.instance.getLanguage("Level", asm.RefData.SkillLv+1)).Intern());//刷新Item内容
                                }
                            }
                            SetUiStage(1);
                        }
                        else//天赋升级队列外
                        {
                            SetUiStage(2);
                        }
                    }
                    else//天赋建筑未解锁
                    {
                        SetUiStage(3);
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Team:
                    #region 出征队列创建
                    var Gen = GeneralTable.Instance;
                    // Each team slot has its own unlock level from GeneralTable. For example, if
                    // slot 2 unlocks at level 10, a level-8 player sees that row locked.
                    int unlockLevel = Gen.ArrayUnlockLevel(index);
                    if (Singleton<CharacterMgr>.instance.PlayerLevel < unlockLevel)//等级不足出征队列解锁
                    {
                        SetUiStage(3);
                    }
                    else
                    {
                        // The team's status is cached in curMarchingStatus so the team go button
                        // can act on it without querying again.
                        var teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(index);//缓存队列中的小队状态
                        curMarchingStatus = teamInfo.MarchingStatu;
                        // A status change clears the content flag so the text of the new status is
                        // drawn once. For example, going from Marching to Collection swaps the
                        // target coordinates for the resource name.
                        if (teamInfo.MarchingStatu != oldMarchingStatus)
                        {
                            oldMarchingStatus = teamInfo.MarchingStatu;
                            sldContentIsRefresh = false;
                        }
                        else if (!sldContentIsRefresh)
                        {
                            oldMarchingStatus = teamInfo.MarchingStatu;
                        }
                        switch (teamInfo.MarchingStatu)
                        {
                            case MarchingStatus.None://空闲状态
                            case MarchingStatus.ArrivedHome://刚回到家的状态
                                // Idle and just-returned teams show the open layout once. After
                                // that the flag is no longer true, so this block runs again on the
                                // next call.
                                if (!sldContentIsRefresh)
                                {
                                    sldContentIsRefresh = true;
                                    SetUiStage(2);
                                }
                                break;
                            case MarchingStatus.Garrison://驻守状态
                                if (!sldContentIsRefresh)
                                {
                                    sldContentIsRefresh = true;
                                    ALUGUICommon.setLabelTxt(doingTxt, teamInfo.GetMarchingStatusString());
                                    SetUiStage(1);
                                    // SetUiStage(1) turns the slider on, so it has to be hidden
                                    // afterwards. A garrison has no progress to show.
                                    ALUGUICommon.setGameObjEnable(slider, false);
                                }
                                break;
                            default:
                                // Moving, collecting and visiting states need the server march
                                // record at this row's index. If the list is null or shorter than
                                // the index, nothing on the row is changed.
                                List<MyWorldMarchInfo> mList = Singleton<BattleTeamMgr>.instance.GetGetMyMarchList();
                                if (mList!=null && index < mList.Count)//出征队列内
                                {    
                                    var mwmi = mList[index];//缓存工作队列
                                    if (mwmi != null && mwmi.SeverMarchInfo != null)
                                    {
                                        // Every timed state measures progress from the current
                                        // stage's start time. The difference is clamped at zero,
                                        // as in the click handler.
                                        float passSeconds = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(mwmi.SeverMarchInfo.getStageStartTm()));//出征队列经过时间
                                        passSeconds = Mathf.Max(0, passSeconds);
                                        switch (teamInfo.MarchingStatu)
                                        {
                                            case MarchingStatus.Marching://前往状态
                                            case MarchingStatus.BackCity:
                                                int remainSeconds1 = (int)(mwmi.TotalTime-passSeconds);//剩余时间
                                                // Once the elapsed time passes TotalTime, the
                                                // remaining time goes negative. The time label and
                                                // slider then keep their last values instead of
                                                // showing a negative countdown.
                                                if (remainSeconds1 >= 0)
                                                {
                                                    ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity(remainSeconds1));//刷新时间
                                                    // For example, a TotalTime of 120 with 30 seconds
                                                    // elapsed gives a slider of 0.25 and 90 seconds
                                                    // left. A TotalTime of zero gives a slider value of
                                                    // 0.
                                                    slider.value = mwmi.TotalTime != 0 ? passSeconds / mwmi.TotalTime : 0;//刷新进度条
                                                }
                                                if (!sldContentIsRefresh)//刷新Item内容
                                                {
                                                    sldContentIsRefresh = true;
                                                    // The label shows the target coordinates from the
                                                    // server record and is written once per entry into
                                                    // the busy stage.
                                                    ALUGUICommon.setLabelTxt(sldContentTxt,SLGLanguageSqlite.instance.getLanguage("Reconnaissaning2", mwmi.SeverMarchInfo.getTargetX(), mwmi.SeverMarchInfo.getTargetY()));//刷新Item内容
                                                    ALUGUICommon.setLabelTxt(doingTxt, SLGLanguageSqlite.instance.GetLanguage("$Qqueue_March"));//刷新Item内容
                                                    SetUiStage(1);
                                                }
                                                break;
                                            case MarchingStatus.Collection://采集状态
                                                if (!sldContentIsRefresh)//刷新Item内容
                                                {
                                                    sldContentIsRefresh = true;
                                                    // The resource name and level come from the ground
                                                    // object table entry for the target type. If the
                                                    // lookup returns null, the content label keeps its
                                                    // previous text but the doing label is still set.
                                                    GroundMapObjectRef grm = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(mwmi.SeverMarchInfo.getTargetTypeId(), true);
                                                    if (grm != null)
                                                    {
                                                        GrandMapResource refData = GrandMapResourceTable.GrandMapResourcesByKey(grm.relateId);
                                                        ALUGUICommon.setLabelTxt(sldContentTxt, StringUtil.StringBuild(new object[] { SLGLanguageSqlite.instance.GetLanguage(grm.name), "Lv.", grm.level }));
                                                    }
                                                    ALUGUICommon.setLabelTxt(doingTxt, SLGLanguageSqlite.instance.GetLanguage("$Qqueue_collection"));//刷新Item内容
                                                    SetUiStage(1);
                                                }
                                                // Total gathering time is the load weight divided by
                                                // the gather speed. For example, a weight of 600 at
                                                // speed 2 gives 300 seconds, so 75 seconds elapsed
                                                // shows 0.25 and 225 seconds left.
                                                float gatherTime = mwmi.GatherWeight / mwmi.GatherSpeed;//采集总时间
                                                slider.value = gatherTime != 0 ? passSeconds / gatherTime : 0;//刷新进度条
                                                int remainSeconds2 = (int)(gatherTime - passSeconds);//剩余时间
                                                if (remainSeconds2 >= 0)
                                                    ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToFormatStringHMS(remainSeconds2));//刷新时间
                                                break;
                                            case MarchingStatus.Visiting://拜访状态
                                                if (!sldContentIsRefresh)//刷新Item内容
                                                {
                                                    sldContentIsRefresh = true;
                                                    WorldCityInfo wciInfo = null;
                                                    // The visited city is looked up by target id in the
                                                    // world city dictionary. Its level comes from the
                                                    // record's extra data, not from the city entry.
                                                    Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue((int)mwmi.SeverMarchInfo.getTargetId(), out wciInfo);
                                                    if (wciInfo != null)
                                                    {
                                                        ALUGUICommon.setLabelTxt(sldContentTxt, StringUtil.StringBuild(new object[] { SLGLanguageSqlite.instance.GetLanguage(wciInfo.refData.Name), "Lv.", mwmi.SeverMarchInfo.getExtraData() }));//刷新Item内容
                                                    }
                                                    ALUGUICommon.setLabelTxt(doingTxt, teamInfo.GetMarchingStatusString());//刷新Item内容
                                                    SetUiStage(1);
                                                }
                                                // Visits use the fixed total duration from
                                                // GeneralTable. For example, with 60 seconds total
                                                // and 15 elapsed, the slider shows 0.25 and 45
                                                // seconds remain.
                                                slider.value = passSeconds / GeneralTable.Instance.VisitTotalTime;//刷新进度条
                                                int remainSeconds3 = (int)( GeneralTable.Instance.VisitTotalTime - passSeconds);//剩余时间
                                                if (remainSeconds3 >= 0)
                                                    ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToFormatStringHMS(remainSeconds3));//刷新时间
                                                break;
                                            case MarchingStatus.DefendFriend:
                                                // Defending a friend and defending the city are
                                                // drawn the same way as a garrison: a status text
                                                // with the slider hidden after the stage switch.
                                                if (!sldContentIsRefresh)
                                                {
                                                    sldContentIsRefresh = true;
                                                    ALUGUICommon.setLabelTxt(doingTxt, teamInfo.GetMarchingStatusString());//刷新Item内容
                                                    SetUiStage(1);
                                                    ALUGUICommon.setGameObjEnable(slider, false);
                                                }
                                                break;
                                            case MarchingStatus.DefendCity:
                                                if (!sldContentIsRefresh)
                                                {
                                                    sldContentIsRefresh = true;
                                                    ALUGUICommon.setLabelTxt(doingTxt, teamInfo.GetMarchingStatusString());//刷新Item内容
                                                    SetUiStage(1);
                                                    ALUGUICommon.setGameObjEnable(slider, false);
                                                }
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // A list entry without a server record shows the row as an
                                        // open slot.
                                        SetUiStage(2);
                                    }
                                }
                                break;
                        }
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Solider:
                    #region 兵营建筑队列创建
                    if(index == 0)
                    {
                        // Barracks rows use index 0 for the normal barracks and index 1 for the
                        // magic barracks. Each is cast to ArmyBuildingModel, so a missing building
                        // or another model type makes the row locked.
                        ArmyBuildingModel barrcksModel = (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks)) as ArmyBuildingModel;
                        if (barrcksModel != null)
                        {
                            if (barrcksModel.recruiting != null)
                            {
                                ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)barrcksModel.ManageTime));//刷新时间
                                // Both the unit type and the unit count are tracked, so changing
                                // either one while recruiting rewrites the label. Recruiting 50 of
                                // the same unit after 30, for example, redraws it.
                                if (!sldContentIsRefresh | id != barrcksModel.recruiting.actorRefData.Id | soliderCount != barrcksModel.recruiting.soliderNum)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    id = barrcksModel.recruiting.actorRefData.Id;
                                    soliderCount = barrcksModel.recruiting.soliderNum;
                                    using (zstring.Block())
                                        ALUGUICommon.setLabelTxt(sldContentTxt, zstring.Concat(SLGLanguageSqlite.instance.GetLanguage(barrcksModel.recruiting.actorRefData.Name), " ", barrcksModel.recruiting.soliderNum).Intern());//刷新Item内容
                                }
                                // The slider is set on every call, after the label check, while
                                // the time label is set before it.
                                slider.value = barrcksModel.GetManageProgress();
                                SetUiStage(1);
                            }
                            else//兵营建筑队列外
                            {
                                SetUiStage(2);
                            }
                        }
                        else//未解锁
                        {
                            SetUiStage(3);
                        }
                    }else if(index ==1)
                    {
                        ArmyBuildingModel magicBarrcksModel = (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks)) as ArmyBuildingModel;
                        if (magicBarrcksModel != null)
                        {
                            if (magicBarrcksModel.recruiting != null)
                            {
                                ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)magicBarrcksModel.ManageTime));//刷新时间
                                if (!sldContentIsRefresh | id != magicBarrcksModel.recruiting.actorRefData.Id | soliderCount != magicBarrcksModel.recruiting.soliderNum)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    id = magicBarrcksModel.recruiting.actorRefData.Id;
                                    soliderCount = magicBarrcksModel.recruiting.soliderNum;
                                    using (zstring.Block())
                                        ALUGUICommon.setLabelTxt(sldContentTxt, zstring.Concat(SLGLanguageSqlite.instance.GetLanguage(magicBarrcksModel.recruiting.actorRefData.Name), " ", magicBarrcksModel.recruiting.soliderNum).Intern());//刷新Item内容
                                }
                                slider.value = magicBarrcksModel.GetManageProgress();
                                SetUiStage(1);
                            }
                            else//兵营建筑队列外
                            {
                                SetUiStage(2);
                            }
                        }
                        else//未解锁
                        {
                            SetUiStage(3);
                        }
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Guild:
                    #region 联盟
                    // Guild, altar and visit rows set widgets directly instead of calling
                    // SetUiStage. sldContentIsRefresh therefore stays true once their text is
                    // written, and the team button is left as it was.
                    if (Singleton<GuildMgr>.instance.IsGuildMember())
                    {
                        if (index == 0)
                        {
                            int donateTimes = Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.GuildDonate);
                            // Any non-zero daily donation count hides the go button and shows the
                            // doing text. A count of zero shows the button with a count label.
                            if (donateTimes>0)
                            { 
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, false);
                                ALUGUICommon.setGameObjEnable(doingTxt, true);
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, false);
                            }
                            else
                            {
                                if (!sldContentIsRefresh)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    // The donation label always passes the fixed value 1, not a
                                    // count read from state.
                                    ALUGUICommon.setLabelTxt(donateTimesTxt, SLGLanguageSqlite.instance.getLanguage("$Qqueue_Num_donate", 1));//刷新Item内容
                                }
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, true);
                                ALUGUICommon.setGameObjEnable(doingTxt, false);
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                            }
                        }
                        else if (index == 1)
                        {
                            int undoneTaskNum = Singleton<GuildPubMgr>.instance.GetUndonePubTaskNum();
                            // With no undone pub tasks, the row shows the doing text without a
                            // button.
                            if (undoneTaskNum == 0)
                            {
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, false);
                                ALUGUICommon.setGameObjEnable(doingTxt, true);
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, false);
                            }
                            else
                            {
                                // oldTimes holds the previous task count, so the label is
                                // rewritten whenever the count changes. For example, it is redrawn
                                // when 3 undone tasks drop to 2.
                                if (!sldContentIsRefresh| undoneTaskNum!=oldTimes)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    ALUGUICommon.setLabelTxt(donateTimesTxt, SLGLanguageSqlite.instance.getLanguage("$Qqueue_Num_task", undoneTaskNum));//刷新Item内容
                                }
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, true);
                                ALUGUICommon.setGameObjEnable(doingTxt, false);
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                            }
                            // oldTimes is updated on every call for index 1, including when the
                            // count is zero, so going from 0 back to a non-zero count also redraws
                            // the label.
                            oldTimes = undoneTaskNum;
                        }
                    }
                    else
                    {
                        // SetUiStage does not touch donateTimesTxt, so it is hidden here before
                        // the locked layout is applied.
                        ALUGUICommon.setGameObjEnable(donateTimesTxt, false);
                        SetUiStage(3);
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Altar:
                    #region 祭坛
                    BaseBuildingModel altarModel = (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Altar));
                    if (altarModel != null)
                    {
                        if (index == 0)
                        {
                            // The difference runs from now to the stored free-draw time. It stays
                            // positive while that time is still ahead, and it is shown as a
                            // countdown in donateTimesTxt.
                            int oneTime = (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<DrawCardMgr>.instance.normalFreeSecTime, TimeUtil.GetCurrentTimeByClient());
                            if (oneTime>0)
                            {
                                ALUGUICommon.setLabelTxt(donateTimesTxt, TimeUtil.ConvertSecondsToStringByActivity(oneTime));//刷新Item内容
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, false);
                                ALUGUICommon.setGameObjEnable(doingTxt, false);
                            }
                            else
                            {
                                int normalTimes = Singleton<DrawCardMgr>.instance.remainNormalTimes;
                                // When the countdown has run out but no normal draws remain, no
                                // widget is changed, and the row keeps the layout from its last
                                // branch.
                                if (normalTimes>0)
                                {
                                    // oldTimes follows the remaining draw count, so a change in
                                    // that count rewrites the label. The label itself always
                                    // receives the fixed value 1.
                                    if (!sldContentIsRefresh|oldTimes!=normalTimes)//刷新Item内容
                                    {
                                        sldContentIsRefresh = true;
                                        ALUGUICommon.setLabelTxt(donateTimesTxt, SLGLanguageSqlite.instance.getLanguage("$Qqueue_Num_Altar01", 1));//刷新Item内容
                                    }
                                    ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                                    ALUGUICommon.setGameObjEnable(slider, false);
                                    ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                    ALUGUICommon.setGameObjEnable(goToBtn, true);
                                    ALUGUICommon.setGameObjEnable(doingTxt, false);
                                }
                                oldTimes = normalTimes;
                            }
                        }
                        else if (index == 1)
                        {
                            // Index 1 uses the second free-draw time. When that time has passed,
                            // it shows the go button without checking any remaining-draw count.
                            int secondTime = (int)TimeUtil.GetDeltaTimeInSeconds(Singleton<DrawCardMgr>.instance.freeSecTime, TimeUtil.GetCurrentTimeByClient());
                            if (secondTime>0)
                            {
                                ALUGUICommon.setLabelTxt(donateTimesTxt, TimeUtil.ConvertSecondsToStringByActivity(secondTime));//刷新Item内容
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, false);
                                ALUGUICommon.setGameObjEnable(doingTxt, false);
                            }
                            else
                            {
                                if (!sldContentIsRefresh)//刷新Item内容
                                {
                                    sldContentIsRefresh = true;
                                    ALUGUICommon.setLabelTxt(donateTimesTxt, SLGLanguageSqlite.instance.getLanguage("$Qqueue_Num_Altar02", 1));//刷新Item内容
                                }
                                ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                                ALUGUICommon.setGameObjEnable(slider, false);
                                ALUGUICommon.setGameObjEnable(unlockTxt, false);
                                ALUGUICommon.setGameObjEnable(goToBtn, true);
                                ALUGUICommon.setGameObjEnable(doingTxt, false);
                            }
                        }
                    }
                    else
                    {
                        SetUiStage(3);
                    }
                    #endregion
                    break;
                case ShortcutEntryItmeType.Visit:
                    #region 拜访
                    var e = GeneralTable.Instance;
                    // Visits left today are the daily allowance minus the visits already made. For
                    // example, an allowance of 5 with 2 visits made gives 3.
                    int visitTimes = e.VisitDailyTime - Singleton<DailyRefreshMgr>.instance.GetDailyRefreshValue(DailyRefreshValueType.WorldCityVisit);
                    if (visitTimes>0)
                    {
                        // The label is rewritten when the remaining count changes. oldTimes is
                        // stored after the branch, so a change of the count to zero is also
                        // recorded.
                        if (!sldContentIsRefresh | oldTimes != visitTimes)//刷新Item内容
                        {
                            sldContentIsRefresh = true;
                            ALUGUICommon.setLabelTxt(donateTimesTxt, SLGLanguageSqlite.instance.getLanguage("$Qqueue_Num_Visit", visitTimes));//刷新Item内容
                        }
                        ALUGUICommon.setGameObjEnable(donateTimesTxt, true);
                        ALUGUICommon.setGameObjEnable(slider, false);
                        ALUGUICommon.setGameObjEnable(goToBtn, true);
                        ALUGUICommon.setGameObjEnable(doingTxt, false);
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(donateTimesTxt, false);
                        ALUGUICommon.setGameObjEnable(slider, false);
                        ALUGUICommon.setGameObjEnable(goToBtn, false);
                        ALUGUICommon.setGameObjEnable(doingTxt, true);
                    }
                    oldTimes = visitTimes;
                    #endregion
                    break;
                case ShortcutEntryItmeType.Hospital:
                    #region 医院治疗士兵队列创建
                    // The hospital model must be an ArmyBuildingModel. Otherwise the row shows as
                    // locked, the same as when the building is missing.
                    ArmyBuildingModel hospitalModel = (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital)) as ArmyBuildingModel;
                    if (hospitalModel != null)//医院已解锁
                    {   
                        // A hospital that is curing shows the busy layout with the cure count. Any
                        // other state shows the open layout with the wounded count.
                        if (hospitalModel.BuildingState == ArmyBuildingState.Cure)//医院处于治疗状态
                        {
                            ALUGUICommon.setLabelTxt(timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)hospitalModel.ManageTime));//刷新时间
                            int cureNum = hospitalModel.GetCureingAllNum();
                            // The label is rewritten when the count changes or when the row has
                            // just entered stage 1. soliderCount is shared between the cure and
                            // wounded branches.
                            if(!sldContentIsRefresh | soliderCount !=cureNum)
                            {
                                ALUGUICommon.setLabelTxt(sldContentTxt, SLGLanguageSqlite.instance.getLanguage("Treatmenting2",cureNum));//治疗中2
                                soliderCount = cureNum;
                            }
                            slider.value = hospitalModel.GetManageProgress();//刷新进度条
                            // soliderTxt belongs to the wounded view and is hidden while curing.
                            // SetUiStage does not manage it.
                            ALUGUICommon.setGameObjEnable(soliderTxt, false);
                            SetUiStage(1);
                        }
                        else//士兵有伤病
                        {
                            int woundedNum = hospitalModel.GetWoundedAllNum();
                            // The wounded label is redrawn only when the count differs from
                            // soliderCount. Since the cure branch writes the same field, equal
                            // cure and wounded counts skip the redraw.
                            if (soliderCount != woundedNum)
                            {
                                ALUGUICommon.setLabelTxt(soliderTxt, SLGLanguageSqlite.instance.getLanguage("Treatmenting2", woundedNum));//治疗中2
                                ALUGUICommon.setGameObjEnable(soliderTxt, true);
                                soliderCount = woundedNum;
                            }
                            SetUiStage(2);
                        }
                    }
                    else//医院未解锁
                    {
                        SetUiStage(3);
                    }
                    #endregion
                    break;
                default:
                    break;
            }
        }

        //刷新Item状态
        private void SetUiStage(int _stage)
        {
            // Stage 1 shows the team button, slider and doing text. Stage 2 shows the go button.
            // Stage 3 shows the unlock text. Any other value hides all five widgets.
            ALUGUICommon.setGameObjEnable(teamGoToBtn, _stage == 1);
            ALUGUICommon.setGameObjEnable(slider, _stage == 1);
            ALUGUICommon.setGameObjEnable(unlockTxt, _stage == 3);
            ALUGUICommon.setGameObjEnable(goToBtn, _stage == 2);
            ALUGUICommon.setGameObjEnable(doingTxt, _stage == 1);
            // The content flag is tied to the stage. Entering stage 2 or 3 clears it, so the row's
            // text is rebuilt the next time a busy state is drawn.
            sldContentIsRefresh = _stage == 1;
        }
    }
}
