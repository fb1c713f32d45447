/*
 * Keeps the client's record of which levels the player has cleared and which chapter star boxes
 * can be claimed, filled from server responses, and answers whether levels and chapters are
 * unlocked. The full list response clears and rebuilds both dictionaries, while the per-level and
 * per-chapter update messages refresh single entries through the same private helpers. Unlock
 * checks combine the chapter's required player level, checked by CharacterMgr, with prerequisite
 * levels being present in levelProgress. SceneProgress and GetCurrentOpenLevel walk chapters and
 * stages in table order and stop at the first locked one. A commit request stores a callback that
 * the commit response invokes once, after it rebuilds the reward and actor-experience lists that
 * callers read afterwards.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p016_LevelOp;
using SLGBattle;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class LevelProgressInfo
    {
        public SLGGame.RefData.LevelDoc refData;
        /// <summary>
        /// Best star rating seen; SetData only ever raises it.
        /// </summary>
        public int evaluate = 0;
        /// <summary>
        /// Starting point for the Min in SetData, so the first server time below it replaces it.
        /// </summary>
        public int useTime = 0xFFFFF;
        public int attempts = 0;

        public void SetData(GC2GS.GC2GS_LevelInfo _info)
        {
            refData = SLGGame.RefData.LevelDocTable.LevelDocsByKey(_info.getRefId());
            // Stars keep the highest value and time the lowest value seen for this entry, while
            // attempts takes the server's count outright.
            evaluate = Mathf.Max(_info.getStar(), evaluate);
            useTime = Mathf.Min(_info.getUseTime(), useTime);
            attempts = _info.getAttempts();
        }
    }
    [Hotfix]
    public class LevelReward
    {
        public SLGGame.ItemReward Item;
        /// <summary>
        /// True for entries built from the commit response's first-pass list, false for its regular
        /// prize list.
        /// </summary>
        public bool IsFirstGet;
        public LevelReward(GC2GS.GC2GS_ItemInfo _item, bool _isFirstGet)
        {
            IsFirstGet = _isFirstGet;
            Item = new SLGGame.ItemReward(_item);
        }
    }
    [Hotfix]
    public class LevelMgr : Singleton<LevelMgr>
    {
        /// <summary>
        /// Set by each commit send, so only the most recent caller gets the response; cleared after
        /// it fires.
        /// </summary>
        private Action<int> _m_LevelCommitCallBack;

        /// <summary>
        /// Keyed by level ref ID; IsOpenLevelByProgress treats the mere presence of a key as the
        /// level being cleared.
        /// </summary>
        public Dictionary<int, LevelProgressInfo> levelProgress = new Dictionary<int, LevelProgressInfo>();

        static ChapterStructComparer csComparer = new ChapterStructComparer();
        /// <summary>
        /// Keyed by chapter ID plus dungeon type through csComparer; each list holds one state per
        /// star box, and a value of 1 is what IsHaveLevelStarReward reports as available.
        /// </summary>
        public Dictionary<ChapterStruct, List<int>> levelStarStatusDic = new Dictionary<ChapterStruct, List<int>>(csComparer);

        public int OldTargetFrameRate = 30;

        /// <summary>
        /// Rebuilt by Recv_016_006_LevelCommitRes with first-pass rewards first, then regular
        /// prizes.
        /// </summary>
        List<LevelReward> _m_LevelCommitPrize = new List<LevelReward>();

        List<GC2GS.GC2GS_ActorExp> _m_ActorExpList = new List<GC2GS.GC2GS_ActorExp>();

        private void RefreshLevelProgress(GC2GS.GC2GS_LevelInfo _info)
        {
            LevelProgressInfo info = null;
            // A new entry starts from the field defaults, so SetData's Max and Min compare the
            // server values against those.
            if (!levelProgress.TryGetValue(_info.getRefId(), out info))
            {
                info = new LevelProgressInfo();
                levelProgress.Add(_info.getRefId(), info);
            }

            info.SetData(_info);
        }

        private void RefreshLevelStarsReward(GC2GS.GC2GS_RewardChapter _info)
        {
            var chapterStruct = new ChapterStruct();
            chapterStruct.chapterId = _info.getChapterId();
            chapterStruct.adventureType = (EnumDungeonsType)_info.getDungeonsType();

            List<int> info = null;
            if (!levelStarStatusDic.TryGetValue(chapterStruct, out info))
            {
                info = _info.getFetchState();
                levelStarStatusDic.Add(chapterStruct, info);
            }

            // Runs on both paths, so the latest fetch state from the server always replaces any
            // stored list.
            levelStarStatusDic[chapterStruct] = _info.getFetchState();
        }

        public LevelProgressInfo GetLevelProgress(int _refId)
        {
            LevelProgressInfo ret = null;
            levelProgress.TryGetValue(_refId, out ret);

            return ret;
        }

        public bool IsOpenLevel(SLGGame.RefData.LevelDoc _level, bool _pop = false)
        {
            // The && short-circuits: when the level requirement fails, the prerequisite check and
            // its tip are not run.
            return IsOpenLevelByLevel(_level, _pop) && IsOpenLevelByProgress(_level, _pop);
        }

        public bool IsOpenLevelByLevel(SLGGame.RefData.LevelDoc _level, bool _pop = false)
        {
            var chapter = SLGGame.RefData.ChapterDocTable.ChapterDocsByKey(_level.SceneChapterId);
            // _pop is passed through so CharacterMgr decides whether to show its own tip.
            if (!CharacterMgr.instance.CheckConsumeLevel(chapter.UnlockLevel, _pop))
            {
                return false;
            }

            return true;
        }
        public bool IsOpenLevelByProgress(SLGGame.RefData.LevelDoc _level, bool _pop = false)
        {
           
            // Every nonzero prerequisite must already be in levelProgress; zero entries are
            // skipped. For PreLevelID {101, 0}, the level opens only once 101 has an entry.
            for (int i = 0; i < _level.PreLevelIDLength; ++i)
		    {
                if(_level.PreLevelID(i) != 0 && !levelProgress.ContainsKey(_level.PreLevelID(i)))
			    {
                    if (_pop)
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("LevelClearancePreTips"));
                    }
                    return false;
			    }
		    }
            return true;
        }

        public bool IsOpenScene(int _index, EnumDungeonsType _type, bool _pop = false)
        {
            bool result = true;
            int stageId = 0;
            // Indexes at or past the chapter table count are closed.
            if (_index >= ChapterDocTable.Count)
            {
                return false;
            }
            // A chapter counts as open when its first normal stage (Normal) or first hero stage
            // (Elite) is open.
            switch (_type)
            {
                case EnumDungeonsType.Normal:
                    {
                        var doc = ChapterDocTable.ChapterDocs(_index);
                        stageId = doc.NormalStages(0);
                        break;
                    }
                case EnumDungeonsType.Elite:
                    {
                        var doc = ChapterDocTable.ChapterDocs(_index);
                        stageId = doc.HeroStages(0);
                        break;
                    }
            }
            if (!IsOpenLevel(LevelDocTable.LevelDocsByKey(stageId), _pop))
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Gives the index of the last open chapter in an unbroken run from index 0, or -1 when
        /// chapter 0 is closed. With chapters 0 and 1 open and 2 closed the result is 1, and later
        /// chapters are not checked.
        /// </summary>
        public int SceneProgress(SLGGame.RefData.EnumDungeonsType _type)
        {
            int ret = -1;
            for (int i = 0; i < SLGGame.RefData.ChapterDocTable.Count; ++i)
            {
                if(!IsOpenScene(i, _type))
                {
                    break;
                }

                ret = i;
            }

            return ret;
        }

        /// <summary>
        /// Returns the ID of the last open stage in the furthest open chapter, or 0 if its first
        /// stage is locked. When SceneProgress returns -1 (no chapter open), 0 is returned.
        /// </summary>
        public int GetCurrentOpenLevel(SLGGame.RefData.EnumDungeonsType _type)
        {
            int ret = 0;
            int chapterId = SceneProgress(_type);
            if (chapterId < 0)
            {
                return ret;
            }
            var chapter = SLGGame.RefData.ChapterDocTable.ChapterDocs(chapterId);
            switch (_type)
            {
                case SLGGame.RefData.EnumDungeonsType.Normal:
                    // Stages are walked in table order with no popups; the first locked stage ends
                    // the walk, so ret holds the stage just before it.
                    for (int i = 0, max = chapter.NormalStagesLength; i < max; ++i)
                    {
                        if (!IsOpenLevel(SLGGame.RefData.LevelDocTable.LevelDocsByKey(chapter.NormalStages(i))))
                        {
                            return ret;
                        }
                        ret = chapter.NormalStages(i);
                    }
                    
                    break;
                case SLGGame.RefData.EnumDungeonsType.Elite:
                    for (int i = 0, max = chapter.HeroStagesLength; i < max; ++i)
                    {
                        if (!IsOpenLevel(SLGGame.RefData.LevelDocTable.LevelDocsByKey(chapter.HeroStages(i))))
                        {
                            return ret;
                        }
                        ret = chapter.HeroStages(i);
                    }
                    
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Only the local attempt counts are zeroed; the entries stay, so cleared levels remain
        /// cleared.
        /// </summary>
        public void ResetChallengeTimes()
        {
            foreach (var o in levelProgress.Values)
            {
                o.attempts = 0;
            }
        }

        public bool IsHaveLevelStarReward()
        {
            // True as soon as any box in any chapter or dungeon type holds 1.
            foreach(var item in levelStarStatusDic)
            {
                for(int i = 0; i < item.Value.Count; ++i)
                {
                    if (item.Value[i] == 1)
                        return true;
                }
            }
            return false;
        }
        public bool IsHaveLevelStarReward(int _chapterID, EnumDungeonsType _type = EnumDungeonsType.Normal, int _boxIndex = -1)
        {
            ChapterStruct _chapter = new ChapterStruct();
            _chapter.chapterId = _chapterID;
            _chapter.adventureType = _type;
            if (levelStarStatusDic.ContainsKey(_chapter))
            {
                // -1 means check every box of the chapter.
                if (_boxIndex == -1)
                {
                    for (int i = 0; i < levelStarStatusDic[_chapter].Count; ++i)
                    {
                        if (levelStarStatusDic[_chapter][i] == 1)
                            return true;
                    }
                }
                else
                {
                    // The box index arrives 1-based and is turned into a list index, so box 2
                    // checks element 1.
                    _boxIndex = _boxIndex - 1;
                    if (levelStarStatusDic[_chapter].Count > _boxIndex
                    && levelStarStatusDic[_chapter][_boxIndex] == 1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region 发送请求

        /// 挑战关卡结算消息
        public void Send_GCWriter_016_006_LevelCommit(int _fightResult, int _star, int _refId, int _teamId,
            List<CheckAttrValue> _hero, List<CheckAttrValue> _enemy, Action<int> _callBack)
        {
            _m_LevelCommitCallBack = _callBack;
            // Without a listener instance the commit message is cached with CacheMes instead of
            // sent immediately.
            if (WCGGSClientListener.instance == null)
            {
                WCGGSClientListener.CacheMes(GCWriter_016_001_LevelList.make_016_006_LevelCommit(_fightResult, _star, _refId, _teamId, _hero, _enemy));
            }
            else
                WCGGSClientListener.instance.sendMesByLog(GCWriter_016_001_LevelList.make_016_006_LevelCommit(_fightResult, _star, _refId, _teamId, _hero, _enemy));
        }
        /// 请求关卡列表
        public void Send_GCWriter_016_001_LevelList()
        {
            // These senders call the listener instance directly, unlike the commit send, which can
            // fall back to the cache.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_016_001_LevelList.make_016_001_LevelList());
        }

        /// 扫荡
        public void Send_GCWriter_016_002_LevelSweep(int _refId, int _times)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_016_002_LevelSweep.make_016_002_LevelSweep(_refId,_times));
        }

        /// 获取章节星级
        public void Send_GCWriter_016_003_LevelFetch(int _dungeonsType, int _chapterId, int _index)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_016_003_LevelFetch.make_016_003_LevelFetch(_dungeonsType,_chapterId, _index));
        }

        #endregion

        #region 消息接收

        /// <summary>
        /// The full list replaces all stored progress and star-box states, so levels missing from
        /// the message count as not cleared afterwards.
        /// </summary>
        public void OnGetLevelProgressList(GC2GS_016_001_LevelListRes _msg)
        {
            levelProgress.Clear();
            for (int i = 0, max = _msg.getLevelInfos().Count; i != max; ++i)
            {
                RefreshLevelProgress(_msg.getLevelInfos()[i]);
            }
            levelStarStatusDic.Clear();
            for (int i = 0; i < _msg.getRewardChapter().Count; ++i)
            {
                RefreshLevelStarsReward(_msg.getRewardChapter()[i]);
            }
        }

        public void Recv_016_002_LevelSweepRes(GC2GS_016_002_LevelSweepRes _msg)
        {
            // Result code 0 is handled as success and opens the sweep result window with the prize
            // lists.
            if (_msg.getResultCode() == 0)
            {
                GUIWndRushResult.instance.OpenWnd(_msg.getPrize(), _msg.getPrizeExt());
            }
            else
            {
                Debug.LogError("扫荡失败");
            }
        }

        public void Recv__016_003_LevelFetchRes(GC2GS.p016_LevelOp.GC2GS_016_003_LevelFetchRes _msg)
        {
            // Only on success are the items shown and the chapter-reward update broadcast; other
            // codes are ignored silently.
            if (_msg.getResultCode() == 0)
            {
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(SLGGame.ItemMgr.instance.GetItemRewardList(_msg.getItemList()));
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GET_CHAPTER_REWARDS);
            }
        }

        public void Recv_016_007_LevelRewardChapterAddRes(GC2GS_016_007_LevelRewardChapterUpdateRes _msg)
        {
            // A single chapter update goes through the same path as the full list, replacing that
            // chapter's box states.
            RefreshLevelStarsReward(_msg.getRewardChapter());
        }

        public void OnLevelProgressUpdate(GC2GS_016_005_LevelInfoUpdateRes _msg)
        {
            RefreshLevelProgress(_msg.getLevel());
            // Listeners are told after the entry is refreshed, so they read the new attempt count.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_LEVEL_CHALLENGE_TIMES);
        }

        /// <summary>
        /// Returns the live list, which the next commit response clears and refills.
        /// </summary>
        public List<LevelReward> GetLevelCommitPrize()
        {
            return _m_LevelCommitPrize;
        }

        public List<GC2GS_ActorExp> GetActorExpList()
        {
            return _m_ActorExpList;
        }

        public void Recv_016_006_LevelCommitRes(GC2GS_016_006_LevelCommitRes _msg)
        {
            _m_LevelCommitPrize.Clear();
            _m_ActorExpList.Clear();
            // First-pass rewards are added before regular prizes, and that order is kept in the
            // list.
            for (int i = 0; i < _msg.getFirstPass().Count; ++i)
            {
                _m_LevelCommitPrize.Add(new LevelReward(_msg.getFirstPass()[i], true));
            }
            for (int i = 0; i < _msg.getPrize().Count; ++i)
            {
                _m_LevelCommitPrize.Add(new LevelReward(_msg.getPrize()[i], false));
            }
            for (int i = 0; i < _msg.getInfoList().Count; ++i)
            {
                GC2GS_ActorExp _info = _msg.getInfoList()[i];
                // Each actor's new level and experience are forwarded to the hero module before
                // the entry is kept for display.
                HeroModule.BizHero.OnRecvCustomsActorLvlUp(_info.getActorItemId(), _info.getNowLevel(), _info.getNowExp());
                _m_ActorExpList.Add(_msg.getInfoList()[i]);
            }
            // The callback gets the result code and is then cleared, so a later response with no
            // new send does not invoke it again.
            if (_m_LevelCommitCallBack != null)
            {
                _m_LevelCommitCallBack(_msg.getResultCode());
                _m_LevelCommitCallBack = null;
            }
        }

        #endregion

        /// <summary>
        /// 当前城池势力Id
        /// </summary>
        public int CurSeigniorMapID { get { return _m_SeigniorID; } }
        /// <summary>
        /// Stays 0 until SetSeigniorMapID is called.
        /// </summary>
        private int _m_SeigniorID = 0;
        
        /// <summary>
        /// 设置城池Id
        /// </summary>
        public void SetSeigniorMapID(int _seigniorID)
        {
            _m_SeigniorID = _seigniorID;
        }

        /// <summary>
        /// 发送城池战斗通知 教学
        /// </summary>
        public void Send_GCWriter_013_011_UpdateArea()
        {
            // Sends the stored city ID with the Boss unlock state, so SetSeigniorMapID must be
            // called first.
            WCGGSClientListener.instance.sendMesByLog(
                Writer_013_MainCity.make_013_011_UpdateArea(_m_SeigniorID, CityMapUnlockState.Boss));
        }
    }
}
