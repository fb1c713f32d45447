/*
 * Decides which game functions are open to the player, records which ones the main screen has
 * already shown as open, and plays a queued fly-in effect when one opens. Init reads the
 * function-open table into checkUnlockList and seeds unlockDisplayList. IsUnlock tests one entry's
 * limit against player, castle, building, tutorial, chapter, terrain, power or activity state, and
 * ShowUnlock walks the tracked entries and tells the main window how to draw each one. Widgets
 * that become open go through AddUnlockTask into unlockList, and a single DisplayUnlockTask plays
 * them one after another, frame by frame, using curUnlockIndex (-1 when idle) and unlockTypeList
 * to keep runs and duplicates apart. ShowUnlock does nothing until Init has run, and StartListen
 * and EndListen pair up to refresh on stage-view updates.
 */
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class UnlockFunctionMgr : Singleton<UnlockFunctionMgr>
    {
        /// <summary>
        /// Function types, stored as int, that the main screen already treats as open. SetDisplay
        /// adds to it without duplicates, and PlayAllUnlock removes from it so the next refresh
        /// checks those types again. ClearData sets it to null, so readers check for null first.
        /// </summary>
        private List<int> unlockDisplayList = new List<int>();
        /// <summary>
        /// Table entries whose State is neither 0 nor 99, walked by ShowUnlock and PlayAllUnlock.
        /// Init builds it only while it is null, so it is rebuilt after Discard sets it back to
        /// null.
        /// </summary>
        private List<RefData.FunctionOpenDoc> checkUnlockList;
        /// <summary>
        /// RectTransform of the current effect, anchored at the bottom-left of its layer, so
        /// anchoredPosition is an offset from that corner.
        /// </summary>
        private RectTransform unlockRect;
        // The unlock effect on show, taken from the effect cache by InitSfxMono.
        private WCGSfxMono unlockSfxMono;
        /// <summary>
        /// Queue of pending animations. curUnlockIndex points at the one playing, and AddUnlockTask
        /// clears the queue only when no run is active.
        /// </summary>
        private List<DisplayUnlockObj> unlockList = new List<DisplayUnlockObj>();
        /// <summary>
        /// Index of the playing item in unlockList, or -1 when no run is active. AddUnlockTask uses
        /// -1 to decide whether to start a new DisplayUnlockTask.
        /// </summary>
        private int curUnlockIndex = -1;
        /// <summary>
        /// Scratch list, refilled on each SpecialActivity check with the activities that are not
        /// daily ones.
        /// </summary>
        private List<ActivityGroup> activityList = new List<ActivityGroup>();
        /// <summary>
        /// Types queued or playing in the current run, so the same type cannot be queued twice.
        /// Each type is removed when its animation finishes, and all of them are dropped if the run
        /// is cut short.
        /// </summary>
        private List<RefData.EnumFunctionType> unlockTypeList = new List<EnumFunctionType>();
        /// <summary>
        /// Cache key of the effect held in unlockSfxMono, built by ALCommon.mergeInt. A value of 0
        /// means there is nothing to hand back to the cache.
        /// </summary>
        private long curSfxID;
        /// <summary>
        /// Set at the end of Init and cleared by Discard and ClearData. ShowUnlock(bool) does
        /// nothing while this is false.
        /// </summary>
        private bool isInit = false;

        /// <summary>
        /// When true, and the tutorial is not hiding the main UI, every tracked function counts as
        /// displayed. Init loads it, and ShowUnlock(true) flips it and saves it.
        /// </summary>
        public bool UnlockAll = false;

        /// <summary>
        /// LocalSave key under which UnlockAll is stored.
        /// </summary>
        private string UnlockAllState = "UnlockAlState";

        /// <summary>
        /// True while a DisplayUnlockTask run is in progress. The task's constructor sets it, and
        /// it is cleared when the run ends or is cut short.
        /// </summary>
        public bool isUnlocking;
        /// <summary>
        /// Guide-task chapter seen at the last refresh. ShowUnlock compares against it to tell the
        /// main window whether the chapter has advanced.
        /// </summary>
        public int curChapterLevel = 0;
        /// <summary>
        /// Handle of the sound started at step 1, kept so a later step 1 can stop it first. It is
        /// -1 after a stop and 0 before any sound has played.
        /// </summary>
        public long sfxAudio = 0L;

        public UnlockFunctionMgr()
        {

        }

        /// <summary>
        /// Resets everything Init built, including checkUnlockList, so the next Init reads the
        /// table again. checkUnlockList is cleared without a null check, so this call belongs after
        /// an Init.
        /// </summary>
        public void Discard()
        {
            unlockDisplayList.Clear();

            checkUnlockList.Clear();
            checkUnlockList = null;

            unlockList.Clear();
            unlockTypeList.Clear();
            curUnlockIndex = -1;
            isInit = false;
        }

        /// <summary>
        /// Loads the saved UnlockAll flag, builds the tracked list on the first call, and marks
        /// every function that is already open as displayed, so ShowUnlock does not animate
        /// functions the player already had. IsUnlock is called with _pop false, so no tips appear
        /// while loading.
        /// </summary>
        public void Init()
        {
            UnlockAll = LocalSave.GetBool(UnlockAllState);
            if (null == checkUnlockList)
            {
                checkUnlockList = new List<RefData.FunctionOpenDoc>();
                for (int i = 0; i < FunctionOpenDocTable.Count; i++)
                {
                    RefData.FunctionOpenDoc functionOpenDoc = FunctionOpenDocTable.FunctionOpenDocs(i);
                    // State 99 entries are checked only here, to seed the display list, and are
                    // never tracked. State 0 entries are skipped entirely.
                    if (99 == functionOpenDoc.State)
                    {
                        if (IsUnlock(functionOpenDoc.FunctionType, false))
                        {
                            SetDisplay(functionOpenDoc.FunctionType);
                        }
                    }
                    else if (0 != functionOpenDoc.State)
                    {
                        checkUnlockList.Add(functionOpenDoc);
                    }
                }
            }

            // Runs on every Init, including when the list was kept, e.g. after ClearData, which
            // nulls unlockDisplayList but leaves checkUnlockList in place.
            foreach (var functionOpenDoc in checkUnlockList)
            {
                if (IsUnlock(functionOpenDoc.FunctionType, false))
                {
                    SetDisplay(functionOpenDoc.FunctionType);
                }
            }

            // Baseline for the chapter-advance check in ShowUnlock.
            curChapterLevel = Singleton<TaskNewMgr>.instance.curGuideTaskChapter;

            isInit = true;
        }

        /// <summary>
        /// Raw LimitLevel of the type's table row, i.e. the value that the matching IsUnlock case
        /// compares against.
        /// </summary>
        public int GetLimitLevel(EnumFunctionType _type)
        {
            RefData.FunctionOpenDoc functionOpenDoc = FunctionOpenDocTable.FunctionOpenDocsByKey((sbyte)_type);
            return functionOpenDoc.LimitLevel;
        }

        /// <summary>
        /// Answers whether a function is open right now. Types missing from the table count as
        /// open. _pop is passed to the level, castle, building and activity checks so they can show
        /// a tip on failure. Some paths also mark the type as displayed through SetDisplay as a
        /// side effect.
        /// </summary>
        public bool IsUnlock(EnumFunctionType _type, bool _pop = false)
        {
            bool unlocked = true;
            if (!FunctionOpenDocTable.ContainsKey((sbyte)_type))
            {
                return true;
            }

            RefData.FunctionOpenDoc functionOpenDoc = FunctionOpenDocTable.FunctionOpenDocsByKey((sbyte)_type);
            // While the tutorial hides the main UI, only tutorial-limited functions can pass.
            if (Singleton<TutorialMgr>.instance.hideMainUI)
            {
                if (functionOpenDoc.LimitType != EnumLimitType.Tutorial)
                {
                    return false;
                }
            }
            // With the tutorial switched off, tutorial-limited functions are open and count as
            // displayed at once, with no animation.
            if (!Singleton<TutorialMgr>.instance.tutorialToggle)
            {
                if (functionOpenDoc.LimitType == EnumLimitType.Tutorial)
                {
                    SetDisplay(_type);
                    return true;
                }
            }

            // These two types also need a live source before the table limit is checked: at least
            // one activity that is not daily, or a road-to-conquest task in the main window.
            if (_type == EnumFunctionType.SpecialActivity)
            {
                activityList.Clear();

                foreach (var act in Singleton<ActivityMgr>.instance.activityDic)
                {
                    if (act.Value.refActivity.IsDailyActivity)
                    {
                        continue;
                    }
                    activityList.Add(act.Value);
                }

                if (activityList.Count == 0)
                {
                    return false;
                }
            }
            else if (_type == EnumFunctionType.RoadTodConquest)
            {
                if (!SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.HasRoadToConquestTask())
                {
                    return false;
                }
            }

            switch (functionOpenDoc.LimitType)
            {
                case EnumLimitType.Player:
                    {
                        unlocked = Singleton<CharacterMgr>.instance.CheckConsumeLevel(functionOpenDoc.LimitLevel, _pop);
                    }
                    break;

                case EnumLimitType.Castle:
                    {
                        unlocked = Singleton<CharacterMgr>.instance.CheckConsumeCastleLevel(functionOpenDoc.LimitLevel, _pop);
                    }
                    break;

                case EnumLimitType.Building:
                    {
                        // For Building limits, LimitLevel holds the building's table id. The same
                        // id is used to look up the building's name for the tip.
                        unlocked = Singleton<CityBuildModel>.instance.IsHaveBuildingByRefdataId(functionOpenDoc.LimitLevel);
                        if (!unlocked)
                        {
                            if (_pop)
                            {
                                string tName = SLGLanguageSqlite.instance.GetLanguage(RefData.BuildingInfoTable.BuildingInfosByKey(functionOpenDoc.LimitLevel).BuildingName);
                                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("NeedBuildingConstruction", tName));
                            }
                        }
                    }
                    break;
                case EnumLimitType.Tutorial:
                    {
                        unlocked = Singleton<TutorialMgr>.instance.GetTutorialInfo(functionOpenDoc.LimitLevel);
                    }
                    break;
                case EnumLimitType.Chapter:
                    {
                        // LimitLevel packs chapter*100 plus a flag. For example, 305 is chapter 3
                        // with a nonzero remainder, so it opens in chapter 3 only once the guide
                        // reward has been received. 300 is chapter 3 with remainder 0, so it opens
                        // in chapter 3 only while that reward has not been received. Any later
                        // chapter opens both.
                        int chapter = functionOpenDoc.LimitLevel / 100;
                        bool task = 0 != functionOpenDoc.LimitLevel % 100;
                        bool rewardReceived = TaskStatusType.Recieved == Singleton<TaskNewMgr>.instance.recGuideTaskReward;
                        task = task ? rewardReceived : !rewardReceived;
                        unlocked = (Singleton<TaskNewMgr>.instance.curGuideTaskChapter == chapter && task) || Singleton<TaskNewMgr>.instance.curGuideTaskChapter > chapter;
                    }
                    break;
                case EnumLimitType.Terrain:
                    {
                        // Opens once the number of unlocked terrains reaches LimitLevel.
                        unlocked = Singleton<CityMapModel>.instance.GetUnlockTerrainsNum() >= functionOpenDoc.LimitLevel;
                    }
                    break;
                case EnumLimitType.Power:
                    {
                        unlocked = Singleton<CharacterMgr>.instance.Power >= functionOpenDoc.LimitLevel;
                    }
                    break;
                case EnumLimitType.Activity:
                    {
                        // Activity limits do not use their own LimitLevel. They test the castle
                        // level that the Summon row requires, and a failure returns false at once,
                        // skipping the steps below.
                        var functionOpenDocItem = FunctionOpenDocTable.FunctionOpenDocsByKey((sbyte)EnumFunctionType.Summon);
                        var ret = Singleton<CharacterMgr>.instance.CheckConsumeCastleLevel(functionOpenDocItem.LimitLevel, _pop);
                        if (!ret)
                        {
                            if (_pop)
                            {

                                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance
                                    .showTextInfo(
                                        SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_1"));
                            }
                            return false;
                        }
                    }
                    break;
            }

            // State 2 entries are marked displayed as soon as they pass, so they appear open
            // without the fly-in animation.
            if (unlocked && functionOpenDoc.State == 2)
            {
                SetDisplay(_type);
            }

            // For activity entry types the result is replaced by IsUnlockActivity, so once the
            // early returns above are passed, their answer comes from the activity's time window
            // and not from the limit switch.
            switch (_type)
            {
                case EnumFunctionType.ActivityInfernal:
                case EnumFunctionType.ActivitySingle:
                case EnumFunctionType.ActivityHunt:
                case EnumFunctionType.ActivityResource:
                case EnumFunctionType.ActivityVisit:
                case EnumFunctionType.ActivityPubTask:
                case EnumFunctionType.ActivityMerit:
                case EnumFunctionType.ActivityAltar:
                case EnumFunctionType.ActivityFestivalExchange:
                case EnumFunctionType.ActivityFestivalShop:
                    {
                        unlocked = IsUnlockActivity(_type, _pop);
                    }
                    break;
            }

            return unlocked;
        }

        /// <summary>
        /// Maps the function type to an activity type and looks that activity up in ActivityMgr. It
        /// passes only while the client clock lies between beginTime and endTime. A missing
        /// activity and a time outside the window both return false, with the same tip when _pop is
        /// set.
        /// </summary>
        public bool IsUnlockActivity(EnumFunctionType _type, bool _pop = false)
        {
            var flag = true;
            var currentTime = TimeUtil.GetCurrentTimeByClient();
            // Stays 0 for types not covered by the switch, so the lookup then uses key 0.
            int activityType = 0;
            ActivityGroup ag = null;
            switch (_type)
            {
                case EnumFunctionType.ActivityInfernal:
                    {
                        activityType = (int)RefData.EnumActivityType.Infernal;
                    }
                    break;
                case EnumFunctionType.ActivitySingle:
                    {
                        activityType = (int)RefData.EnumActivityType.Single;
                    }
                    break;
                case EnumFunctionType.ActivityHunt:
                    {
                        activityType = (int)RefData.EnumActivityType.Hunt;
                    }
                    break;
                case EnumFunctionType.ActivityResource:
                    {
                        activityType = (int)RefData.EnumActivityType.Resource;
                    }
                    break;
                case EnumFunctionType.ActivityVisit:
                    {
                        activityType = (int)RefData.EnumActivityType.Visit;
                    }
                    break;
                case EnumFunctionType.ActivityPubTask:
                    {
                        activityType = (int)RefData.EnumActivityType.PubTask;
                    }
                    break;
                case EnumFunctionType.ActivityMerit:
                    {
                        activityType = (int)RefData.EnumActivityType.Merit;
                    }
                    break;
                case EnumFunctionType.ActivityAltar:
                    {
                        activityType = (int)RefData.EnumActivityType.Altar;
                    }
                    break;
                case EnumFunctionType.ActivityFestivalExchange:
                    {
                        activityType = (int)RefData.EnumActivityType.FestivalExchange;
                    }
                    break;
                case EnumFunctionType.ActivityFestivalShop:
                    {
                        activityType = (int)RefData.EnumActivityType.FestivalShop;
                    }
                    break;
            }
            if (Singleton<ActivityMgr>.instance.activityDic.ContainsKey(activityType))
            {
                ag = Singleton<ActivityMgr>.instance.activityDic[activityType];
                // Both bounds are inclusive: a currentTime equal to beginTime or endTime still
                // passes.
                if (currentTime < ag.beginTime || currentTime > ag.endTime)
                {
                    if (_pop)
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_1"));
                    }
                    return false;
                }
            }
            else
            {
                if (_pop)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_1"));
                }
                return false;
            }

            return flag;
        }

        /// <summary>
        /// Whether the main screen has already shown this type as open. UnlockAll forces true
        /// unless the tutorial hides the main UI.
        /// </summary>
        public bool GetHadDisplay(EnumFunctionType _type)
        {
            if(UnlockAll && !Singleton<TutorialMgr>.instance.hideMainUI)
            {
                return true;
            }
            return unlockDisplayList != null && unlockDisplayList.Contains((int)_type);
        }

        /// <summary>
        /// Adds the type only once, recreating the list if ClearData set it to null.
        /// </summary>
        public void SetDisplay(EnumFunctionType _type)
        {
            if (null == unlockDisplayList)
            {
                unlockDisplayList = new List<int>();
            }

            if (!unlockDisplayList.Contains((int)_type))
            {
                unlockDisplayList.Add((int)_type);
            }
        }

        /// <summary>
        /// Replays the unlock display for tracked entries in table order. A count of -1 does all of
        /// them; otherwise only the first count entries are handled, e.g. count 2 handles entries
        /// one and two and skips the rest. Each handled type is dropped from the display list and
        /// shown with the third argument set to true.
        /// </summary>
        public void PlayAllUnlock(int count = -1)
        {
            int index = 0;
            foreach (var item in checkUnlockList)
            {
                // The effect is suppressed while the tutorial hides the main UI, and always for
                // the basic functions listed below.
                bool showFx = !Singleton<TutorialMgr>.instance.hideMainUI;
                switch (item.FunctionType)
                {
                    case EnumFunctionType.BuildingShop:
                    case EnumFunctionType.Dungeon:
                    case EnumFunctionType.Hero:
                    case EnumFunctionType.GuideTask:
                    case EnumFunctionType.Backpack:
                    case EnumFunctionType.Team:
                        {
                            showFx = false;
                        }
                        break;
                }

                // Incremented before the test, so index is 1-based when compared with count.
                index++;

                if (-1 == count || index <= count)
                {
                    unlockDisplayList.Remove((int)item.FunctionType);
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.DisplayUnlock(item.FunctionType, showFx, true);
                }
            }
        }

        /// <summary>
        /// Returns the current effect to the cache under curSfxID. With curSfxID at 0 the reference
        /// is kept, and InitSfxMono then reuses that object instead of taking a new one.
        /// </summary>
        private void ClearSfxMono()
        {
            if (null != unlockSfxMono)
            {
                if (0 != curSfxID)
                {
                    Singleton<ManekiMgr>.instance.AddToCache(curSfxID, unlockSfxMono);
                    unlockSfxMono = null;
                }
            }
        }

        /// <summary>
        /// Shows the effect for one animation step. Index 1 to 4 picks effect 114+index in group
        /// 6000 from the cache, after the previous effect has been handed back. The effect is
        /// placed on the NOTICE layer at the origin, and only step 1 starts the sound.
        /// </summary>
        public void InitSfxMono(int index = 1)
        {
            ClearSfxMono();

            if (null == unlockSfxMono)
            {
                unlockSfxMono = Singleton<ManekiMgr>.instance.popCacheGo(6000, 114 + index, 1);
                // This is the key that ClearSfxMono later uses to hand the object back, so it goes
                // back under the same key it was taken with.
                curSfxID = ALCommon.mergeInt(6000, 114 + index);

                unlockSfxMono.transform.SetParent(Singleton<WCGGame>.instance.mainCamera.getLayerTransform(EALUIWndLayer.NOTICE));
                unlockRect = unlockSfxMono.AddMissingComponent<RectTransform>();
                // Zero anchors make anchoredPosition measure from the layer's bottom-left corner.
                // This matches the half-size centre point that ShowUnlock uses as a start.
                unlockRect.anchorMin = Vector2.zero;
                unlockRect.anchorMax = Vector2.zero;
                unlockRect.localScale = Vector3.one;
                unlockSfxMono.transform.localPosition = Vector3.zero;

                if (1 == index)
                {
                    // Stops the sound left over from an earlier step 1 so two copies do not
                    // overlap.
                    if (sfxAudio > 0)
                    {
                        Singleton<PlayAudioMgr>.instance.stopClip(sfxAudio);
                        sfxAudio = -1;
                    }

                    sfxAudio = Singleton<PlayAudioMgr>.instance.playOneShotClip(20124);
                }
            }
        }

        /// <summary>
        /// Moves the effect. unlockRect must already have been set by InitSfxMono.
        /// </summary>
        public void RefreshUnlockSfx(Vector2 _vec)
        {
            unlockRect.anchoredPosition = _vec;
        }

        /// <summary>
        /// Offsets a point by half the effect's size, e.g. (200,100) with a 100x60 rect gives
        /// (150,70).
        /// </summary>
        public Vector2 GetDelatVec(Vector2 _vec)
        {
            return _vec - unlockRect.rect.size / 2;
        }

        /// <summary>
        /// Does nothing when no effect is held.
        /// </summary>
        public void RefreshUnlockSfxState(bool _show)
        {
            if (null != unlockSfxMono)
            {
                unlockSfxMono.gameObject.setGameObjEnable(_show);
            }
        }

        /// <summary>
        /// Registers UpdateWindow for stage-view updates. EndListen removes the same delegate.
        /// </summary>
        public void StartListen()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_STAGE_VIEW, UpdateWindow);
        }

        public void EndListen()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_STAGE_VIEW, UpdateWindow);
        }

        /// <summary>
        /// Refreshes only when the main window's UI name equals the top of the UI context stack,
        /// meaning no other UI is open above it.
        /// </summary>
        private void UpdateWindow(object _obj)
        {
            var isMain =
                string.Compare(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName,
                    SlgUIMgr.instance.UiContext.Peek()) == 0;
            if (isMain)
            {
                ShowUnlock();
            }
        }

        /// <summary>
        /// Redraws every tracked function on the main window. With _showAll set, it first flips
        /// UnlockAll and saves it. Any exception inside the try block ends the refresh with no
        /// message.
        /// </summary>
        public void ShowUnlock(bool _showAll = false)
        {
            if (!isInit)
            {
                return;
            }

            if (_showAll)
            {
                UnlockAll = !UnlockAll;
                Debug.Log("当前解锁状态为： "+UnlockAll);
                LocalSave.SetBool(UnlockAllState,UnlockAll);
            }

            try
            {
                // Nothing is drawn unless the main window exists and is active.
                if (null == SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance
                || null == SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd
                || !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.gameObject.activeSelf)
                {
                    return;
                }

                // Passes true when the guide chapter has moved past the stored one since the last
                // refresh. The stored value is updated right after, so each advance is reported
                // only once.
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.DisplayChapterUnlock(curChapterLevel < Singleton<TaskNewMgr>.instance.curGuideTaskChapter);

                curChapterLevel = Singleton<TaskNewMgr>.instance.curGuideTaskChapter;
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshAnimMainSample();

                foreach (var checkItem in checkUnlockList)
                {
                    bool showFx = !Singleton<TutorialMgr>.instance.hideMainUI;
                    // With UnlockAll on, every entry is drawn using DisplayUnlock's default for
                    // the open flag.
                    if (UnlockAll && !Singleton<TutorialMgr>.instance.hideMainUI)
                    {
                        SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.DisplayUnlock(checkItem.FunctionType, showFx);
                    }
                    else
                    {
                        bool hadDis = GetHadDisplay(checkItem.FunctionType);
                        // These two types can close again when their activity or task goes away,
                        // so they are checked on every refresh. Other types are checked only until
                        // they have been displayed.
                        if (checkItem.FunctionType == EnumFunctionType.SpecialActivity ||
                            checkItem.FunctionType == EnumFunctionType.RoadTodConquest ||
                            !hadDis)
                        {
                            hadDis = IsUnlock(checkItem.FunctionType);
                            
                        }

                        SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.DisplayUnlock(checkItem.FunctionType, showFx, hadDis);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Decides how a single widget looks. When the function is open, it queues the fly-in with
        /// a callback that restores the widget at the end. When it is closed, it grays or disables
        /// the widget at once. Manual uses the gray-image style and is marked displayed when open.
        /// </summary>
        public void ShowUnlock(EnumFunctionType _type, GameObject _go)
        {
            var unlocked = IsUnlock(_type);
            bool isButton = false;
            bool isGrayImage = false;
            switch (_type)
            {
                case EnumFunctionType.Manual:
                    {
                        isGrayImage = true;
                        if (unlocked)
                        {
                            SetDisplay(EnumFunctionType.Manual);
                        }
                    }
                    break;
            }

            if (unlocked)
            {
                // Runs at step 4 of the animation, when the effect reaches the widget.
                var callback = new System.Action(() =>
                {
                    if (isGrayImage)
                    {
                        var grayImg=_go.GetComponent<Image>();
                        if(null!=grayImg)
                        {
                            SLGGameCommonInfo.disgrayImage(grayImg);
                        }
                    }
                    else if (isButton)
                    {
                        _go.setButtonEnable();
                    }
                    else
                    {
                        _go.setGameObjEnable();
                    }
                });
                // Centre of the UI root in bottom-left-anchored units, matching the effect's zero
                // anchors.
                Vector3 to = _AALMonoMain.instance.uiRootRectTrans.rect.size / 2;
                Vector3 from = TransitionUtil.GetScreenPoint(_go.transform.position, true);

                // Shifts the point from the pivot to the rect centre, e.g. a pivot of (0,0) and a
                // size of 100x40 add (50,20). A centred pivot adds nothing.
                var rt = _go.GetComponent<RectTransform>();
                if (null != rt)
                {
                    from = new Vector3(
                        from.x+(0.5f-rt.pivot.x)*rt.rect.width,
                        from.y+(0.5f-rt.pivot.y)*rt.rect.height,
                        from.z);
                }

                // The arguments are passed as to, then from, into the _from and _to slots. The
                // queued item therefore starts at the screen centre and ends at the widget.
                AddUnlockTask(_type, _go, to, from, callback);
            }
            else
            {
                if(isGrayImage)
                {
                    var grayImg = _go.GetComponent<Image>();
                    if (null != grayImg)
                    {
                        SLGGameCommonInfo.grayImage(grayImg);
                    }
                }
                else if (isButton)
                {
                    _go.setButtonDisable();
                }
                else
                {
                    _go.setGameObjDisable();
                }
            }
        }

        /// <summary>
        /// Drops the display list and the queue and marks the manager as not initialised.
        /// checkUnlockList is kept, so the next Init reuses it, and unlockTypeList is left as it
        /// is.
        /// </summary>
        public void ClearData()
        {
            if (null != unlockDisplayList)
            {
                unlockDisplayList.Clear();
                unlockDisplayList = null;
            }

            if (null != unlockList)
            {
                unlockList.Clear();
                unlockList = null;
            }

            curUnlockIndex = -1;
            isInit = false;
        }

        /// <summary>
        /// Queues one fly-in. It skips types already displayed, unless _special is set, and types
        /// already queued. If no run is active, it clears the old queue and starts a
        /// DisplayUnlockTask, which picks up item 0. Otherwise the item is appended and plays after
        /// the current ones.
        /// </summary>
        public void AddUnlockTask(EnumFunctionType _type, GameObject _go, Vector3 _from, Vector3 _to, System.Action _finishAction, bool _special = false)
        {
            if (!_special && GetHadDisplay(_type))
            {
                return;
            }

            if (unlockTypeList.Contains(_type))
            {
                return;
            }
            unlockTypeList.Add(_type);

            if (null == unlockList)
            {
                unlockList = new List<DisplayUnlockObj>();
            }

            // -1 means idle, so the old items are no longer needed for indexing and can be
            // cleared.
            bool start = -1 == curUnlockIndex;
            if (start)
            {
                unlockList.Clear();
            }

            // Added before the task is created, because the task's constructor reads
            // unlockList[0].
            unlockList.Add(new DisplayUnlockObj(_type, _go, _from, _to, _finishAction));
            if (start)
            {
                ALMonoTaskMgr.instance.addMonoTask(new DisplayUnlockTask());
            }
        }

        partial class DisplayUnlockObj
        {
            /// <summary>
            /// One queued animation: the function type, the widget that is enabled at step 4, the
            /// effect's path in bottom-left-anchored units, and a callback that runs once.
            /// </summary>
            public EnumFunctionType type;
            public GameObject go;
            public Vector3 from;
            public Vector3 to;
            public System.Action finishAction;

            public DisplayUnlockObj(EnumFunctionType _type, GameObject _go, Vector3 _from, Vector3 _to, System.Action _finishAction = null)
            {
                type = _type;
                go = _go;
                from = _from;
                to = _to;
                finishAction = _finishAction;
            }
        }

        /// <summary>
        /// Plays the queue one item at a time, in four steps per item. Step 1 shows effect 1 for
        /// 1.5 s with the unlock window open, step 2 shows effect 2 for 0.5 s, step 3 flies effect
        /// 3 from from to to over limitTime, and step 4 shows effect 4 for 0.5 s after the widget
        /// is enabled. ALMonoTaskMgr calls deal, and deal adds itself back every frame until the
        /// queue ends.
        /// </summary>
        protected class DisplayUnlockTask : _IALBaseMonoTask
        {
            DisplayUnlockObj unlockObj;
            bool hasTask = false;
            /// <summary>
            /// Set once this run has hidden the tutorial window, so the window is shown again only
            /// if this run hid it.
            /// </summary>
            bool hadHideTutorial = false;

            /// <summary>
            /// Current step of the item, from 1 to 4.
            /// </summary>
            int step = 0;

            /// <summary>
            /// minSpeed and limitTime set the length of step 3. stepLimitTime is the length of the
            /// current step.
            /// </summary>
            float minSpeed;
            float limitTime;
            float stepLimitTime;

            /// <summary>
            /// Seconds spent in the current step, measured in unscaled time.
            /// </summary>
            float _m_fProcessTime = 0;

            public DisplayUnlockTask()
            {
                hasTask = false;
                _m_fProcessTime = 0;

                // A run starts only when items exist and no run is active, and it takes item 0.
                if (null!=Singleton<UnlockFunctionMgr>.instance.unlockList && Singleton<UnlockFunctionMgr>.instance.unlockList.Count > 0 && -1 == Singleton<UnlockFunctionMgr>.instance.curUnlockIndex)
                {
                    step = 1;
                    stepLimitTime = 1.5f;

                    Singleton<UnlockFunctionMgr>.instance.curUnlockIndex = 0;
                    unlockObj = Singleton<UnlockFunctionMgr>.instance.unlockList[0];
                    hasTask = true;


                    // minSpeed is the speed that covers the start point's distance from the origin
                    // in 0.5 s, and limitTime is the flight time at that speed. For example, a
                    // start at (300,400) gives 500/0.5 = 1000 per second, so a 600-long path takes
                    // 0.6 s.
                    minSpeed = Mathf.Sqrt(unlockObj.from.x * unlockObj.from.x + unlockObj.from.y * unlockObj.from.y) / 0.5f;
                    limitTime = Singleton<WorldMapResource>.instance.GetDistance(unlockObj.from, unlockObj.to) / minSpeed;



                    Singleton<UnlockFunctionMgr>.instance.InitSfxMono(step);

                    // Closes any addition UI before the unlock window appears.
                    SlgUIMgr.instance.PopAdditionUI();
                    SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.showWnd();
                    SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.RefreshFunc(unlockObj.type);
                }

                // Set even when no item was taken, because it sits outside the if.
                Singleton<UnlockFunctionMgr>.instance.isUnlocking = true;
            }

            /// <summary>
            /// Advances the run by one frame. The widget must still exist; if it has been
            /// destroyed, the else branch ends the whole run.
            /// </summary>
            public void deal()
            {
                if (hasTask && null != unlockObj && null != unlockObj.go)
                {
                    if(Singleton<WCGGame>.instance.isInTutorial)
                    {
                        if (!hadHideTutorial)
                        {
                            hadHideTutorial = true;
                            Singleton<TutorialMgr>.instance.HideTutorialWnd();
                        }
                    }

                    // The blank mask is switched on every frame, so it stays on for the whole run.
                    SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.wnd.gameObject.setGameObjEnable(true);
                    // Unscaled time keeps the animation's pace when Time.timeScale is changed,
                    // including when it is zero.
                    _m_fProcessTime += Time.unscaledDeltaTime;
                    Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfxState(true);
                    if (_m_fProcessTime < stepLimitTime)
                    {
                        if (3 == step)
                        {
                            // t = time/limitTime approaches 1 as step 3 ends, because
                            // stepLimitTime equals limitTime during that step.
                            Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfx(Vector3.Lerp(unlockObj.from, unlockObj.to, _m_fProcessTime / limitTime));
                        }
                        ALMonoTaskMgr.instance.addNextFrameTask(this);

                    }
                    else if (step < 4)
                    {
                        // After step 1's 1.5 s, steps 2 and 4 last 0.5 s each, and step 3 lasts
                        // limitTime.
                        step++;
                        _m_fProcessTime = 0;

                        if (3 == step)
                        {
                            stepLimitTime = limitTime;
                        }
                        else
                        {
                            stepLimitTime = 0.5f;
                        }

                        Singleton<UnlockFunctionMgr>.instance.InitSfxMono(step);

                        if (2 == step)
                        {
                            SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.hideWnd();
                        }
                        else if (4 == step)
                        {
                            // Enables the widget and runs its callback once. The callback is then
                            // cleared so a later frame cannot run it again.
                            unlockObj.go.setGameObjEnable();
                            if (null != unlockObj.finishAction)
                            {
                                unlockObj.finishAction();
                                unlockObj.finishAction = null;
                            }
                            // Pins the effect to the end point, since the last frame of the lerp
                            // can stop short of t = 1.
                            Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfx(unlockObj.to);
                        }
                        ALMonoTaskMgr.instance.addNextFrameTask(this);
                    }
                    else
                    {
                        // Item finished: hide the effect, move to the next index, mark the type
                        // displayed and free it in unlockTypeList.
                        Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfx(unlockObj.to);
                        Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfxState(false);
                        Singleton<UnlockFunctionMgr>.instance.curUnlockIndex++;
                        Singleton<UnlockFunctionMgr>.instance.SetDisplay(unlockObj.type);
                        Singleton<UnlockFunctionMgr>.instance.unlockTypeList.Remove(unlockObj.type);

                        // Items that AddUnlockTask appended during the run are found here and
                        // played next.
                        if (null!=Singleton<UnlockFunctionMgr>.instance.unlockList && Singleton<UnlockFunctionMgr>.instance.unlockList.Count > Singleton<UnlockFunctionMgr>.instance.curUnlockIndex)
                        {
                            step = 1;
                            stepLimitTime = 1.5f;

                            unlockObj = Singleton<UnlockFunctionMgr>.instance.unlockList[Singleton<UnlockFunctionMgr>.instance.curUnlockIndex];
                            hasTask = true;
                            _m_fProcessTime = 0;

                            minSpeed = Mathf.Sqrt(unlockObj.from.x * unlockObj.from.x + unlockObj.from.y * unlockObj.from.y) / 0.5f;
                            limitTime = Singleton<WorldMapResource>.instance.GetDistance(unlockObj.from, unlockObj.to) / minSpeed;

                            Singleton<UnlockFunctionMgr>.instance.InitSfxMono(step);

                            SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.showWnd();
                            SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.RefreshFunc(unlockObj.type);
                            ALMonoTaskMgr.instance.addNextFrameTask(this);
                        }
                        else
                        {
                            // Queue done: remove the mask, restore the tutorial window if this run
                            // hid it, and go idle so the next AddUnlockTask starts a new run.
                            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.wnd.gameObject.setGameObjEnable(false);

                            if(hadHideTutorial)
                            {
                                Singleton<TutorialMgr>.instance.ShowTutorialWnd();
                            }

                            Singleton<UnlockFunctionMgr>.instance.curUnlockIndex = -1;
                            hasTask = false;

                            Singleton<UnlockFunctionMgr>.instance.isUnlocking = false;
                        }
                    }
                }
                else if (hasTask)
                {
                    // The target was destroyed mid-run, so the run ends here and the queue goes
                    // back to idle.
                    Singleton<UnlockFunctionMgr>.instance.RefreshUnlockSfxState(false);
                    SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>.instance.hideWnd();
                    SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.wnd.gameObject.setGameObjEnable(false);

                    if (hadHideTutorial)
                    {
                        Singleton<TutorialMgr>.instance.ShowTutorialWnd();
                    }

                    // Drops every queued type so later calls can queue them again. unlockList is
                    // cleared when the next run starts.
                    Singleton<UnlockFunctionMgr>.instance.unlockTypeList.Clear();
                    Singleton<UnlockFunctionMgr>.instance.curUnlockIndex = -1;
                    hasTask = false;

                    Singleton<UnlockFunctionMgr>.instance.isUnlocking = false;
                }
            }
        }
    }
}
