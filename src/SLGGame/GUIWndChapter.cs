/*
 * Shows the chapter map for the Normal and Elite dungeon types: one sub-chapter item per row of
 * ChapterDocTable for each type, plus one shared pool of level items that is refilled with the
 * stages of whichever chapter is current. The OpenWndByReward, OpenLatestWnd and OpenWndByLevelID
 * entry points set adventureType and the 0-based curChapterIndex, raise initView and call showWnd;
 * _onShowWnd then refreshes the map. RefreshWnd is the central redraw: it sets the arrows and
 * their red dots, the level items, the star slider and the reward boxes. Box states and red dots
 * come from LevelMgr.levelStarStatusDic, keyed by chapter id and dungeon type. recordChapterIndex
 * keeps the chapter across a hide and a later plain show.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndChapter : SLGBasicUIWnd<GUIWndChapter, GUIMonoChapter>
    {
        /// <summary>
        /// Only the chapter lists and reward lists are created here. The level pool _m_lItemWndList
        /// is created in _onWndInitDone, so level methods depend on init having run. The default
        /// type is Normal.
        /// </summary>
        public GUIWndChapter()
            : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _m_lNormalItemWndList = new List<GUIWndSubChapter>();
            _m_lEliteItemWndList = new List<GUIWndSubChapter>();
            adventureType = EnumDungeonsType.Normal;
            rewardBoxList = new List<RewardBox>();
            wndRewardBoxList = new List<GUIWndRewardBoxItem>();
        }
        #region 动态计算公式
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoChapter.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoChapter.objName;
            }
        }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        #endregion
        /// <summary>
        /// Exposes the 0-based index, so chapter id = ChapterIndex + 1 wherever ChapterDocsByKey is
        /// used.
        /// </summary>
        public int ChapterIndex { get { return curChapterIndex; } }
        /// <summary>
        /// Clones the level prefab without a parent. SetCurChapterLevelInfo passes the parent
        /// transform through SetData right after.
        /// </summary>
        GUIWndSubLevel addItemWnd()
        {
            GUIMonoSubLevel mono = GameObject.Instantiate(wnd.monoLevel);
            var item = new GUIWndSubLevel(mono);
            item.showWnd();
            return item;
        }
        #region 生命周期
        protected override void _onWndInitDone()
        {
            // A fresh level pool on each init. _onDiscard sets it to null, so a discarded window
            // must be initialised again before any refresh.
            _m_lItemWndList = new List<GUIWndSubLevel>();

            // Box item i and RewardBox i are paired by index, and i is also the reward slot later
            // passed to ChapterNormalReward/ChapterHeroReward and to the status list.
            // RefreshStarsLevelReward relies on both lists having the same count.
            if (wnd.monoRewardBoxItemList != null)
            {
                wndRewardBoxList.Clear();
                rewardBoxList.Clear();
                for (int i = 0; i < wnd.monoRewardBoxItemList.Count; i++)
                {
                    var item = new GUIWndRewardBoxItem(wnd.monoRewardBoxItemList[i], i);

                    item._m_dClickItemDelegate = OnClickRewardBox;
                    wndRewardBoxList.Add(item);
                    var reward = new RewardBox();
                    rewardBoxList.Add(reward);
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnNormal, OnClickNormal);
            ALUGUICommon.combineBtnClick(wnd.btnElite, OnClickElite);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, OnClickSwitchLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, OnClickSwitchRight);
            ALUGUICommon.combineBtnClick(wnd.btnReward, OnClickReward);
            ALUGUICommon.combineBtnClick(wnd.btnViewReward, OnClickViewReward);
            ALUGUICommon.combineBtnClick(wnd.btnCancelViewReward, OnClickCancelViewReward);

            // The mask state matches the default Normal type until RefreshBgSwitch runs on the
            // first type change.
            ALUGUICommon.setGameObjEnable(wnd.goNormalMask);
            ALUGUICommon.setGameObjDisable(wnd.goEliteMask);
            // Every chapter item of both types is built once here, before the first show. Later
            // refreshes only show, hide and fill them.
            InitChapterView();
        }
        protected override void _onShowWnd()
        {
            // initView means an Open* method has already chosen curChapterIndex, so it is kept.
            // Any other show restores the index saved in _onHideWnd.
            if (initView == true)
            {
                initView = false;
            }
            else
            {
                curChapterIndex = recordChapterIndex;
            }

            RefreshChapterView();
            RefreshWnd();
            RefreshBgSwitch();
            // Registered on show and removed on hide, so reward-box updates only redraw while the
            // window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GET_CHAPTER_REWARDS, OnUpdateGetReward);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GET_CHAPTER_REWARDS, OnUpdateGetReward);
            recordChapterIndex = curChapterIndex;
        }
        protected override void _onReset() { }

        /// <summary>
        /// Discards every sub-window and nulls its slot before clearing. The chapter index is saved
        /// so a later show can restore it.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < _m_lNormalItemWndList.Count; i++)
            {
                _m_lNormalItemWndList[i].discard();
                _m_lNormalItemWndList[i] = null;
            }
            _m_lNormalItemWndList.Clear();

            for (int i = 0; i < _m_lEliteItemWndList.Count; i++)
            {
                _m_lEliteItemWndList[i].discard();
                _m_lEliteItemWndList[i] = null;
            }
            _m_lEliteItemWndList.Clear();

            for (int i = 0; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].discard();
                _m_lItemWndList[i] = null;
            }
            _m_lItemWndList.Clear();

            for (int i = 0; i < wndRewardBoxList.Count; i++)
            {
                wndRewardBoxList[i].discard();
                wndRewardBoxList[i] = null;
            }
            wndRewardBoxList.Clear();

            _m_lItemWndList.Clear();
            _m_lItemWndList = null;
            recordChapterIndex = curChapterIndex;
        }
        #endregion

        #region  UI响应
        void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        void OnClickNormal(GameObject _go)
        {
            RefreshWnd(EnumDungeonsType.Normal);
            RefreshBgSwitch();
        }

        /// <summary>
        /// A SceneProgress of -1 for Elite blocks the switch: a locked tip is shown and the type,
        /// masks and chapter stay unchanged.
        /// </summary>
        void OnClickElite(GameObject _go)
        {
            int processIndex = LevelMgr.instance.SceneProgress(EnumDungeonsType.Elite);
            if (processIndex == -1)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("LevelLockedDungeon"));
                return;
            }

            RefreshWnd(EnumDungeonsType.Elite);
            RefreshBgSwitch();
        }

        /// <summary>
        /// Masks and elite backgrounds follow adventureType. It also puts the reward overlay back
        /// to hidden with the view button shown, the same end state as OnClickCancelViewReward.
        /// </summary>
        void RefreshBgSwitch()
        {
            ALUGUICommon.setGameObjEnable(wnd.goNormalMask, adventureType == EnumDungeonsType.Normal);
            ALUGUICommon.setGameObjEnable(wnd.goEliteMask, adventureType == EnumDungeonsType.Elite);

            for (int i = 0; i < wnd.goEliteChapterBgList.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goEliteChapterBgList[i], adventureType == EnumDungeonsType.Elite);
            }

            RefreshRewardShow(false);
            ALUGUICommon.setGameObjEnable(wnd.btnViewReward);
            ALUGUICommon.setGameObjDisable(wnd.btnCancelViewReward);
        }
        /// <summary>
        /// Acts on the whole shared level pool, including items left from an earlier, longer
        /// chapter.
        /// </summary>
        void RefreshRewardShow(bool _isShow)
        {
            for (int i = 0; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].OnRewardShow(_isShow);
            }
        }
        /// <summary>
        /// Unlike RefreshRewardShow, this reads the level list held by the current sub-chapter
        /// item. For a type other than Normal or Elite, list stays null.
        /// </summary>
        void OnViewRewardChange(bool _value)
        {
            List<GUIWndSubLevel> list = null;
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    list = _m_lNormalItemWndList[curChapterIndex].ItemWndList;
                    break;
                case EnumDungeonsType.Elite:
                    list = _m_lEliteItemWndList[curChapterIndex].ItemWndList;
                    break;
            }
            for (int i = 0; i < list.Count; i++)
            {
                list[i].OnRewardShow(_value);
            }
        }
        #endregion

        #region 外部事件触发
        /// <summary>
        /// HasLevelStarReward also writes curChapterIndex (chapter id - 1 of the first chapter
        /// found with a 1 entry), so the first two branches open on that chapter, with Normal
        /// checked first. With no such chapter, the latest Normal chapter is used. isShowRewardView
        /// makes later type switches go through SwitchRewardChapter.
        /// </summary>
        public void OpenWndByReward()
        {
            if (HasLevelStarReward(EnumDungeonsType.Normal) == true)
            {
                adventureType = EnumDungeonsType.Normal;
            }
            else if (HasLevelStarReward(EnumDungeonsType.Elite) == true)
            {
                adventureType = EnumDungeonsType.Elite;
            }
            else
            {
                adventureType = EnumDungeonsType.Normal;
                curChapterIndex = LevelMgr.instance.SceneProgress(adventureType);
            }
            initView = true;
            isShowRewardView = true;
            showWnd();
        }

        /// <summary>
        /// Opens on the latest chapter SceneProgress reports for the type, with the reward-chapter
        /// search switched off.
        /// </summary>
        public void OpenLatestWnd(EnumDungeonsType _type)
        {
            adventureType = _type;
            curChapterIndex = LevelMgr.instance.SceneProgress(adventureType);
            initView = true;
            isShowRewardView = false;
            showWnd();
        }

        /// <summary>
        /// SceneChapterId is 1-based. For example, a level with SceneChapterId 3 opens index 2 of
        /// its own dungeon type.
        /// </summary>
        public void OpenWndByLevelID(int _levelId)
        {
            var doc = LevelDocTable.LevelDocsByKey(_levelId);
            adventureType = doc.DungeonsType;
            curChapterIndex = doc.SceneChapterId - 1;
            initView = true;
            isShowRewardView = false;
            showWnd();
        }

        /// <summary>
        /// Picks the chapter for the new type, then redraws. Callers that change type also call
        /// RefreshBgSwitch for masks and backgrounds.
        /// </summary>
        public void RefreshWnd(EnumDungeonsType _type)
        {
            adventureType = _type;
            if (isShowRewardView == true)
            {
                SwitchRewardChapter();
            }
            else
            {
                SwitchLastChapter();
            }
            RefreshChapterView();
            RefreshWnd();
        }

        /// <summary>
        /// Both branches read the shared level pool, which holds the items last filled by
        /// SetCurChapterLevelInfo. It returns that pool item's go button, or null when a list is
        /// missing or _index is not below the pool count.
        /// </summary>
        public GameObject GetEntrance(EnumDungeonsType _type, int _chapter, int _index)
        {
            GameObject entrance = null;
            if (_type == EnumDungeonsType.Normal && _m_lNormalItemWndList != null&&_m_lItemWndList!=null && _m_lItemWndList.Count > _index)
            {
                entrance = _m_lItemWndList[_index].wnd.btnGo;
            }
            if (_type == EnumDungeonsType.Elite && _m_lEliteItemWndList != null&&_m_lItemWndList!=null && _m_lItemWndList.Count > _index)
            {
                entrance = _m_lItemWndList[_index].wnd.btnGo;
            }

            return entrance;
        }
        #endregion

        #region 核心业务逻辑
        /// <summary>
        /// Chapter keys are 1-based, so item i gets ChapterDocsByKey(i + 1) and is named "Chapter_"
        /// + (i + 1). Each list is cleared first, so every row of the table gets a newly
        /// instantiated item.
        /// </summary>
        void InitChapterView()
        {
            GUIWndSubChapter subChapter = null;

            _m_lNormalItemWndList.Clear();
            for (int i = 0; i < ChapterDocTable.Count; i++)
            {
                if (i >= _m_lNormalItemWndList.Count)
                {
                    subChapter = addItemWnd(EnumDungeonsType.Normal);
                    if (subChapter == null)
                    {
                        continue;
                    }
                    _m_lNormalItemWndList.Add(subChapter);
                }
                subChapter = _m_lNormalItemWndList[i];
                subChapter.SetChapterData(ChapterDocTable.ChapterDocsByKey(i + 1), EnumDungeonsType.Normal);

                subChapter.wnd.name = "Chapter_" + (i + 1);
            }
            _m_lEliteItemWndList.Clear();
            for (int i = 0; i < ChapterDocTable.Count; i++)
            {
                if (i >= _m_lEliteItemWndList.Count)
                {
                    subChapter = addItemWnd(EnumDungeonsType.Elite);
                    if (subChapter == null)
                    {
                        continue;
                    }
                    _m_lEliteItemWndList.Add(subChapter);
                }
                subChapter = _m_lEliteItemWndList[i];

                subChapter.SetChapterData(ChapterDocTable.ChapterDocsByKey(i + 1), EnumDungeonsType.Elite);
                subChapter.wnd.name = "Chapter_" + (i + 1);
            }
        }

        /// <summary>
        /// With progress p, items 0..p are shown and the rest hidden. For example, p = 2 with 10
        /// chapters shows 3 and hides 7, and p = -1 hides all. Only the active type's parent object
        /// stays enabled.
        /// </summary>
        void RefreshChapterView()
        {
            var progress = LevelMgr.instance.SceneProgress(adventureType);
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    {
                        for (int i = 0; i <= progress; i++)
                        {
                            _m_lNormalItemWndList[i].showWnd();
                        }
                        for (int i = progress + 1; i < _m_lNormalItemWndList.Count; i++)
                        {
                            _m_lNormalItemWndList[i].hideWnd();
                        }
                    }
                    break;
                case EnumDungeonsType.Elite:
                    {
                        for (int i = 0; i <= progress; i++)
                        {
                            _m_lEliteItemWndList[i].showWnd();
                        }
                        for (int i = progress + 1; i < _m_lEliteItemWndList.Count; i++)
                        {
                            _m_lEliteItemWndList[i].hideWnd();
                        }
                    }
                    break;
            }
            ALUGUICommon.setGameObjEnable(wnd.goNormalChapterParent, adventureType == EnumDungeonsType.Normal);
            ALUGUICommon.setGameObjEnable(wnd.goEliteChapterParent, adventureType == EnumDungeonsType.Elite);
            SetGrid();
        }

        /// <summary>
        /// Marks the grid dirty and positions the wrap on curChapterIndex. The three scroll
        /// callbacks are reassigned on each call, replacing earlier ones.
        /// </summary>
        void SetGrid()
        {
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    {
                        wnd.normalGrid.SetDirty();
                        wnd.normalWrap.SetDirtyByIndex(curChapterIndex);
                        wnd.normalWrap.OnCurIndexChange = OnCurIndexChange;
                        wnd.normalWrap.OnOldIndexChange = OnOldIndexChange;
                        wnd.normalWrap.OnOffsetChange = OnOffestChange;
                        wnd.normalWrap.SetGridByIndex(curChapterIndex);
                    }
                    break;
                case EnumDungeonsType.Elite:
                    {
                        wnd.eliteGrid.SetDirty();
                        wnd.eliteWrap.SetDirtyByIndex(curChapterIndex);
                        wnd.eliteWrap.OnCurIndexChange = OnCurIndexChange;
                        wnd.eliteWrap.OnOldIndexChange = OnOldIndexChange;
                        wnd.eliteWrap.OnOffsetChange = OnOffestChange;
                        wnd.eliteWrap.SetGridByIndex(curChapterIndex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Re-enables the UI event system that OnOldIndexChange turned off when scrolling left a
        /// chapter, so input resumes once the new chapter is current.
        /// </summary>
        void OnCurIndexChange(int _index)
        {
            ALUGUICommon.setGameObjEnable(GarvaFen._AALMonoMain.instance.uiEventSystem.gameObject);
        }

        /// <summary>
        /// Fires only when the wrap leaves a chapter other than the current one. It hides the
        /// reward overlay and blocks UI input until OnCurIndexChange runs.
        /// </summary>
        void OnOldIndexChange(int _index)
        {
            if (curChapterIndex != _index)
            {
                RefreshRewardShow(false);
                ALUGUICommon.setGameObjDisable(wnd.btnCancelViewReward);
                ALUGUICommon.setGameObjEnable(wnd.btnViewReward);
                ALUGUICommon.setGameObjDisable(GarvaFen._AALMonoMain.instance.uiEventSystem.gameObject);
            }
        }

        /// <summary>
        /// A delta of zero or less steps forward and is undone when IsOpenScene rejects the next
        /// chapter. For example, at index 4 with delta -30 and chapter index 5 closed, the index
        /// stays 4. A positive delta steps back, but never below 0.
        /// </summary>
        void OnOffestChange(float _totalDelta)
        {
            if (_totalDelta <= 0f)
            {
                curChapterIndex++;
                if (LevelMgr.instance.IsOpenScene(curChapterIndex, adventureType, true) == false)
                {
                    curChapterIndex--;
                    RefreshWnd();
                    return;
                }
                else
                {
                    RefreshWnd();
                }
            }
            else
            {
                if (curChapterIndex > 0)
                {
                    curChapterIndex--;
                    RefreshWnd();
                }
            }
        }

        /// <summary>
        /// Jumps to the latest chapter SceneProgress reports for the current type.
        /// </summary>
        public void SwitchLastChapter()
        {
            curChapterIndex = LevelMgr.instance.SceneProgress(adventureType);
        }

        /// <summary>
        /// When a chapter with a 1 entry exists, HasLevelStarReward has already moved
        /// curChapterIndex to it. Otherwise the latest chapter is used.
        /// </summary>
        void SwitchRewardChapter()
        {
            if (HasLevelStarReward(adventureType))
            {
                return;
            }
            curChapterIndex = LevelMgr.instance.SceneProgress(adventureType);
        }

        /// <summary>
        /// Walks levelStarStatusDic for the given type. It stops at the first chapter enumerated
        /// with any entry equal to 1, and as a side effect sets curChapterIndex to that chapter id
        /// - 1.
        /// </summary>
        bool HasLevelStarReward(EnumDungeonsType _adventureType)
        {
            foreach (KeyValuePair<ChapterStruct, List<int>> dic in LevelMgr.instance.levelStarStatusDic)
            {
                var chapterKey = dic.Key;
                if (chapterKey.adventureType != _adventureType)
                {
                    continue;
                }
                for (int j = 0; j < dic.Value.Count; j++)
                {
                    if (dic.Value[j] == 1)
                    {
                        curChapterIndex = dic.Key.chapterId - 1;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Red dots start off and are only turned on below. The left arrow and its dot exist only
        /// when index &gt; 0, with the dot taken from the previous chapter's status entry.
        /// </summary>
        void RefreshWnd()
        {
            ALUGUICommon.setGameObjDisable(wnd.goLeftRed);
            ALUGUICommon.setGameObjDisable(wnd.goRightRed);
            bool isRightArrow = false;
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, curChapterIndex > 0);
            if (curChapterIndex > 0)
            {
                var chapterReflast = ChapterDocTable.ChapterDocs(curChapterIndex - 1);
                ChapterStruct lastStruct = new ChapterStruct();
                lastStruct.chapterId = chapterReflast.Id;
                lastStruct.adventureType = adventureType;
                ALUGUICommon.setGameObjEnable(wnd.goLeftRed, HasUnclaimedRewards(lastStruct));
            }
            // chapterIndex is the next chapter's index, as passed to IsOpenScene and ChapterDocs
            // below.
            var chapterIndex = curChapterIndex + 1;
            if (ChapterDocTable.ContainsKey(chapterIndex) == false)
            {
                ALUGUICommon.setGameObjEnable(wnd.btnRight, false);
            }
            else
            {
                isRightArrow = LevelMgr.instance.IsOpenScene(chapterIndex, adventureType, false);
                // If IsOpenScene rejects the next chapter but it is within the table, the arrow is
                // still shown when the first stage of that chapter (first Normal or first Hero
                // stage) passes IsOpenLevelByProgress.
                if (isRightArrow == false && chapterIndex < ChapterDocTable.Count)
                {
                    int stageId = 0;
                    switch (adventureType)
                    {
                        case EnumDungeonsType.Normal:
                            {
                                var temp = ChapterDocTable.ChapterDocs(chapterIndex);
                                stageId = temp.NormalStages(0);
                            }
                            break;
                        case EnumDungeonsType.Elite:
                            {
                                var temp = ChapterDocTable.ChapterDocs(chapterIndex);
                                stageId = temp.HeroStages(0);
                            }
                            break;
                    }
                    isRightArrow = LevelMgr.instance.IsOpenLevelByProgress(LevelDocTable.LevelDocsByKey(stageId), false);
                }
                ALUGUICommon.setGameObjEnable(wnd.btnRight, isRightArrow);
                if (isRightArrow == true)
                {
                    var currentReflast = ChapterDocTable.ChapterDocs(curChapterIndex + 1);
                    ChapterStruct lastStruct = new ChapterStruct();
                    lastStruct.chapterId = currentReflast.Id;
                    lastStruct.adventureType = adventureType;
                    ALUGUICommon.setGameObjEnable(wnd.goRightRed, HasUnclaimedRewards(lastStruct));
                }
            }
            // The chapter reward button is shown only when the current index is at or past the
            // type's SceneProgress.
            ALUGUICommon.setGameObjEnable(wnd.btnReward, curChapterIndex >= LevelMgr.instance.SceneProgress(adventureType));
            SetCurChapterLevelInfo();
            SetLevelStarsReward();
        }

        /// <summary>
        /// Fills the shared pool with the current chapter's stages for the active type. Each item
        /// is parented under that sub-chapter's goParent. The pool grows only when a chapter has
        /// more stages than earlier ones.
        /// </summary>
        void SetCurChapterLevelInfo()
        {
            var chapterRef = ChapterDocTable.ChapterDocs(curChapterIndex);
            GUIWndSubLevel level = null;
            int _count = 0;
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    _count = chapterRef.NormalStagesLength;
                    break;
                case EnumDungeonsType.Elite:
                    _count = chapterRef.HeroStagesLength;
                    break;
                default:
                    break;
            }

            int levelId = 0;
            GameObject parent = null;
            for (int i = 0; i < _count; i++)
            {
                switch (adventureType)
                {
                    case EnumDungeonsType.Normal:
                        {
                            levelId = chapterRef.NormalStages(i);
                            parent = _m_lNormalItemWndList[curChapterIndex].wnd.goParent;
                        }
                        break;
                    case EnumDungeonsType.Elite:
                        {
                            levelId = chapterRef.HeroStages(i);
                            parent = _m_lEliteItemWndList[curChapterIndex].wnd.goParent;
                        }
                        break;
                    default:
                        break;
                }
                var levelRef = LevelDocTable.LevelDocsByKey(levelId);
                if (i >= _m_lItemWndList.Count)
                {
                    level = addItemWnd();
                    if (level == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(level);
                }
                level = _m_lItemWndList[i];

                // SetData reparents and fills the item before SetLevelState, which reads its level
                // state.
                level.SetData(levelRef, parent.transform);
                level.SetLevelState();

                level.wnd.name = "Level_" + levelId;

                level.showWnd();
            }
        }

        /// <summary>
        /// The left button is only enabled when index &gt; 0 (see RefreshWnd), so no lower bound is
        /// checked here. The map is centred before the redraw.
        /// </summary>
        void OnClickSwitchLeft(GameObject _go)
        {
            curChapterIndex--;
            SwitchingMap(curChapterIndex);
            RefreshWnd();
        }

        /// <summary>
        /// Steps forward, and on rejection restores the index and redraws without moving the map.
        /// On success it redraws first, then centres on the new chapter.
        /// </summary>
        void OnClickSwitchRight(GameObject _go)
        {
            curChapterIndex++;
            if (LevelMgr.instance.IsOpenScene(curChapterIndex, adventureType, true) == false)
            {
                curChapterIndex--;
                RefreshWnd();
                return;
            }
            else
            {
                RefreshWnd();
                SwitchingMap(curChapterIndex);
            }
        }

        /// <summary>
        /// Shows the reward overlay on every pooled level item and swaps the view and cancel
        /// buttons.
        /// </summary>
        void OnClickViewReward(GameObject _go)
        {
            RefreshRewardShow(true);
            ALUGUICommon.setGameObjEnable(wnd.btnCancelViewReward);
            ALUGUICommon.setGameObjDisable(wnd.btnViewReward);
        }

        void OnClickCancelViewReward(GameObject _go)
        {
            RefreshRewardShow(false);
            ALUGUICommon.setGameObjEnable(wnd.btnViewReward);
            ALUGUICommon.setGameObjDisable(wnd.btnCancelViewReward);
        }

        /// <summary>
        /// Takes the chapter doc from the current sub-chapter item of the active type and passes it
        /// to the dungeon reward window.
        /// </summary>
        void OnClickReward(GameObject _go)
        {
            ChapterDoc chapterRef = adventureType == EnumDungeonsType.Normal ? _m_lNormalItemWndList[curChapterIndex].chapterRef : _m_lEliteItemWndList[curChapterIndex].chapterRef;
            GUIWndDungeonReward.instance.OpenWnd(chapterRef, adventureType, true);
        }
        /// <summary>
        /// Centres the active type's scroll wrap on the RectTransform of the chapter item at
        /// _index.
        /// </summary>
        void SwitchingMap(int _index)
        {
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    {
                        wnd.normalWrap.CenterOn(_m_lNormalItemWndList[_index].wnd.GetComponent<RectTransform>());
                    }
                    break;
                case EnumDungeonsType.Elite:
                    {
                        wnd.eliteWrap.CenterOn(_m_lEliteItemWndList[_index].wnd.GetComponent<RectTransform>());
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds one chapter item under the parent for its type, resetting local position to zero
        /// and scale to one so the prefab sits at the parent's origin.
        /// </summary>
        GUIWndSubChapter addItemWnd(EnumDungeonsType _type)
        {
            Transform parent = null;
            switch (_type)
            {
                case EnumDungeonsType.Normal:
                    parent = wnd.goNormalChapter.transform;
                    break;
                case EnumDungeonsType.Elite:
                    parent = wnd.goEliteChapter.transform;
                    break;
            }
            var mono = GameObject.Instantiate(wnd.monoChapter);
            GUIWndSubChapter item = new GUIWndSubChapter(mono);
            item.wnd.transform.SetParent(parent);
            item.wnd.transform.localPosition = Vector3.zero;
            item.wnd.transform.localScale = Vector3.one;
            item.showWnd();

            return item;
        }


        /// <summary>
        /// Sums evaluate over the current chapter's stages that have progress. The slider divides
        /// by 15f, so 9 stars gives 0.6, while the label shows totalStars against
        /// MAX_LEVEL_TOTAL_STARS.
        /// </summary>
        void SetLevelStarsReward()
        {
            int totalStars = 0;
            ChapterDoc chapterReflast = ChapterDocTable.ChapterDocs(curChapterIndex);
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    for (int i = 0; i < chapterReflast.NormalStagesLength; i++)
                    {
                        var levelStarsInfo = LevelMgr.instance.GetLevelProgress(chapterReflast.NormalStages(i));
                        if (levelStarsInfo != null)
                        {
                            totalStars = totalStars + levelStarsInfo.evaluate;
                        }
                    }
                    break;
                case EnumDungeonsType.Elite:
                    for (int i = 0; i < chapterReflast.HeroStagesLength; i++)
                    {
                        var levelStarsInfo = LevelMgr.instance.GetLevelProgress(chapterReflast.HeroStages(i));
                        if (levelStarsInfo != null)
                        {
                            totalStars = totalStars + levelStarsInfo.evaluate;
                        }
                    }
                    break;
            }
            wnd.sliderLevelStarsReward.value = totalStars / 15f;
            ALUGUICommon.setLabelTxt(wnd.txtStarsProgress, StringUtil.StringBuild(totalStars, "/", MAX_LEVEL_TOTAL_STARS));
            RefreshStarsLevelReward();
        }
        /// <summary>
        /// For box i, the reward id comes from the type's chapter reward list at i. Its state is
        /// status entry i cast to RewardBoxState, or UnReach when the chapter has no entry.
        /// </summary>
        void RefreshStarsLevelReward()
        {
            ChapterDoc chapterReflast = ChapterDocTable.ChapterDocs(curChapterIndex);
            for (int i = 0; i < wndRewardBoxList.Count; i++)
            {
                ChapterStruct chapterKey = new ChapterStruct();
                chapterKey.chapterId = chapterReflast.Id;
                chapterKey.adventureType = adventureType;
                rewardBoxList[i].rewardId = adventureType != EnumDungeonsType.Normal ? chapterReflast.ChapterHeroReward(i) : chapterReflast.ChapterNormalReward(i);
                rewardBoxList[i].state = !LevelMgr.instance.levelStarStatusDic.ContainsKey(chapterKey) ? RewardBoxState.UnReach : (RewardBoxState)LevelMgr.instance.levelStarStatusDic[chapterKey][i];
                wndRewardBoxList[i].SetData(rewardBoxList[i]);
            }
        }

        /// <summary>
        /// The delegate is set before OpenWnd, so the bag window's reach callback sends the request
        /// for this window's current chapter.
        /// </summary>
        void OnClickRewardBox(GUIWndRewardBoxItem _item)
        {

            GUIWndChapterBagInfo.instance.reachItemDelegate = OnReachRewardBoxItem;
            GUIWndChapterBagInfo.instance.OpenWnd(_item.Box, _item.Index);
        }

        /// <summary>
        /// Sends the type as sbyte, the current chapter id and the box index. The boxes redraw
        /// later, when UPDATE_GET_CHAPTER_REWARDS reaches OnUpdateGetReward.
        /// </summary>
        void OnReachRewardBoxItem(int _boxIndex)
        {
            ChapterDoc chapterReflast = ChapterDocTable.ChapterDocs(curChapterIndex);
            LevelMgr.instance.Send_GCWriter_016_003_LevelFetch((sbyte)adventureType, chapterReflast.Id, _boxIndex);
        }

        /// <summary>
        /// Redraws only the reward boxes of the current chapter, which is enough to pick up new box
        /// states.
        /// </summary>
        void OnUpdateGetReward(object _obj)
        {
            RefreshStarsLevelReward();
        }
        #endregion

        void ShowGetChapterReward()
        {

        }

        /// <summary>
        /// True when any status entry of the chapter equals 1. False when the chapter has no entry
        /// or none equals 1. It drives the left and right red dots.
        /// </summary>
        bool HasUnclaimedRewards(ChapterStruct _struct)
        {
            if (LevelMgr.instance.levelStarStatusDic.ContainsKey(_struct) == false)
            {
                return false;
            }
            var list = LevelMgr.instance.levelStarStatusDic[_struct];
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == 1)
                {
                    return true;
                }
            }
            return false;
        }

    }
}
