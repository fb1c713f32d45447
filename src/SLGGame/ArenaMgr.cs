/*
 * Keeps the client-side arena state built from server responses and pushes updates to the arena
 * windows. Request methods such as GetRankListInfo and GetBattleOutline store a one-shot callback
 * and send a message. The matching response handlers (SetRankListInfo, OnRecvBattleOutline) save
 * the data, run the callback and clear it, so each request kind has at most one pending callback
 * and a new request replaces an older one. SetOpponentList follows the same pattern with the
 * public requestOpponentListCallBack. SetBattleRes caches the last fight's outcome, then either
 * shows the settlement window at once when skipBattle is set, or loads the replay through MailMgr
 * and enters an ArenaBattleStage.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p026_ArenaOp;
using SLGGame.RefData;
using SLGBattle;

namespace SLGGame
{
    /// <summary>
    /// 竞技场管理类
    /// </summary>
    public class ArenaMgr : Singleton<ArenaMgr>
    {
        #region 成员变量

        /// <summary>
        /// 对手列表
        /// </summary>
        private List<GC2GS_Arena1OpponestInfo> opponestList = new List<GC2GS_Arena1OpponestInfo>();

        /// <summary>
        /// 排行榜列表
        /// </summary>
        private List<GC2GS_Arena1OpponestInfo> rankerList = new List<GC2GS_Arena1OpponestInfo>();

        /// <summary>
        /// 战斗记录列表
        /// </summary>
        private List<GC2GS_ArenaBattleRecordInfo> recordList = new List<GC2GS_ArenaBattleRecordInfo>();

        /// <summary>
        /// 被攻击红点
        /// </summary>
        private bool isBeAttackedRedpoint;

        /// <summary>
        /// 自身排名
        /// </summary>
        private int rank;

        /// <summary>
        /// 可领取勋章数量
        /// </summary>
        private int reward;

        /// <summary>
        /// 获取勋章的CD
        /// </summary>
        private System.DateTime nextRewardCd;

        /// <summary>
        /// 剩余次数
        /// </summary>
        private int remainChallenge;

        /// <summary>
        /// 前3名
        /// </summary>
        private List<GC2GS_Arena1OpponestInfo> ranker;

        /// <summary>
        /// 跳过战斗
        /// </summary>
        private bool skipBattle;

        /// <summary>
        /// 打开对手界面回调
        /// </summary>
        public Action requestOpponentListCallBack;

        /// <summary>
        /// 可购买挑战次数数量
        /// </summary>
        private int remainBuy;

        /// <summary>
        /// 回放录像
        /// </summary>
        private BattleRecord _m_BattleRecord;

        /// <summary>
        /// Battle report built by OnRecvBattleOutline and exposed through MailDataRecordInfo; it
        /// stays null until the first outline response arrives.
        /// </summary>
        private MailDataRecord _m_MailDataRecord;

        /// <summary>
        /// 获取排行榜数据回调
        /// </summary>
        private Action _m_GetRankListCallBack;

        /// <summary>
        /// 获取回放信息
        /// </summary>
        private Action _m_GetBattleOutlineCallBack;


        /// <summary>
        /// Outcome of the latest fight, all overwritten together by SetBattleRes and read
        /// afterwards through the properties below.
        /// </summary>
        private List<GC2GS_ItemInfo> itemReward;
        private bool isWin;
        private string enemyName;
        private int enemyHeadIconId;
        private int enemyRank;
        private bool isFirst;
        private int rankChange;
        private long fightDetailId;
        private long arenaRecordId;

        /// <summary>
        /// 战队信息
        /// </summary>
        private GC2GS_026_002_QueryDefineTeamRes defineTeamInfo;
        #endregion

        #region 方法

        /// <summary>
        /// The three lists start empty from their field initializers, so the list properties are
        /// non-null before any response arrives, while ranker, itemReward and defineTeamInfo stay
        /// null.
        /// </summary>
        public ArenaMgr()
        {
        }

        /// <summary>
        /// 设置对手列表
        /// </summary>
        /// <param name="_msg">服务器返回对手列表消息</param>
        public void SetOpponentList(GC2GS_026_001_GetOpponentListRes _msg)
        {
            // Clearing and refilling keeps the same list instance, so a reference obtained earlier
            // from OpponestList sees the new opponents instead of a stale copy.
            opponestList.Clear();
            opponestList.AddRange(_msg.getOpponest());
            // The skip flag arrives with the opponent list; SetBattleRes later reads it to choose
            // between the settlement window and the replay.
            SetSkipBattle(_msg.getSkillBattle());

            if (requestOpponentListCallBack != null)
            {
                // The callback is invoked once and then cleared, so each assignment fires only for
                // the next opponent-list response.
                requestOpponentListCallBack();
                requestOpponentListCallBack = null;
            }
        }

        /// <summary>
        /// 获取排行榜信息
        /// </summary>
        /// <param name="_callBack"></param>
        public void GetRankListInfo(Action _callBack)
        {
            // A second call before the response overwrites the pending callback; calling with
            // null, as SetBattleRes does, asks for fresh data without any callback.
            _m_GetRankListCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_008_GetRankList());
        }

        /// <summary>
        /// 设置自己战斗记录,排行榜
        /// </summary>
        public void SetRankListInfo(GC2GS_026_008_GetRankListRes _msg)
        {
            rank = _msg.getRank();
            reward = _msg.getReward();
            // The server sends a remaining duration in seconds, which becomes an absolute client
            // time; for example 90 at 12:00:00 gives 12:01:30, so NextRewardCd can later be
            // compared with the client clock.
            nextRewardCd = TimeUtil.GetCurrentTimeByClient().AddSeconds(_msg.getNextRewardCd());
            remainChallenge = _msg.getRemainChallenge();
            // The field is replaced by the list the message returns, so unlike OpponestList, a
            // reference taken earlier from RankerList is not updated.
            rankerList = _msg.getRanker();
            remainBuy = _msg.getRemainBuy();

            // The broadcast goes out before the callback runs, and both see the values already
            // stored above.
            SlgMsgSend.SendMsg(SlgMsgType.Update_Arena_Bronze, null);
            if (_m_GetRankListCallBack != null)
            {
                _m_GetRankListCallBack();
                _m_GetRankListCallBack = null;
            }
        }

        /// <summary>
        /// 设置战斗记录
        /// </summary>
        public void SetBattleRecord(GC2GS_026_005_GetBattleRecordListRes _msg)
        {
            recordList = _msg.getRecordInfo();

            // Receiving the record list opens the record window at once and counts as viewing the
            // records, so the be-attacked red point is cleared and listeners are told.
            SLGBasicUIWnd<GUIWndArenaRecord, GUIMonoArenaRecord>.instance.showWnd(null);
            isBeAttackedRedpoint = false;

            SlgMsgSend.SendMsg(SlgMsgType.Update_Arena_RecordRedpoint, null);
        }

        /// <summary>
        /// 设置排名
        /// </summary>
        public void SetRank(int _rank)
        {
            rank = _rank;
            // A rank set this way raises the be-attacked red point, which stays on until
            // SetBattleRecord or SetBeAttackedRedpoint(false) clears it.
            isBeAttackedRedpoint = true;
            SlgMsgSend.SendMsg(SlgMsgType.Update_Arena_RecordRedpoint, null);
        }

        /// <summary>
        /// 设置是否跳过战斗
        /// </summary>
        public void SetSkipBattle(bool _isSkip)
        {
            skipBattle = _isSkip;
        }

        /// <summary>
        /// EnemyRank, IsFirst and FightDetailId below have no setter, so only SetBattleRes changes
        /// them; the other result values can also be set from outside.
        /// </summary>
        public List<GC2GS_ItemInfo> ItemReward { get { return itemReward; } set { itemReward = value; } }
        public bool IsWin { get { return isWin; } set { isWin = value; } }
        public string EnemyName { get { return enemyName; } set { enemyName = value; } }
        public int EnemyHeadIconId { get { return enemyHeadIconId; } set { enemyHeadIconId = value; } }
        public int EnemyRank { get { return enemyRank; } }
        public bool IsFirst { get { return isFirst; } }
        public int RankChange { get { return rankChange; } set { rankChange = value; } }
        public long FightDetailId { get { return fightDetailId; } }
        public long ArenaRecordId { get { return arenaRecordId; } set { arenaRecordId = value; } }

        /// <summary>
        /// 设置战斗结果
        /// </summary>
        public void SetBattleRes(GC2GS_026_004_DoBattleRes _msg)
        {
            // Own rank and remaining challenges also come from the battle result, so they are
            // current even before a new rank-list response arrives.
            rank = _msg.getSelfNewRank();
            remainChallenge = _msg.getRemainChallengeTms();

            isFirst = _msg.getFirstBattle();
            isWin = _msg.getBattleWin();
            enemyName = _msg.getEnemyName();
            enemyHeadIconId = _msg.getEnemyIcon();
            enemyRank = _msg.getEnemyNewRank();
            rankChange = _msg.getRankChange();
            arenaRecordId = _msg.getArena1RecordId();
            fightDetailId = _msg.getFightDetailId();
            itemReward = _msg.getReward();

            // With skipping on, the team editor is closed, the bronze window is refreshed if open,
            // the choice window is hidden and the settlement is shown at once; otherwise the
            // result is displayed through the replay.
            if (skipBattle)
            {
                SLGBasicUIWnd<GUIWndArenaTeamEdit, GUIMonoArenaTeamEdit>.instance.hideWnd(null);

                if (SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.isShow)
                {
                    // Requests fresh rank data without a callback; RefreshUIByBattleRes on the
                    // next line runs right away, using the rank and challenge count just stored
                    // rather than the pending response.
                    GetRankListInfo(null);
                    SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.RefreshUIByBattleRes();
                }

                if (SLGBasicUIWnd<GUIWndArenaChoice, GUIMonoArenaChoice>.instance.isShow)
                {
                    SLGBasicUIWnd<GUIWndArenaChoice, GUIMonoArenaChoice>.instance.hideWnd(null);
                }

                SLGBasicUIWnd<GUIWndArenaSettlement, GUIMonoArenaSettlement>.instance.showWnd(null);
            }
            else
            {
                // The replay is looked up by the fight detail id just stored; no settlement window
                // is opened on this path.
                ShowRePlay(fightDetailId);
            }
        }

        public void ShowRePlay(long _fightID)
        {
            // MailMgr fetches the record for this id and hands it to RePlayCallBack, which starts
            // the stage.
            Singleton<MailMgr>.instance.GetBattleRePlay(_fightID, RePlayCallBack);
        }

        private void RePlayCallBack(BattleRecord _battle)
        {
            ArenaBattleStage _stage = null;

            // The record is kept in a field so BattleRecordInfo can expose it while the stage
            // runs.
            _m_BattleRecord = _battle;
            _stage = new ArenaBattleStage(_m_BattleRecord);
            _stage.enterStage();
        }

        public GC2GS_026_002_QueryDefineTeamRes DefineTeamInfo { get { return defineTeamInfo; } }

        /// <summary>
        /// 设置战队信息
        /// </summary>
        public void SetDefineTeam(GC2GS_026_002_QueryDefineTeamRes _msg)
        {
            // The whole response is kept and returned by DefineTeamInfo; the defense window is
            // opened only after it is stored.
            defineTeamInfo = _msg;

            SLGBasicUIWnd<GUIWndArenaDefense, GUIMonoArenaDefense>.instance.showWnd(null);
        }

        /// <summary>
        /// 设置剩余挑战次数
        /// </summary>
        public void SetRemainChallengeTimes(GC2GS_026_006_ResetChallengeTimesRes _msg)
        {
            remainChallenge = _msg.getRemainChallenge();
            remainBuy = _msg.getRemainBuy();

            // Only an open bronze window is redrawn here; the stored values stay readable through
            // RemainChallenge and RemainBuy.
            if (SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.isShow)
            {
                SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.RefreshUIByBattleRes();
            }
        }

        /// <summary>
        /// 领取奖励
        /// </summary>
        public void GetReceiveReward()
        {
            // Only the local count is zeroed and the bronze window redrawn; no request is sent
            // here and NextRewardCd is left unchanged.
            reward = 0;

            if (SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.isShow)
            {
                SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.RefreshUIByBattleRes();
            }
        }

        /// <summary>
        /// 获取战报信息
        /// </summary>
        public void GetBattleOutline(long _battleID, Action _callBack)
        {
            // Same one-shot pattern as GetRankListInfo: a second call before the response replaces
            // the pending callback.
            _m_GetBattleOutlineCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_026_010_GetBattleOutline(_battleID));
        }

        public void OnRecvBattleOutline(GC2GS_026_010_GetBattleOutlineRes _ms)
        {
            // The outline is first treated as compressed text and deserialized. If that yields
            // null, the same bytes are decompressed as binary, read into a US2FS_MailDataRecord
            // and converted, so either encoding ends up in _m_MailDataRecord.
            var _unzip = SLGBattle.Services.ZipService.DecompressString(_ms.getBattleOutline());
            // A Services instance built with null and 0 is used only to reach its
            // battleReportService.
            SLGBattle.Services _services = new SLGBattle.Services(null, 0);
            _m_MailDataRecord = _services.battleReportService.DeserializeTeamData(_unzip, null);
            if (_m_MailDataRecord == null)
            {
                var _getBattleZips = SLGBattle.Services.ZipService.Decompress(_ms.getBattleOutline());
                US2FS.US2FS_MailDataRecord _getBattleZipMail = new US2FS.US2FS_MailDataRecord();
                _getBattleZipMail.readPackage(_getBattleZips);
                _m_MailDataRecord = new SLGBattle.MailDataRecord();
                _m_MailDataRecord.InitBySerializableStruct(_getBattleZipMail);
            }
            
            // The callback runs after either decoding path, so it can read MailDataRecordInfo.
            if (_m_GetBattleOutlineCallBack != null)
            {
                _m_GetBattleOutlineCallBack();
                _m_GetBattleOutlineCallBack = null;
            }
        }
        /// <summary>
        /// 战报信息
        /// </summary>
        public SLGBattle.MailDataRecord MailDataRecordInfo { get { return _m_MailDataRecord; } }

        public void SetBeAttackedRedpoint(bool _isBeAttacked)
        {
            // Unlike SetRank and SetBattleRecord, this setter sends no Update_Arena_RecordRedpoint
            // message, so listeners see the change only when they next read IsBeAttackedRedpoint.
            isBeAttackedRedpoint = _isBeAttacked;
        }
        #endregion

        #region 属性

        /// <summary>
        /// 对手列表
        /// </summary>
        public List<GC2GS_Arena1OpponestInfo> OpponestList
        {
            // Returns the live list that SetOpponentList refills in place.
            get { return opponestList; }
        }

        /// <summary>
        /// 被攻击红点
        /// </summary>
        public bool IsBeAttackedRedpoint
        {
            get { return isBeAttackedRedpoint; }
        }

        /// <summary>
        /// 自身排名
        /// </summary>
        public int Rank
        {
            get
            {
                return rank;
            }
        }

        /// <summary>
        /// 可领取勋章数
        /// </summary>
        public int Reward
        {
            get { return reward; }
        }

        /// <summary>
        /// 获取勋章CD
        /// </summary>
        public System.DateTime NextRewardCd
        {
            // An absolute client time set by SetRankListInfo; comparing it with
            // TimeUtil.GetCurrentTimeByClient gives the remaining wait.
            get { return nextRewardCd; }
        }

        /// <summary>
        /// 剩余挑战次数
        /// </summary>
        public int RemainChallenge
        {
            get { return remainChallenge; }
        }

        /// <summary>
        /// 前三名排行
        /// </summary>
        public List<GC2GS_Arena1OpponestInfo> RankerList
        {
            get { return rankerList; }
        }

        /// <summary>
        /// 本人战斗记录
        /// </summary>
        public List<GC2GS_ArenaBattleRecordInfo> RecordList
        {
            get { return recordList; }
        }

        /// <summary>
        /// 是否跳过战斗
        /// </summary>
        public bool SkipBattle
        {
            get { return skipBattle; }
        }

        /// <summary>
        /// 可购买挑战次数
        /// </summary>
        public int RemainBuy
        {
            get { return remainBuy; }
        }
        /// <summary>
        /// 战报信息
        /// </summary>
        public SLGBattle.BattleRecord BattleRecordInfo { get { return _m_BattleRecord; } }
        #endregion
    }
}
