/*
 * Client-side models for guilds, guild members, world cities, guild goals and pub tasks, each
 * filled from a server message through SetData or a constructor. Every method and constructor
 * first reads its static XLua.DelegateBridge field; when a Lua patch has set it, the call is
 * forwarded there and the C# body is skipped, except in the GuildTask constructor, which runs its
 * body first and then forwards. The derived guild and member classes fill their inherited fields
 * by passing a nested base record to the base SetData, then add their own fields. GuildPubMgr is a
 * singleton that keeps pub tasks by sid and a list of busy hero ids, updates both through
 * RefreshTask from the 022 responses, and reports changes through a callback or SlgMsgSend.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using XLua;


namespace SLGGame
{
    /// <summary>
    /// Minimal guild record holding id, name and code, filled from plain arguments rather than from
    /// a message.
    /// </summary>
    public class GuildSimpleInfo
    {
        public long guildId;
        public string guildName = string.Empty;
        public string guildCode = string.Empty;

        #region Hotfix
        /// <summary>
        /// Static hook slot set by the XLua hotfix layer. When it is non-null, the constructor
        /// hands the new instance to Lua and returns. Otherwise the constructor does nothing beyond
        /// the field initializers, which have already run by then.
        /// </summary>
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildSimpleInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(long _guildId,string _guildName,string _guildCode )
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp1094( this, _guildId, _guildName, _guildCode );
            return;
            }
            // Arguments are stored as given, with no empty-string substitution, so guildName and
            // guildCode take whatever the caller passes, including null.
            guildId = _guildId;
            guildName = _guildName;
            guildCode = _guildCode;
        }

        #endregion
    }

    #region 公会信息
    /// <summary>
    /// 公会信息
    /// </summary>
    public class GuildInfo
    {
        public long guildSid;
        public int serverId;
        public string guildName = string.Empty;
        public string guildCode = string.Empty;
        public int guildLevel;
        public long guildFightPower;
        public int guildMember;
        public string flagInfo = string.Empty;
        public string guildLang = string.Empty;
        public int occupyCity;
        public int occupyCityLimit;
        public string guildExternalAnnouce = string.Empty;
        public GuildApplyMode applyMode;
        public int guildProsperity;
        public long presidentUid;
        public string presidentName;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_Sort;
        public static int Sort(GuildInfo _g1 ,GuildInfo _g2 )
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_Sort;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp438( _g1, _g2 );
            }
            // Sorts ascending by fight power: g1 at 100 and g2 at 200 gives -1, so the weaker
            // guild comes first. A strongest-first order needs the result reversed.
            return _g1.guildFightPower.CompareTo(_g2.guildFightPower);
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildBase _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            // Copies the base record field by field. The GuildInternalInfo, GuildApplyInfo and
            // GuildInvitationInfo overloads call this one first, so a field added here reaches all
            // three.
            guildSid = _data.getGuildId();
            serverId = _data.getServerId();
            guildName = _data.getGuildName();
            guildCode = _data.getGuildCode();
            guildLevel = _data.getGuildLevel();
            guildFightPower = _data.getGuildForce();
            guildMember = _data.getGuildMember();
            // Each optional string is read and replaced by string.Empty when null or empty, so
            // these three fields never become null through this method. When a value is present,
            // the getter is called twice.
            flagInfo = !string.IsNullOrEmpty(_data.getFlagInfo()) ? _data.getFlagInfo() : string.Empty;
            guildLang = !string.IsNullOrEmpty(_data.getGuildLang()) ? _data.getGuildLang() : string.Empty;
            occupyCity = _data.getOccupyCity();
            occupyCityLimit=_data.getOccupyCityLimit();
            guildExternalAnnouce = !string.IsNullOrEmpty(_data.getGuildExternalAnnouce()) ? _data.getGuildExternalAnnouce() : string.Empty;
            // The raw int is cast without a range check, so applyMode holds whatever number the
            // message carries, even one that GuildApplyMode does not name.
            applyMode = ( GuildApplyMode ) _data.getApplyMode();
            guildProsperity = _data.getGuildProsperity();

            // presidentUid and presidentName are copied as received. presidentName gets no
            // string.Empty substitute, so it holds whatever getPresidentName returns.
            presidentUid = _data.getPresidentUid();
            presidentName = _data.getPresidentName();
        }

        #endregion
    }
    #endregion

    #region 公会内部信息
    /// <summary>
    /// 公会内部信息
    /// </summary>
    public class GuildInternalInfo : GuildInfo
    {
        /// <summary>
        /// Data visible only inside the guild, added on top of the public GuildInfo fields.
        /// </summary>
        public int guildExperience;
        public string guildInternalAnnouce = string.Empty;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildInternalInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildInternalInfo _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            // Fills the inherited GuildInfo fields from the nested base record before the
            // internal-only ones. Any hook set on GuildInfo.SetData also applies on this path.
            SetData(_data.getGuildBase());
            guildExperience = _data.getGuildExperience();
            // Uses the same null-or-empty to string.Empty rule as the public announcement in
            // GuildInfo.SetData.
            guildInternalAnnouce = !string.IsNullOrEmpty(_data.getGuildInternalAnnouce()) ? _data.getGuildInternalAnnouce() : string.Empty;
        }

        #endregion
    }
    #endregion

    #region 公会申请信息
    /// <summary>
    /// 公会申请信息
    /// </summary>
    public class GuildApplyInfo : GuildInfo
    {
        /// <summary>
        /// State of the player's application to this guild, taken from the message as a raw enum
        /// cast.
        /// </summary>
        public GuildApplyState appState;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildApplyInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildApplyStateList _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            // The shared guild fields come from the nested base record, and the application state
            // is then set on top of them.
            SetData(_data.getGuildBase());
            appState = ( GuildApplyState ) _data.getState();
        }

        #endregion
    }
    #endregion

    #region 公会邀请信息
    public class GuildInvitationInfo : GuildInfo
    {
        /// <summary>
        /// Holds the construction time until SetData replaces it with the invitation's expiry.
        /// </summary>
        public DateTime validtyPeriod = DateTime.Now;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildInvitationInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildInvite _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            SetData(_data.getGuildBase());
            // The expiry number is converted by TimeUtil.GetDataTime. How the number is
            // interpreted is decided there.
            validtyPeriod = TimeUtil.GetDataTime(_data.getExpiredTime());
        }

        #endregion
    }
    #endregion

    #region 军团成员基本信息
    /// <summary>
    /// Per-member data shared by member lists; GuildMemberInfo extends it with guild-specific
    /// fields.
    /// </summary>
    public class GuildMemberBasicInfo
    {
        public long uid;
        public int serverId;
        public string name = string.Empty;
        public int level;
        public long force;
        

        public int cityPosX;
        public int cityPosY;
        public int lastOnlineTime;
        public int icon;
        public int castleLevel;
        public int militaryRank;
        public long merit;
        public long peakForce; //峰值战力。

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildMemberBasicInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_MemberBasicInfo _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            uid = _data.getUid();
            serverId = _data.getServerId();
            // Of all the strings here, only name is given the string.Empty substitute for null or
            // empty input.
            name = !string.IsNullOrEmpty(_data.getName()) ? _data.getName() : string.Empty;
            level = _data.getLevel();
            force = _data.getForce();
            cityPosX = _data.getX();
            cityPosY = _data.getY();
            lastOnlineTime = _data.getLastOnlineTime();
            icon = _data.getIcon();

            // The field names differ from the getters: castleLevel comes from getMainCityLevel,
            // merit from getFeats, and peakForce from getFightPower.
            castleLevel = _data.getMainCityLevel();
            militaryRank = _data.getMilitaryRank();
            merit = _data.getFeats();
            peakForce = _data.getFightPower();
        }

        #endregion
    }
    #endregion

    #region 公会成员
    /// <summary>
    /// 公会成员
    /// </summary>
    public class GuildMemberInfo : GuildMemberBasicInfo
    {
        /// <summary>
        /// Holds the construction time until SetData sets the actual join time.
        /// </summary>
        public DateTime joinTime = DateTime.Now;
        /// <summary>
        /// Stays Member until SetData casts the server's job value.
        /// </summary>
        public GuildJob guildJob = GuildJob.Member;
        public int donate;
        public int todayDonate;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildMemberInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SortRank;
        public static int SortRank(GuildMemberInfo _g1 ,GuildMemberInfo _g2 )
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SortRank;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp438( _g1, _g2 );
            }
            // Sorts ascending by force alone. Members with equal force return 0, so their relative
            // order depends on the caller's sort.
            return _g1.force.CompareTo(_g2.force);
        }
		
		static XLua.DelegateBridge __Hotfix0_SortJob;
        public static int SortJob(GuildMemberInfo _g1 ,GuildMemberInfo _g2 )
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SortJob;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp438( _g1, _g2 );
            }
            // A member whose guildJob value is smaller returns 1 and so sorts after one with a
            // larger value. For example, jobs 1 and 3 give 1, which places the job-3 member first.
            // Equal jobs fall back to ascending force, the same rule as SortRank, so within a job
            // the weaker member comes first.
            if (_g1.guildJob < _g2.guildJob)
            {
                return 1;
            }
            else if(_g1.guildJob == _g2.guildJob)
            {
                return _g1.force.CompareTo(_g2.force);
            }
            return -1;
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildMemberInfo _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            // Fills the basic member fields from the nested member record first, then the
            // guild-specific ones. The join time goes through TimeUtil like the invitation expiry,
            // and the job is a raw enum cast.
            SetData(_data.getMember());
            joinTime = TimeUtil.GetDataTime(_data.getJoinTime());
            guildJob = ( GuildJob ) _data.getGuildJob();
            donate = _data.getDonate();
            todayDonate = _data.getTodayDonate();
        }

        #endregion
    }
    #endregion

    

    #region 世界城池信息
    /// <summary>
    /// A world map city as the guild sees it: the server's values plus two config rows looked up
    /// from the city id and the level.
    /// </summary>
    public class GuildCityInfo
    {
        public long sid;
        public int serverId;
        public int cityId;
        public int level;
        public WorldCityState state;     //占领城池归属 
        public int stateRemain;   //0为不在状态时间内；正数为状态到期时间戳
        public long ownGuildId;
        public RefData.GrandMapCity refData;                    //大地图城池引用数据
        public RefData.GrandMapCityLevelInfo refDataLevel;      //大地图城池等级引用数据
        public bool isAbandoning;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildCityInfo()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
        public void SetData(GC2GS.GC2GS_GuildCityInfo _info)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _info );
            return;
            }
            sid = _info.getSid();
            serverId = _info.getServerId();
            cityId = _info.getCityId();
            level = _info.getLevel();
            // The state is a raw enum cast. stateRemain is kept as the server's number and not
            // converted to a DateTime, unlike the join and expiry times above.
            state = (WorldCityState) _info.getState();
            stateRemain = _info.getStateRemain();
            ownGuildId = _info.getOwnGuildId();
            // refData must be assigned before refDataLevel, because the level row's key is built
            // by TransitionUtil from refData.CityType together with the level just read.
            refData = RefData.GrandMapCityTable.GrandMapCitysByKey(cityId);
            refDataLevel = RefData.GrandMapCityLevelInfoTable.GrandMapCityLevelInfosByKey(TransitionUtil.GetGrandMapCityLevelInfoID(refData.CityType,level));
            isAbandoning = _info.getIsAbandon();
        }

        #endregion
    }
    #endregion

    #region 公会任务
    /// <summary>
    /// Progress of one guild goal, combining server values with the GuildGoals config row.
    /// </summary>
    public class GuildTask
    {
        public int refID;    //任务记录表中数据ID
        public int progress;    //当前进度（代表公会在该任务上已经做了的有效值，对应任务要求类型可能是公会占领资源田数量、公会捐血、公会占领城市等。）
        public List<int> rewardState;    //领取该奖励的阶段（这是个数组，目前实现的任务都存在阶梯奖励，也就是达成一定的有效值可以领取该阶段的奖励。目前只做了2个阶段的奖励，这意味该要求有两个阶梯，就会有两个要求数值。）
        public RefData.GuildGoals refData;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        /// <summary>
        /// Unlike the other constructors, this one copies the message first and calls the hook
        /// afterwards without returning. A Lua patch therefore runs on an already filled instance
        /// and does not replace the C# assignments.
        /// </summary>
        public GuildTask(GC2GS.GC2GS_GuildGoalInfo _info)
        {
            refID = _info.getRefId();
            progress = _info.getTaskValue();
            // rewardState takes the list returned by getStage directly, with one entry per reward
            // stage as described above.
            rewardState = _info.getStage();
            // Looked up only after refID is set, because the key is that id.
            refData = RefData.GuildGoalsTable.GuildGoalssByKey(refID);

            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325(this, _info );
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_GetGoalsTotalPoint;
        public int GetGoalsTotalPoint()
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_GetGoalsTotalPoint;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp332( this );
            }
            // The total is the last entry of the requirement list, which is the final stage. With
            // stage requirements 50 and 100, the result is 100.
            return refData.GuildGoalsRequireList(refData.GuildGoalsRequireListLength - 1);
        }

        #endregion
    }
    #endregion

    #region 公会酒馆
    /// <summary>
    /// Singleton holding the guild pub state. pubTaskDic maps a task sid to its PubTask.
    /// inActionHeroList holds the ids of heroes bound to tasks in progress; within this class, only
    /// RefreshTask adds to it, and it skips ids already present.
    /// </summary>
    public class GuildPubMgr : Singleton<GuildPubMgr>
    {
        public Dictionary<long,PubTask> pubTaskDic = new Dictionary<long, PubTask>();
        public List<int> inActionHeroList = new List<int>();
        /// <summary>
        /// Invoked after a full task list arrives, with the dictionary itself as the argument. It
        /// stays set, so it fires again on every later full list.
        /// </summary>
        public Action<Dictionary<long, PubTask>> GetTaskCallBack;

        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GuildPubMgr()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_Recv_022_001_PubTaskListRes;
        public void Recv_022_001_PubTaskListRes(GC2GS.p022_PubOp.GC2GS_022_001_PubTaskListRes _msg)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_Recv_022_001_PubTaskListRes;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _msg );
            return;
            }
            // The full list replaces the dictionary contents, but inActionHeroList is not cleared.
            // Hero ids from earlier tasks stay in it until a cancel response or a completed task
            // removes them.
            pubTaskDic.Clear();
            for (int i = 0; i < _msg.getTaskList().Count; i++)
            {
                RefreshTask(_msg.getTaskList()[i]);
            }
            // The callback is optional. Without one, the new list is only stored.
            if (GetTaskCallBack != null)
            {
                GetTaskCallBack(pubTaskDic);
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_Recv_022_003_PubTaskCancelRes;
        public void Recv_022_003_PubTaskCancelRes(GC2GS.p022_PubOp.GC2GS_022_003_PubTaskCancelRes _msg)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_Recv_022_003_PubTaskCancelRes;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _msg );
            return;
            }
            // Result code 0 means success, and the returned actor ids are freed from the busy
            // list. Any other code only logs. In neither case does this handler change the task's
            // dictionary entry.
            if (_msg.getResultCode() == 0)
            {
                for (int i = 0; i < _msg.getActorId().Count; i++)
                {
                    inActionHeroList.Remove(_msg.getActorId()[i]);
                }
            }
            else
            {
                Debug.LogError("取消任务失败，错误ID = " + _msg.getResultCode());
            }
        }

		
		static XLua.DelegateBridge __Hotfix0_Recv_022_004_PubTaskUpdateRes;
        public void Recv_022_004_PubTaskUpdateRes(GC2GS.p022_PubOp.GC2GS_022_004_PubTaskUpdateRes _msg)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_Recv_022_004_PubTaskUpdateRes;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _msg );
            return;
            }
            // Each task is stored before its message is broadcast, so listeners that read
            // pubTaskDic during UPDATE_GUILD_PUBTASK already see the new state. The raw message
            // task is what gets sent, not the PubTask.
            for (int i = 0; i < _msg.getTaskList().Count; i++)
            {
                RefreshTask(_msg.getTaskList()[i]);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_PUBTASK,_msg.getTaskList()[i]);
            }
        }

		
		static XLua.DelegateBridge __Hotfix0_Recv_022_006_PubTaskAddRes;
        public void Recv_022_006_PubTaskAddRes(GC2GS.p022_PubOp.GC2GS_022_006_PubTaskAddRes _msg)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_Recv_022_006_PubTaskAddRes;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _msg );
            return;
            }

            // Same store-then-broadcast order as the update handler, but under
            // UPDATE_GUILD_PUBTASK_ADD. A sid that is already known is updated in place rather
            // than duplicated.
            for (int i = 0; i < _msg.getTaskList().Count; i++)
            {
                RefreshTask(_msg.getTaskList()[i]);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_PUBTASK_ADD, _msg.getTaskList()[i]);
            }
           
        }
		
		static XLua.DelegateBridge __Hotfix0_RefreshTask;
/// <summary>
/// Inserts or updates one task by sid. An existing PubTask is reused, so references already held to
/// it see the new values.
/// </summary>
private void RefreshTask(GC2GS.GC2GS_PubTask _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_RefreshTask;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            PubTask pubTask = null;
            pubTaskDic.TryGetValue(_data.getTaskSid(), out pubTask);

            if (pubTask == null)
            {
                pubTask = new PubTask();
                pubTaskDic.Add(_data.getTaskSid(), pubTask);
            }

            pubTask.SetData(_data);
                
            // A Processing task adds each assigned hero once; the Contains check keeps a hero
            // reported by two refreshes from being listed twice. An Undone task is stored without
            // touching the busy list.
            if (pubTask.taskStatus == PubTaskStatusType.Processing)
            {
                for (int i = 0; i < pubTask.heroList.Count; i++)
                {
                    if (!inActionHeroList.Contains(pubTask.heroList[i]))
                    {
                        inActionHeroList.Add(pubTask.heroList[i]);
                    }
                }
            }
            else if(pubTask.taskStatus == PubTaskStatusType.Completed)
            {
                // A completed task is dropped from the dictionary, even if it was only just added
                // above, and its actors are freed. List.Remove drops one occurrence per id, which
                // matches the single entry the Contains check allows.
                pubTaskDic.Remove(pubTask.taskSid);
                for (int i = 0; i < _data.getActorRef().Count; i++)
                {
                    inActionHeroList.Remove(_data.getActorRef()[i]);
                } 
                
            }   

        }
		
		static XLua.DelegateBridge __Hotfix0_GetRefreshTaskCost;
        public int GetRefreshTaskCost()
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_GetRefreshTaskCost;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp332( this );
            }
            // The cost scales with the number of Undone tasks. For example, 3 undone tasks with a
            // PubRefreshCost of 20 give 60, and no undone tasks give 0.
            int Count = 0;
            foreach (PubTask value in pubTaskDic.Values)
            {
                if (value.taskStatus == PubTaskStatusType.Undone)
                {
                    Count++;
                }
            }
            RefData.General _general = RefData.GeneralTable.Instance;
            return Count*_general.PubRefreshCost;
        }
		
		static XLua.DelegateBridge __Hotfix0_IsCanRefresh;
        public bool IsCanRefresh()
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_IsCanRefresh;

            if (_gen_hotfix0 != null)
            {
                return  ( bool)_gen_hotfix0.__Gen_Delegate_Imp276( this );
            }
            bool isCan = false;
            // Reads the singleton instance's dictionary rather than this object's. Returns true at
            // the first Undone task, and false when there is none or the dictionary is empty; on
            // the singleton, this equals GetUndonePubTaskNum() > 0.
            foreach (PubTask value in Singleton<GuildPubMgr>.instance.pubTaskDic.Values)
            {
                if (value.taskStatus == PubTaskStatusType.Undone)
                {
                    return true;
                }
            }
            return isCan;
        }
		
		static XLua.DelegateBridge __Hotfix0_GetUndonePubTaskNum;
public int GetUndonePubTaskNum()
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_GetUndonePubTaskNum;

            if (_gen_hotfix0 != null)
            {
                return  ( int)_gen_hotfix0.__Gen_Delegate_Imp332( this );
            }
            // Counts the same Undone tasks as GetRefreshTaskCost, without the cost factor.
            int undoneCount = 0;
            foreach (var temp in pubTaskDic)
            {
                if (temp.Value.taskStatus == PubTaskStatusType.Undone)
                {
                    undoneCount++;
                }
            }
            return undoneCount;
        }

        #endregion
    }
    #endregion

    #region 公会酒馆任务
    /// <summary>
    /// One pub task as last reported by the server, owned by GuildPubMgr.pubTaskDic under its sid.
    /// </summary>
    public class PubTask
    {
        public long taskSid;                //任务唯一sid
        public RefData.PubTaskDoc taskRef;  //任务引用配置表
        public PubTaskStatusType taskStatus;  //任务状态//可接/进行中/已完成
        public List<int> heroList; //进行中的任务被哪几个英雄接的
        #region Hotfix
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        public PubTask()
        {
            XLua.DelegateBridge _gen_hotfix0 = _c__Hotfix0_ctor;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp6(this);
            return;
            }
        }
		
		static XLua.DelegateBridge __Hotfix0_SetData;
public void SetData(GC2GS.GC2GS_PubTask _data)
        {
            XLua.DelegateBridge _gen_hotfix0 = __Hotfix0_SetData;

            if (_gen_hotfix0 != null)
            {
            _gen_hotfix0.__Gen_Delegate_Imp325( this, _data );
            return;
            }
            // taskRef is looked up by the reference id on every refresh, and the state is a raw
            // enum cast. heroList takes the list returned by getActorRef, which RefreshTask reads
            // again when it frees the heroes of a completed task.
            taskSid = _data.getTaskSid();
            taskRef = SLGGame.RefData.PubTaskDocTable.PubTaskDocsByKey(_data.getTaskRefId());
            taskStatus = (PubTaskStatusType)_data.getState();
            heroList = _data.getActorRef();
        }

        #endregion
    }
    #endregion
}
