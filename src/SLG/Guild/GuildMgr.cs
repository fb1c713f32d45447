/*
 * Keeps the client's copy of guild state and carries requests for protocol group 010 between the
 * windows and the server. Each Send_* method builds one request and hands it to the game-server
 * listener. The matching Recv_* handler stores the reply or push in the dictionaries, then tells
 * the windows through SlgMsgSend and, for some lists, through the public callback fields. Most
 * replies that carry a result code show localized error text and change nothing when that code is
 * non-zero. Creating or joining a guild clears the join-side lists and asks for the new guild's
 * data; the player's own leave clears everything about the guild.
 */
global using GuildMgr = SLG.Guild.GuildMgr;
using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p010_GuildOp;
using SLGGame;
using UnityEngine;

namespace SLG.Guild
{
    /// <summary>
    /// The player's guild: its info, members, join requests and invitations, the guilds on the
    /// join list, help requests, owned world cities, daily goals and gifts. The guild sub-dealers
    /// fill it through the Recv_010_* handlers; the guild windows read it and send their requests
    /// through the Send_GCWriter_010_* methods. Callers in SLGGame reach it by the global alias.
    /// </summary>
    public class GuildMgr : Singleton<GuildMgr>
    {
        #region State

        /// <summary>The player's own guild, filled by the guild info reply.</summary>
        public GuildInternalInfo guildInfo = new GuildInternalInfo();
        /// <summary>The player's own place in the guild.</summary>
        public GuildMemberInfo memberInfo = new GuildMemberInfo();
        /// <summary>Members of the player's guild, by uid.</summary>
        public Dictionary<long, GuildMemberInfo> memberList = new Dictionary<long, GuildMemberInfo>();
        /// <summary>Players asking to join the player's guild, by uid.</summary>
        public Dictionary<long, GuildMemberBasicInfo> guildApplyMemberList = new Dictionary<long, GuildMemberBasicInfo>();
        /// <summary>Guilds the player has asked to join, by guild id.</summary>
        public Dictionary<long, GuildInfo> guildApplyList = new Dictionary<long, GuildInfo>();
        /// <summary>Guilds that invited the player, by guild id.</summary>
        public Dictionary<long, GuildInvitationInfo> guildInvitList = new Dictionary<long, GuildInvitationInfo>();
        /// <summary>The searched guild list, in the order the server sent it.</summary>
        public List<GuildApplyInfo> guildJoinList = new List<GuildApplyInfo>();

        /// <summary>Help requests of the player, by help sid.</summary>
        public Dictionary<long, GC2GS_GuildHelp> guildHelpMyAcce = new Dictionary<long, GC2GS_GuildHelp>();
        /// <summary>Help requests of the other members, by help sid.</summary>
        public Dictionary<long, GC2GS_GuildHelp> guildHelpOtherAcce = new Dictionary<long, GC2GS_GuildHelp>();
        /// <summary>Times the player has helped today.</summary>
        public int guildHelpTimes;

        /// <summary>World cities the guild holds, by city sid.</summary>
        public Dictionary<long, GuildCityInfo> guildWorldCityInfoDic = new Dictionary<long, GuildCityInfo>();
        /// <summary>Ref ids of the cities the guild holds.</summary>
        public List<int> guildOccupyCity = new List<int>();
        /// <summary>Sids of cities taken since the player last looked.</summary>
        public List<long> occupyNewCityList = new List<long>();
        /// <summary>
        /// The player's visit count, from the city list reply.
        /// </summary>
        public int visitCityTimes;
        /// <summary>Set by a city item that restricts the raycast; called to lift it.</summary>
        public Action cityRaycastAction;

        /// <summary>Daily goals, by goal ref id.</summary>
        public Dictionary<int, GuildTask> guildTaskDic = new Dictionary<int, GuildTask>();

        /// <summary>Bought-item gifts, by gift sid.</summary>
        public Dictionary<long, SLGGame.GuildGift> guildGiftDic = new Dictionary<long, SLGGame.GuildGift>();
        /// <summary>Normal gifts, by gift sid.</summary>
        public Dictionary<long, SLGGame.GuildGift> guildGiftNormalDic = new Dictionary<long, SLGGame.GuildGift>();
        /// <summary>Items of the last gift or reward received.</summary>
        public List<GC2GS_ItemInfo> receivedItems;
        /// <summary>
        /// Gifts in Reach state in each gift table; recounted on every gift change, or set directly
        /// from a red-point reply.
        /// </summary>
        public int guildGiftReachNum;
        public int guildGiftNormalReachNum;
        /// <summary>
        /// From the gift info reply. giftDailyRewardStatus becomes 1 locally once the daily reward
        /// is taken.
        /// </summary>
        public int guildGiftLevel;
        public int curGuildGiftExp;
        public int giftDailyRewardStatus;
        /// <summary>Makes the gift window rebuild its lists on its next refresh.</summary>
        public bool isRefreshGiftView;

        /// <summary>A guild the server suggests to a player with none.</summary>
        public bool isPushGuild;
        /// <summary>
        /// The last suggested guild; it is kept even for a guild member, and cleared on entering a
        /// guild.
        /// </summary>
        public GuildInfo pushGuildInfo;

        /// <summary>
        /// Single optional listeners. Each is called with the live collection, not a copy, after
        /// the matching data changes.
        /// </summary>
        public Action<GuildInternalInfo> GetInfoCallback;
        public Action<Dictionary<long, GuildMemberInfo>> GetGuildMemberInfoCB;
        public Action<Dictionary<long, GuildMemberBasicInfo>> GetApplyMemberListCallBack;
        public Action<Dictionary<long, GuildCityInfo>> GetWorldCityInfoCallBack;
        /// <summary>
        /// Called with the server's list as it arrives; the list is not stored here.
        /// </summary>
        public Action<List<GC2GS_CityScience>> GetCityBuffDetail;

        /// <summary>
        /// Real-time clock value at which the recruit wait ends. It is 0 until first set, so the
        /// getter starts at 0.
        /// </summary>
        private float _m_fRecruitEndTime;
        /// <summary>
        /// Sid of the last single help request sent, read by its reply; a second send before the
        /// first reply overwrites it.
        /// </summary>
        private long _m_lHelpingSid;

        /// <summary>Seconds left before the next recruit message; setting it starts the wait.</summary>
        public int guildRecruitTime
        {
            // Rounds up, so 0.2 seconds left reads as 1, and stays at 0 once the time has passed.
            get { return Mathf.Max(0, Mathf.CeilToInt(_m_fRecruitEndTime - Time.realtimeSinceStartup)); }
            // Measured on the real-time clock, so changes to the time scale do not stretch the
            // wait.
            set { _m_fRecruitEndTime = Time.realtimeSinceStartup + value; }
        }

        #endregion

        #region Queries

        public bool IsGuildMember()
        {
            // Membership comes from the character's guild id, not from this manager, so it holds
            // before any guild info reply arrives.
            return Singleton<CharacterMgr>.instance.GuildId > 0;
        }

        public bool IsPresident()
        {
            return IsGuildMember() && memberInfo != null && memberInfo.guildJob == GuildJob.President;
        }

        public bool IsPresidentAndVice()
        {
            // Relies on GuildJob order: President and VicePresident must be the lowest values for
            // <= VicePresident to match both.
            return IsGuildMember() && memberInfo != null && memberInfo.guildJob <= GuildJob.VicePresident;
        }

        public bool IsMyself(long _uid)
        {
            return Singleton<CharacterMgr>.instance.PlayerId == _uid;
        }

        /// <summary>The member with this uid; a blank member when the guild has none.</summary>
        public GuildMemberInfo GetMerberInfo(long _uid)
        {
            GuildMemberInfo info;
            if (memberList.TryGetValue(_uid, out info))
                return info;
            // A new blank member on every miss, not stored, so changes made to it are lost.
            return new GuildMemberInfo();
        }

        /// <summary>Members from this server, with or without the player.</summary>
        public List<GuildMemberInfo> GetServerMember(int _serverId, bool _includeSelf)
        {
            List<GuildMemberInfo> list = new List<GuildMemberInfo>();
            foreach (GuildMemberInfo info in memberList.Values)
            {
                // Members of other servers are left out, and so is the player unless asked for; an
                // unknown server id gives an empty list.
                if (info.serverId != _serverId)
                    continue;
                if (!_includeSelf && IsMyself(info.uid))
                    continue;
                list.Add(info);
            }
            return list;
        }

        /// <summary>Row of this guild in the join list, -1 when it is not there.</summary>
        public int GetJoinListIndex(long _guildId)
        {
            // Linear scan; the first row with the sid wins.
            for (int i = 0; i < guildJoinList.Count; i++)
            {
                if (guildJoinList[i].guildSid == _guildId)
                    return i;
            }
            return -1;
        }

        public string GetGuildApplyModeStr(GuildApplyMode _mode)
        {
            // The text key is the enum member's name after the prefix; a value with no member puts
            // its number in the key.
            return SLGLanguageSqlite.instance.GetLanguage("GuildApplyMode_" + _mode);
        }

        /// <summary>Name of what a help request speeds up, from the table of its kind.</summary>
        public string GetGuildHelpName(AcceleratedConstruction _type, int _refId)
        {
            // Each kind follows its own table chain. A missing entry at any step, or a kind not
            // listed, falls through to the empty string.
            switch (_type)
            {
                case AcceleratedConstruction.Building:
                    // For buildings, CityBuildModel first turns the ref id into a building id.
                    int buildingId = Singleton<CityBuildModel>.instance.GetBuildingId(_refId);
                    if (SLGGame.RefData.BuildingInfoTable.ContainsKey(buildingId))
                        return SLGLanguageSqlite.instance.GetLanguage(SLGGame.RefData.BuildingInfoTable.BuildingInfosByKey(buildingId).BuildingName);
                    break;
                case AcceleratedConstruction.Science:
                    if (SLGGame.RefData.ScienceDocTable.ContainsKey(_refId))
                    {
                        // Science goes through two tables: the doc entry gives a type id, and the
                        // type entry holds the name. Skills follow the same pattern.
                        int scienceId = SLGGame.RefData.ScienceDocTable.ScienceDocsByKey(_refId).ScienceId;
                        if (SLGGame.RefData.ScienceTypeDocTable.ContainsKey(scienceId))
                            return SLGLanguageSqlite.instance.GetLanguage(SLGGame.RefData.ScienceTypeDocTable.ScienceTypeDocsByKey(scienceId).ScienceName);
                    }
                    break;
                case AcceleratedConstruction.Skill:
                    if (SLGGame.RefData.AstrologyDocTable.ContainsKey(_refId))
                    {
                        int typeId = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(_refId).PassiveType;
                        if (SLGGame.RefData.AstrologyTypeDocTable.ContainsKey(typeId))
                            return SLGLanguageSqlite.instance.GetLanguage(SLGGame.RefData.AstrologyTypeDocTable.AstrologyTypeDocsByKey(typeId).AstrologyName);
                    }
                    break;
                case AcceleratedConstruction.Apparatus:
                    if (SLGGame.RefData.ArmyApparatusTable.ContainsKey(_refId))
                        return SLGLanguageSqlite.instance.GetLanguage(SLGGame.RefData.ArmyApparatusTable.ArmyApparatussByKey(_refId).Appname);
                    break;
            }
            return string.Empty;
        }

        /// <summary>True while some tier of some daily goal can be claimed.</summary>
        public bool IsHaveDailyGoalReward()
        {
            foreach (GuildTask task in guildTaskDic.Values)
            {
                // Goals with no tier states are skipped.
                if (task.rewardState == null)
                    continue;
                for (int i = 0; i < task.rewardState.Count; i++)
                {
                    // One open tier is enough, and the scan stops there.
                    if (task.rewardState[i] == (int)GoalsStatus.Open)
                        return true;
                }
            }
            return false;
        }

        /// <summary>Orders the cities: newly taken first, then higher level, then city id.</summary>
        public void SortedGuildCity(ref Dictionary<long, GuildCityInfo> _dic)
        {
            // Sorted through a list, then copied into a new dictionary in that order. The ref
            // parameter is replaced, so the caller's original dictionary is left as it was.
            List<GuildCityInfo> list = new List<GuildCityInfo>(_dic.Values);
            list.Sort((a, b) =>
            {
                // b is compared with a so that a city marked new sorts before one that is not. For
                // example, two unmarked cities of level 5 with ids 3 and 7 keep 3 first.
                int c = occupyNewCityList.Contains(b.sid).CompareTo(occupyNewCityList.Contains(a.sid));
                if (c == 0) c = b.level.CompareTo(a.level);
                if (c == 0) c = a.cityId.CompareTo(b.cityId);
                return c;
            });
            Dictionary<long, GuildCityInfo> sorted = new Dictionary<long, GuildCityInfo>();
            for (int i = 0; i < list.Count; i++)
                sorted[list[i].sid] = list[i];
            _dic = sorted;
        }

        #endregion

        #region Requests

        private static void _send(ALBasicProtocolPack._IALProtocolStructure _mes)
        {
            // Every request goes out through the listener's logging send.
            WCGGSClientListener.instance.sendMesByLog(_mes);
        }

        public void Send_GCWriter_010_001_GuildCreate(string _name, string _code, string _flag, string _lang, string _announce, int _applyMode)
        {
            GC2GS_010_001_GuildCreate mes = new GC2GS_010_001_GuildCreate();
            mes.setGuildName(_name);
            mes.setGuildCode(_code);
            mes.setFlagInfo(_flag);
            mes.setGuildLang(_lang);
            mes.setGuildExternalAnnouce(_announce);
            mes.setApplyMode(_applyMode);
            _send(mes);
        }

        /// <summary>Asks for guilds from row _length on, matching a name or code and a language.</summary>
        public void Send_GCWriter_010_002_GuildList(int _length, string _condition, string _lang, bool _isAppend)
        {
            GC2GS_010_002_GuildList mes = new GC2GS_010_002_GuildList();
            mes.setLength(_length);
            mes.setCondition(_condition);
            mes.setGuildLang(_lang);
            // The reply echoes this flag, and Recv_010_002 uses it to decide whether to keep the
            // current rows.
            mes.setIsAppend(_isAppend);
            _send(mes);
        }

        public void Send_GCWriter_010_003_GuildMemberApply(long _guildId)
        {
            GC2GS_010_003_GuildMemberApply mes = new GC2GS_010_003_GuildMemberApply();
            mes.setGuildId(_guildId);
            _send(mes);
        }

        public void Send_GCWriter_010_004_GuildMemberApplyList()
        {
            _send(new GC2GS_010_004_GuildMemberApplyList());
        }

        public void Send_GCWriter_010_005_GuildMemberCancelApply(long _guildId)
        {
            GC2GS_010_005_GuildMemberCancelApply mes = new GC2GS_010_005_GuildMemberCancelApply();
            mes.setGuildId(_guildId);
            _send(mes);
        }

        public void Send_GCWriter_010_006_GuildMemberInvitationList()
        {
            _send(new GC2GS_010_006_GuildMemberInviteList());
        }

        public void Send_GCWriter_010_007_GuildMemberRefuseInvitation(long _guildId)
        {
            GC2GS_010_007_GuildMemberRefuseInvite mes = new GC2GS_010_007_GuildMemberRefuseInvite();
            mes.setGuildId(_guildId);
            _send(mes);
        }

        public void Send_GCWriter_010_008_GuildMemberJoin(long _guildId)
        {
            GC2GS_010_008_GuildMemberJoin mes = new GC2GS_010_008_GuildMemberJoin();
            mes.setGuildId(_guildId);
            _send(mes);
        }

        public void Send_GCWriter_010_009_GuildPresidentInvite(long _uid)
        {
            GC2GS_010_009_GuildPresidentInvite mes = new GC2GS_010_009_GuildPresidentInvite();
            mes.setUid(_uid);
            _send(mes);
        }

        public void Send_GCWriter_010_010_GuildMemberInfoList()
        {
            _send(new GC2GS_010_010_GuildMemberInfoList());
        }

        public void Send_GCWriter_010_011_GuildPresidentApplyList()
        {
            _send(new GC2GS_010_011_GuildPresidentApplyList());
        }

        public void Send_GCWriter_010_012_GuildPresidentAgreeApply(long _uid)
        {
            GC2GS_010_012_GuildPresidentAgreeApply mes = new GC2GS_010_012_GuildPresidentAgreeApply();
            mes.setUid(_uid);
            _send(mes);
        }

        public void Send_GCWriter_010_013_GuildPresidentRefuseApply(long _uid)
        {
            GC2GS_010_013_GuildPresidentRefuseApply mes = new GC2GS_010_013_GuildPresidentRefuseApply();
            mes.setUid(_uid);
            _send(mes);
        }

        public void Send_GCWriter_010_014_GuildMemberLeave()
        {
            _send(new GC2GS_010_014_GuildMemberLeave());
        }

        public void Send_GCWriter_010_015_GuildInfo()
        {
            _send(new GC2GS_010_015_GuildInfo());
        }

        public void Send_GCWriter_010_016_GuildApplyModeUpdate(int _applyMode)
        {
            GC2GS_010_016_GuildApplyModeUpdate mes = new GC2GS_010_016_GuildApplyModeUpdate();
            mes.setApplyMode(_applyMode);
            _send(mes);
        }

        public void Send_GCWriter_010_017_GuildNameUpdate(string _name)
        {
            GC2GS_010_017_GuildNameUpdate mes = new GC2GS_010_017_GuildNameUpdate();
            mes.setGuilaName(_name);
            _send(mes);
        }

        public void Send_GCWriter_010_018_GuildCodeUpdate(string _code)
        {
            GC2GS_010_018_GuildCodeUpdate mes = new GC2GS_010_018_GuildCodeUpdate();
            mes.setGuilaCode(_code);
            _send(mes);
        }

        public void Send_GCWriter_010_019_GuildFlagInfoUpdate(string _flag)
        {
            GC2GS_010_019_GuildFlagInfoUpdate mes = new GC2GS_010_019_GuildFlagInfoUpdate();
            mes.setFlagInfo(_flag);
            _send(mes);
        }

        public void Send_GCWriter_010_020_GuildExternalAnnouceUpdate(string _text)
        {
            GC2GS_010_020_GuildExternalAnnouceUpdate mes = new GC2GS_010_020_GuildExternalAnnouceUpdate();
            mes.setExternalAnnouce(_text);
            _send(mes);
        }

        public void Send_GCWriter_010_021_GuildInternalAnnouceUpdate(string _text)
        {
            GC2GS_010_021_GuildInternalAnnouceUpdate mes = new GC2GS_010_021_GuildInternalAnnouceUpdate();
            mes.setInternalAnnouce(_text);
            _send(mes);
        }

        public void Send_GCWriter_010_022_GuildJobUpdate(long _uid, int _job)
        {
            GC2GS_010_022_GuildMemberInfoUpdate mes = new GC2GS_010_022_GuildMemberInfoUpdate();
            mes.setUid(_uid);
            mes.setJob(_job);
            _send(mes);
        }

        public void Send_GCWriter_010_026_GuildLangUpdate(string _lang)
        {
            GC2GS_010_026_GuildLangUpdate mes = new GC2GS_010_026_GuildLangUpdate();
            mes.setGuildLang(_lang);
            _send(mes);
        }

        public void Send_GCWriter_010_030_GuildPresidentOneKeyAgree()
        {
            _send(new GC2GS_010_030_GuildPresidentOneKeyAgree());
        }

        public void Send_GCWriter_010_031_GuildPresidentOneKeyRefuse()
        {
            _send(new GC2GS_010_031_GuildPresidentOneKeyRefuse());
        }

        public void Send_GCWriter_010_032_GuildPresidentKick(long _uid)
        {
            GC2GS_010_032_GuildPresidentKick mes = new GC2GS_010_032_GuildPresidentKick();
            mes.setUid(_uid);
            _send(mes);
        }

        public void Send_GCWriter_010_033_GuildHelpList()
        {
            _send(new GC2GS_010_033_GuildHelpList());
        }

        /// <summary>Helps one request; its sid is kept so the reply can drop it from the list.</summary>
        public void Send_GCWriter_010_034_GuildHelpOther(long _sid)
        {
            _m_lHelpingSid = _sid;
            GC2GS_010_034_GuildHelpOther mes = new GC2GS_010_034_GuildHelpOther();
            mes.setSid(_sid);
            _send(mes);
        }

        public void Send_GCWriter_010_035_GuildOneKeyHelp()
        {
            _send(new GC2GS_010_035_GuildOneKeyHelp());
        }

        /// <summary>Asks the guild to help speed up a queue: _type is an AcceleratedConstruction.</summary>
        public void Send_GCWriter_010_038_GuildRequestHelp(long _sid, int _type, int _refId)
        {
            GC2GS_010_038_GuildRequestHelp mes = new GC2GS_010_038_GuildRequestHelp();
            mes.setSid(_sid);
            mes.setType(_type);
            mes.setRefId(_refId);
            _send(mes);
        }

        public void Send_GCWriter_010_041_GuildOwnCityList()
        {
            _send(new GC2GS_010_041_GuildOwnCityList());
        }

        public void Send_GCWriter_010_061_GuildGoalInfo()
        {
            _send(new GC2GS_010_061_GuildGoalInfo());
        }

        /// <summary>Claims every open tier of every goal.</summary>
        public void Send_GCWriter_010_062_GuildGoalFetch()
        {
            // One request carries all claims as two parallel lists, goal ref id and tier. For
            // example, open tiers 0 and 2 on goal 7 add (7, 1) and (7, 3).
            GC2GS_010_062_GuildGoalFetch mes = new GC2GS_010_062_GuildGoalFetch();
            foreach (GuildTask task in guildTaskDic.Values)
            {
                if (task.rewardState == null)
                    continue;
                for (int i = 0; i < task.rewardState.Count; i++)
                {
                    if (task.rewardState[i] != (int)GoalsStatus.Open)
                        continue;
                    mes.getRefId().Add(task.refID);
                    // i + 1 because the request counts tiers from 1 while rewardState is 0-based.
                    mes.getIndex().Add(i + 1);
                }
            }
            // Sent even when nothing is open, with both lists empty.
            _send(mes);
        }

        /// <summary>Claims one tier (1-based) of one goal.</summary>
        public void Send_GCWriter_010_062_GuildGoalFetch(int _refId, int _index)
        {
            GC2GS_010_062_GuildGoalFetch mes = new GC2GS_010_062_GuildGoalFetch();
            mes.getRefId().Add(_refId);
            mes.getIndex().Add(_index);
            _send(mes);
        }

        public void Send_GCWriter_010_069_GuildInfo(long _guildId)
        {
            GC2GS_010_069_GuildQueryInfo mes = new GC2GS_010_069_GuildQueryInfo();
            mes.setGuildId(_guildId);
            _send(mes);
        }

        #endregion

        #region Joining and leaving

        private static void _showError(int _code)
        {
            // The code is cast to GuildResEnum and its name forms the text key; a code with no
            // member puts its number in the key.
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_code));
        }

        /// <summary>Forgets the guild the player was in; the join side lists stay.</summary>
        private void _clearOwnGuild()
        {
            // New objects are made rather than the old ones cleared, so anything still holding the
            // old guildInfo or memberInfo keeps the old values.
            guildInfo = new GuildInternalInfo();
            memberInfo = new GuildMemberInfo();
            memberList.Clear();
            guildApplyMemberList.Clear();
            guildHelpMyAcce.Clear();
            guildHelpOtherAcce.Clear();
            guildWorldCityInfoDic.Clear();
            guildOccupyCity.Clear();
            occupyNewCityList.Clear();
            guildTaskDic.Clear();
            guildGiftDic.Clear();
            guildGiftNormalDic.Clear();
            guildGiftReachNum = 0;
            guildGiftNormalReachNum = 0;
        }

        /// <summary>On entering a guild: the join side lists go, the guild's own data is asked for.</summary>
        private void _enterGuild()
        {
            // Requests to other guilds and invitations from them are dropped once the player is in
            // a guild.
            guildApplyList.Clear();
            guildInvitList.Clear();
            isPushGuild = false;
            pushGuildInfo = null;
            // Both are requested at once; Recv_010_015 and Recv_010_010 fill them in when the
            // replies arrive.
            Send_GCWriter_010_015_GuildInfo();
            Send_GCWriter_010_010_GuildMemberInfoList();
            // GUILD_ENTER goes out before those replies, so listeners see the old guild data until
            // they arrive.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_ENTER);
        }

        public void Recv_010_001_GuildCreate(GC2GS_010_001_GuildCreateRes _msg)
        {
            // The reply's contents are not read; the guild is fetched fresh by _enterGuild.
            _enterGuild();
        }

        public void Recv_010_002_GuildList(GC2GS_010_002_GuildListRes _msg)
        {
            // A reply that is not an append starts the list over. An append reply adds rows, and a
            // guild already listed is replaced in its row rather than repeated.
            if (!_msg.getIsAppend())
                guildJoinList.Clear();
            List<GC2GS_GuildApplyStateList> list = _msg.getGuildList();
            for (int i = 0; i < list.Count; i++)
            {
                GuildApplyInfo info = new GuildApplyInfo();
                info.SetData(list[i]);
                int index = GetJoinListIndex(info.guildSid);
                if (index >= 0)
                    guildJoinList[index] = info;
                else
                    guildJoinList.Add(info);
            }
            // The flag lets the window tell a fresh list from added rows.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_JOIN, new SlgMsgBool(_msg.getIsAppend()));
        }

        private void _setJoinState(long _guildId, GuildApplyState _state)
        {
            int index = GetJoinListIndex(_guildId);
            // Only guilds on the shown join list change state; others are left alone.
            if (index >= 0)
                guildJoinList[index].appState = _state;
        }

        public void Recv_010_003_GuildMemberApply(GC2GS_010_003_GuildMemberApplyRes _msg)
        {
            long guildId = _msg.getGuildId();
            // The join row is marked, and that same object goes into guildApplyList, so later
            // changes to it show in both. A guild not on the join list is not added.
            _setJoinState(guildId, GuildApplyState.Applyed);
            int index = GetJoinListIndex(guildId);
            if (index >= 0)
                guildApplyList[guildId] = guildJoinList[index];
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_APPLYED, new SlgMsgLong(guildId));
        }

        public void Recv_010_004_GuildMemberApplyList(GC2GS_010_004_GuildMemberApplyListRes _msg)
        {
            // A full list: everything held before it is dropped.
            guildApplyList.Clear();
            List<GC2GS_GuildBase> list = _msg.getGuildBase();
            for (int i = 0; i < list.Count; i++)
            {
                GuildInfo info = new GuildInfo();
                info.SetData(list[i]);
                guildApplyList[info.guildSid] = info;
            }
            // Sent with 0 in place of a guild id, since the whole list changed.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_APPLYED_CANCEL, new SlgMsgLong(0));
        }

        public void Recv_010_005_GuildMemberCancelApply(GC2GS_010_005_GuildMemberCancelApplyRes _msg)
        {
            long guildId = _msg.getGuild();
            guildApplyList.Remove(guildId);
            _setJoinState(guildId, GuildApplyState.Apply);
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_APPLYED_CANCEL, new SlgMsgLong(guildId));
        }

        public void Recv_010_006_GuildMemberInvitationList(GC2GS_010_006_GuildMemberInviteListRes _msg)
        {
            guildInvitList.Clear();
            List<GC2GS_GuildInvite> list = _msg.getInvite();
            for (int i = 0; i < list.Count; i++)
            {
                GuildInvitationInfo info = new GuildInvitationInfo();
                info.SetData(list[i]);
                guildInvitList[info.guildSid] = info;
            }
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_INVITE, null);
        }

        public void Recv_010_007_GuildMemberRefuseInvitation(GC2GS_010_007_GuildMemberRefuseInviteRes _msg)
        {
            guildInvitList.Remove(_msg.getGuildId());
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_INVITE_REJECT, new SlgMsgLong(_msg.getGuildId()));
        }

        public void Recv_010_008_GuildMemberJoin(GC2GS_010_008_GuildMemberJoinRes _msg)
        {
            _enterGuild();
        }

        public void Recv_010_009_GuildPresidentInviteRes(GC2GS_010_009_GuildPresidentInviteRes _msg)
        {
            // Success changes nothing here; only a failure shows an error.
            if (_msg.getResultCode() != 0)
                _showError(_msg.getResultCode());
        }

        public void Recv_GC2GS_010_014_GuildMemberLeaveRes(GC2GS_010_014_GuildMemberLeaveRes _msg)
        {
            // When the uid is the player's, everything about the own guild is forgotten; another
            // member's leave only drops that member.
            if (IsMyself(_msg.getUid()))
            {
                _clearOwnGuild();
                // The server's leave reason is passed on to the windows.
                SlgMsgSend.SendMsg(SlgMsgType.GUILD_EXIT, new SlgMsgInt(_msg.getReason()));
                return;
            }
            memberList.Remove(_msg.getUid());
            _memberListChanged();
        }

        public void Recv_010_024_GuildMemberInviteAddRes(GC2GS_010_024_GuildMemberInviteAddRes _msg)
        {
            GuildInvitationInfo info = new GuildInvitationInfo();
            info.SetData(_msg.getInvite());
            // A second invitation from the same guild replaces the first.
            guildInvitList[info.guildSid] = info;
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_INVITE, null);
        }

        public void Recv_010_039_GuildMemberApplyRefusedRes(GC2GS_010_039_GuildMemberApplyRefusedRes _msg)
        {
            long guildId = _msg.getGuildId();
            guildApplyList.Remove(guildId);
            // The new join state comes from the server rather than being set back to Apply.
            _setJoinState(guildId, (GuildApplyState)_msg.getState());
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_APPLYED_CANCEL, new SlgMsgLong(guildId));
        }

        public void Recv_010_076_GuildPushRes(GC2GS_010_076_GuildPushRes _msg)
        {
            GuildInfo info = new GuildInfo();
            info.SetData(_msg.getGuild());
            pushGuildInfo = info;
            // The suggestion is always stored, but it is flagged only for a player who is not in a
            // guild.
            isPushGuild = !IsGuildMember();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_PUSH, info);
        }

        public void Recv_010_069_GuildQueryInfoRes(GC2GS_010_069_GuildQueryInfoRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            GuildInfo info = new GuildInfo();
            info.SetData(_msg.getInfo());
            // The queried guild is not stored; it goes, with the button status, to the window that
            // asked.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_CHECK_INFO, new SlgMsgGuildCheckState(info, _msg.getButtonStatus()));
        }

        #endregion

        #region Members

        private void _memberListChanged()
        {
            // The listener gets the live dictionary, after the change.
            if (GetGuildMemberInfoCB != null)
                GetGuildMemberInfoCB(memberList);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_MEMBER_LIST, null);
        }

        private void _applyMemberListChanged()
        {
            if (GetApplyMemberListCallBack != null)
                GetApplyMemberListCallBack(guildApplyMemberList);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, null);
        }

        private GuildMemberInfo _setMember(GC2GS_GuildMemberInfo _data)
        {
            GuildMemberInfo info = new GuildMemberInfo();
            info.SetData(_data);
            // A new object replaces any entry with the same uid.
            memberList[info.uid] = info;
            // The player's own entry also becomes memberInfo, so IsPresident and the job checks
            // follow the latest data.
            if (IsMyself(info.uid))
                memberInfo = info;
            return info;
        }

        public void Recv_010_010_GuildMemberInfoListRes(GC2GS_010_010_GuildMemberInfoListRes _msg)
        {
            // Cleared first, so members missing from the reply are gone. If the player is not in
            // the reply, memberInfo keeps its last value.
            memberList.Clear();
            List<GC2GS_GuildMemberInfo> list = _msg.getMemberList();
            for (int i = 0; i < list.Count; i++)
                _setMember(list[i]);
            _memberListChanged();
        }

        public void Recv_010_011_GuildPresidentApplyListRes(GC2GS_010_011_GuildPresidentApplyListRes _msg)
        {
            guildApplyMemberList.Clear();
            List<GC2GS_MemberBasicInfo> list = _msg.getMemberList();
            for (int i = 0; i < list.Count; i++)
            {
                GuildMemberBasicInfo info = new GuildMemberBasicInfo();
                info.SetData(list[i]);
                guildApplyMemberList[info.uid] = info;
            }
            _applyMemberListChanged();
        }

        public void Recv_010_012_GuildPresidentAgreeApplyRes(GC2GS_010_012_GuildPresidentAgreeApplyRes _msg)
        {
            guildApplyMemberList.Remove(_msg.getUid());
            _applyMemberListChanged();
        }

        public void Recv_010_013_GuildPresidentRefuseApplyRes(GC2GS_010_013_GuildPresidentRefuseApplyRes _msg)
        {
            guildApplyMemberList.Remove(_msg.getUid());
            _applyMemberListChanged();
        }

        public void Recv_010_022_GuildMemberInfoUpdateRes(GC2GS_010_022_GuildMemberInfoUpdateRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // Read before the update, so a change to the player's own job can be compared with the
            // job held before.
            bool wasPresident = IsPresidentAndVice();
            GuildMemberInfo info = _setMember(_msg.getMember());
            bool isMyself = IsMyself(info.uid);
            _memberListChanged();
            // Windows learn whether the job changed, whether it was the player's, and whether the
            // player was a leader before the change.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_JOB_CHANGE, new SlgMsgUpdateMemberList(_msg.getIsJobChange(), isMyself, wasPresident));
        }

        public void Recv_010_025_GuildMemberAddRes(GC2GS_010_025_GuildMemberAddRes _msg)
        {
            List<GC2GS_GuildMemberInfo> list = _msg.getMemberList();
            for (int i = 0; i < list.Count; i++)
            {
                GuildMemberInfo info = _setMember(list[i]);
                // A new member no longer counts as an applicant.
                guildApplyMemberList.Remove(info.uid);
            }
            // The member count is recomputed from the local list, not taken from the server.
            guildInfo.guildMember = memberList.Count;
            _memberListChanged();
            _applyMemberListChanged();
        }

        public void Recv_010_028_GuildPresidentApplyAddRes(GC2GS_010_028_GuildPresidentApplyAddRes _msg)
        {
            GuildMemberBasicInfo info = new GuildMemberBasicInfo();
            info.SetData(_msg.getMember());
            guildApplyMemberList[info.uid] = info;
            _applyMemberListChanged();
        }

        public void Recv_010_029_GuildPresidentApplyDelRes(GC2GS_010_029_GuildPresidentApplyDelRes _msg)
        {
            guildApplyMemberList.Remove(_msg.getUid());
            _applyMemberListChanged();
        }

        public void Recv_010_030_GuildPresidentOneKeyAgreeRes(GC2GS_010_030_GuildPresidentOneKeyAgreeRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // Every applicant is handled at once, so the list empties without naming anyone.
            guildApplyMemberList.Clear();
            _applyMemberListChanged();
        }

        public void Recv_010_031_GuildPresidentOneKeyRefuseRes(GC2GS_010_031_GuildPresidentOneKeyRefuseRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            guildApplyMemberList.Clear();
            _applyMemberListChanged();
        }

        public void Recv_010_032_GuildPresidentKickRes(GC2GS_010_032_GuildPresidentKickRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            memberList.Remove(_msg.getUid());
            // The count follows the local list after the removal.
            guildInfo.guildMember = memberList.Count;
            _memberListChanged();
        }

        #endregion

        #region Guild info

        private void _infoChanged()
        {
            if (GetInfoCallback != null)
                GetInfoCallback(guildInfo);
        }

        public void Recv_010_015_GuildInfoRes(GC2GS_010_015_GuildInfoRes _msg)
        {
            // A new object, so every field set by earlier update replies is replaced.
            guildInfo = new GuildInternalInfo();
            guildInfo.SetData(_msg.getGuildinfo());
            _infoChanged();
        }

        public void Recv_010_016_GuildApplyModeUpdateRes(GC2GS_010_016_GuildApplyModeUpdateRes _msg)
        {
            // The apply mode is announced on its own message rather than through GetInfoCallback.
            guildInfo.applyMode = (GuildApplyMode)_msg.getApplyMode();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_APPLY_MODE, guildInfo.applyMode);
        }

        public void Recv_010_017_GuildNameUpdateRes(GC2GS_010_017_GuildNameUpdateRes _msg)
        {
            guildInfo.guildName = _msg.getGuilaName();
            _infoChanged();
        }

        public void Recv_010_018_GuildCodeUpdateRes(GC2GS_010_018_GuildCodeUpdateRes _msg)
        {
            guildInfo.guildCode = _msg.getGuilaCode();
            _infoChanged();
        }

        public void Recv_010_019_GuildFlagInfoUpdateRes(GC2GS_010_019_GuildFlagInfoUpdateRes _msg)
        {
            // A null from the server is stored as empty, so readers need no null check.
            guildInfo.flagInfo = _msg.getFlagInfo() ?? string.Empty;
            _infoChanged();
        }

        public void Recv_010_020_GuildExternalAnnouceUpdateRes(GC2GS_010_020_GuildExternalAnnouceUpdateRes _msg)
        {
            guildInfo.guildExternalAnnouce = _msg.getExternalAnnouce() ?? string.Empty;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_EXTERAL_ANN, guildInfo.guildExternalAnnouce);
        }

        public void Recv_010_021_GuildInternalAnnouceUpdateRes(GC2GS_010_021_GuildInternalAnnouceUpdateRes _msg)
        {
            guildInfo.guildInternalAnnouce = _msg.getInternalAnnouce() ?? string.Empty;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_INTERAL_ANN, guildInfo.guildInternalAnnouce);
        }

        public void Recv_010_023_GuildLevelUpdateRes(GC2GS_010_023_GuildLevelUpdateRes _msg)
        {
            guildInfo.guildLevel = _msg.getGuildLevel();
            _infoChanged();
        }

        public void Recv_010_026_GuildLangUpdateRes(GC2GS_010_026_GuildLangUpdateRes _msg)
        {
            guildInfo.guildLang = _msg.getGuildLang() ?? string.Empty;
            _infoChanged();
        }

        /// <summary>A guild's public info changed: the join list and, for the player's own guild, the info follow.</summary>
        public void Recv_010_040_GuildInfoUpdateRes(GC2GS_010_040_GuildInfoUpdateRes _msg)
        {
            GuildApplyInfo info = new GuildApplyInfo();
            info.SetData(_msg.getGuild());
            // The join list row, the applied-to entry and the own guild's info are each updated
            // only where the guild appears; a guild found nowhere only triggers the message.
            int index = GetJoinListIndex(info.guildSid);
            if (index >= 0)
                guildJoinList[index] = info;
            if (guildApplyList.ContainsKey(info.guildSid))
                guildApplyList[info.guildSid] = info;
            if (info.guildSid == Singleton<CharacterMgr>.instance.GuildId)
            {
                // Only the base part is applied, and onto the existing guildInfo rather than a new
                // one.
                guildInfo.SetData(_msg.getGuild().getGuildBase());
                _infoChanged();
            }
            // Always sent as an append, so the join window keeps its rows.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_JOIN, new SlgMsgBool(true));
        }

        public void Recv_010_051_GuildProsperityUpdateRes(GC2GS_010_051_GuildProsperityUpdateRes _msg)
        {
            guildInfo.guildProsperity = _msg.getGuildProsperity();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_PROSPERITY, null);
        }

        /// <summary>A donation adds to the guild's experience and prosperity and to the player's share.</summary>
        public void Recv_010_054_GuildDonateRes(GC2GS_010_054_GuildDonateRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // Reply values are added, not set, so each reply counts once; the same contribution
            // goes to both the total and today's amount.
            guildInfo.guildExperience += _msg.getExp();
            guildInfo.guildProsperity += _msg.getProsperity();
            memberInfo.donate += _msg.getContribution();
            memberInfo.todayDonate += _msg.getContribution();
            _infoChanged();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_PROSPERITY, null);
        }

        #endregion

        #region Help

        private void _putHelp(GC2GS_GuildHelp _help)
        {
            // Removed from both tables first, so a sid is only ever held in one of them.
            guildHelpMyAcce.Remove(_help.getSid());
            guildHelpOtherAcce.Remove(_help.getSid());
            if (IsMyself(_help.getUid()))
                guildHelpMyAcce[_help.getSid()] = _help;
            else
                guildHelpOtherAcce[_help.getSid()] = _help;
        }

        public void Recv_010_033_GuildHelpListRes(GC2GS_010_033_GuildHelpListRes _msg)
        {
            guildHelpMyAcce.Clear();
            guildHelpOtherAcce.Clear();
            // The count and both tables come from this full reply.
            guildHelpTimes = _msg.getHelpTimes();
            List<GC2GS_GuildHelp> list = _msg.getHelpList();
            for (int i = 0; i < list.Count; i++)
                _putHelp(list[i]);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, null);
        }

        public void Recv_010_034_GuildHelpOtherRes(GC2GS_010_034_GuildHelpOtherRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // The sid comes from the one saved when the request was sent, not from the reply.
            guildHelpOtherAcce.Remove(_m_lHelpingSid);
            guildHelpTimes = _msg.getHelpTimes();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, null);
        }

        public void Recv_010_035_GuildOneKeyHelpRes(GC2GS_010_035_GuildOneKeyHelpRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // On success the whole other-member table is emptied.
            guildHelpOtherAcce.Clear();
            guildHelpTimes = _msg.getHelpTimes();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, null);
        }

        public void Recv_010_036_GuildHelpUpdateRes(GC2GS_010_036_GuildHelpUpdateRes _msg)
        {
            List<GC2GS_GuildHelp> list = _msg.getHelpList();
            for (int i = 0; i < list.Count; i++)
                _putHelp(list[i]);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, null);
        }

        public void Recv_010_037_GuildHelpDelRes(GC2GS_010_037_GuildHelpDelRes _msg)
        {
            List<long> list = _msg.getSId();
            for (int i = 0; i < list.Count; i++)
            {
                // A sid may be in either table, so both are tried.
                guildHelpMyAcce.Remove(list[i]);
                guildHelpOtherAcce.Remove(list[i]);
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_HELP_LIST, null);
        }

        #endregion

        #region Cities

        private void _citiesChanged()
        {
            // The ref-id list is rebuilt from the city table every time, so the two always match.
            guildOccupyCity.Clear();
            foreach (GuildCityInfo info in guildWorldCityInfoDic.Values)
                guildOccupyCity.Add(info.cityId);
            if (GetWorldCityInfoCallBack != null)
                GetWorldCityInfoCallBack(guildWorldCityInfoDic);
        }

        /// <summary>The city's info, updated in place where it is known (an open upgrade window reads it again).</summary>
        private GuildCityInfo _setCity(GC2GS_GuildCityInfo _data)
        {
            if (!guildWorldCityInfoDic.TryGetValue(_data.getSid(), out GuildCityInfo info))
                guildWorldCityInfoDic[_data.getSid()] = info = new GuildCityInfo();
            info.SetData(_data);
            return info;
        }

        public void Recv_010_041_GuildOwnCityListRes(GC2GS_010_041_GuildOwnCityListRes _msg)
        {
            // A full list: cities missing from the reply are gone, and the new-city marks come
            // from the server's red-point list.
            guildWorldCityInfoDic.Clear();
            List<GC2GS_GuildCityInfo> list = _msg.getCityList();
            for (int i = 0; i < list.Count; i++)
                _setCity(list[i]);
            occupyNewCityList.Clear();
            occupyNewCityList.AddRange(_msg.getRedPointCitySid());
            visitCityTimes = _msg.getMyVisitCount();
            _citiesChanged();
        }

        public void Recv_010_042_GuildAbandonOwnCityRes(GC2GS_010_042_GuildAbandonOwnCityRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            // Abandoning keeps the city; its returned entry replaces the stored data.
            _setCity(_msg.getCity());
            _citiesChanged();
        }

        public void Recv__010_064_GuildAbandonCancelRes(GC2GS_010_064_GuildAbandonCancelRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            _setCity(_msg.getCity());
            _citiesChanged();
        }

        public void Recv_010_046_GuildOwnCityAddRes(GC2GS_010_046_GuildOwnCityAddRes _msg)
        {
            List<GC2GS_GuildCityInfo> list = _msg.getCityList();
            for (int i = 0; i < list.Count; i++)
            {
                GuildCityInfo info = _setCity(list[i]);
                // Each added city is marked new once, so SortedGuildCity puts it first until the
                // next full list.
                if (!occupyNewCityList.Contains(info.sid))
                    occupyNewCityList.Add(info.sid);
            }
            _citiesChanged();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_ADD_NEW_CITY);
        }

        public void Recv_010_048_GuildOwnCityDelRes(GC2GS_010_048_GuildOwnCityDelRes _msg)
        {
            // A lost city also loses its new mark.
            guildWorldCityInfoDic.Remove(_msg.getCitySid());
            occupyNewCityList.Remove(_msg.getCitySid());
            _citiesChanged();
        }

        public void Recv_010_049_GuildCityLevelUpRes(GC2GS_010_049_GuildCityLevelUpRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                _showError(_msg.getResultCode());
                return;
            }
            GuildCityInfo info = _setCity(_msg.getCity());
            _citiesChanged();
            // The upgraded city object itself goes out with the message.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_CITY_UPGRADE, info);
        }

        public void Recv_010_053_GuildCityScienceRes(GC2GS_010_053_GuildCityScienceRes _msg)
        {
            // Buff details are not stored; they go straight to the listener, if there is one.
            if (GetCityBuffDetail != null)
                GetCityBuffDetail(_msg.getCityList());
        }

        #endregion

        #region Daily goals

        public void Recv_010_061_GuildGoalInfoRes(GC2GS_010_061_GuildGoalInfoRes _msg)
        {
            // A full reply empties the table first; the update path below keeps goals it does not
            // name.
            guildTaskDic.Clear();
            Recv_010_062_GuildGoalInfoRes(_msg.getGoalInfos());
        }

        /// <summary>Goals whose progress or claims changed; each goal's window hears of its own, the goals' window of them all.</summary>
        public void Recv_010_062_GuildGoalInfoRes(List<GC2GS_GuildGoalInfo> _goals)
        {
            for (int i = 0; i < _goals.Count; i++)
            {
                // Each named goal is replaced by a new GuildTask rather than updated in place.
                GuildTask task = new GuildTask(_goals[i]);
                guildTaskDic[task.refID] = task;
                SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_DAILYTASKREC, new SlgMsgInt(task.refID));
            }
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_DAILYTASK, null);
        }

        #endregion

        #region Gifts

        private static int _countReach(Dictionary<long, SLGGame.GuildGift> _dic)
        {
            int reachCount = 0;
            foreach (SLGGame.GuildGift gift in _dic.Values)
            {
                // Only Reach counts; gifts in any other state do not.
                if (gift.state == GuildGiftState.Reach)
                    reachCount++;
            }
            return reachCount;
        }

        private void _giftsChanged()
        {
            // Local recounts overwrite any count set by a red-point reply.
            guildGiftReachNum = _countReach(guildGiftDic);
            guildGiftNormalReachNum = _countReach(guildGiftNormalDic);
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_GIFT, null);
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_RED, null);
        }

        /// <summary>A gift taken: its state turns, the items are kept for the gift window.</summary>
        private void _giftGot(Dictionary<long, SLGGame.GuildGift> _dic, long _id, List<GC2GS_ItemInfo> _items)
        {
            // The items are kept even when the id is not in the table.
            receivedItems = _items;
            SLGGame.GuildGift gift;
            if (_dic.TryGetValue(_id, out gift))
                gift.state = GuildGiftState.Recieved;
            // The id goes with GUILD_GIFT_GET so the window can find its row.
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_GIFT_GET, _id);
            _giftsChanged();
        }

        private void _allGiftsGot(Dictionary<long, SLGGame.GuildGift> _dic, List<GC2GS_ItemInfo> _items)
        {
            receivedItems = _items;
            foreach (SLGGame.GuildGift gift in _dic.Values)
                gift.state = GuildGiftState.Recieved;
            // Many rows change at once, so the window is asked to rebuild its lists.
            isRefreshGiftView = true;
            _giftsChanged();
        }

        private void _removeReceived(Dictionary<long, SLGGame.GuildGift> _dic)
        {
            // Ids are gathered first, because removing from a Dictionary while enumerating it
            // throws.
            List<long> ids = new List<long>();
            foreach (SLGGame.GuildGift gift in _dic.Values)
            {
                if (gift.state == GuildGiftState.Recieved)
                    ids.Add(gift.sid);
            }
            for (int i = 0; i < ids.Count; i++)
                _dic.Remove(ids[i]);
            _giftsChanged();
        }

        public void Recv_010_070_QueryGuildBuyItemGiftListRes(GC2GS_010_070_QueryGuildBuyItemGiftListRes _msg)
        {
            // A full list: gifts missing from the reply are gone.
            guildGiftDic.Clear();
            List<GuildBuyItemGiftInfo> list = _msg.getGuildBuyItemGiftInfos();
            for (int i = 0; i < list.Count; i++)
            {
                SLGGame.GuildGift gift = new SLGGame.GuildGift();
                gift.SetData(list[i]);
                guildGiftDic[gift.sid] = gift;
            }
            _giftsChanged();
        }

        public void Recv_010_071_GetGuildBuyItemGiftRes(GC2GS_010_071_GetGuildBuyItemGiftRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _giftGot(guildGiftDic, _msg.getId(), _msg.getReceivedItems());
        }

        public void Recv_010_072_RemoveGuildBuyItemGiftRes(GC2GS_010_072_RemoveGuildBuyItemGiftRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            guildGiftDic.Remove(_msg.getId());
            _giftsChanged();
        }

        public void Recv_010_073_GetGuildBuyItemGiftOneKeyRes(GC2GS_010_073_GetGuildBuyItemGiftOneKeyRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _allGiftsGot(guildGiftDic, _msg.getReceivedItems());
        }

        public void Recv_010_074_RemoveGuildBuyItemGiftOneKeyRes(GC2GS_010_074_RemoveGuildBuyItemGiftOneKeyRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _removeReceived(guildGiftDic);
        }

        /// <summary>The server's count of rare gifts waiting, for the red point.</summary>
        public void Recv_010_075_JudgeGuildBuyItemGiftRedPointRes(GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes _msg)
        {
            // Set directly from the server, unlike the local recount in _giftsChanged; the next
            // gift change overwrites it.
            guildGiftReachNum = _msg.getRes();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_RED, null);
        }

        public void Recv_010_077_QueryGuildNormalGiftListRes(GC2GS_010_077_QueryGuildNormalGiftListRes _msg)
        {
            guildGiftNormalDic.Clear();
            List<GuildNormalGiftInfo> list = _msg.getGuildNormalGiftInfos();
            for (int i = 0; i < list.Count; i++)
            {
                SLGGame.GuildGift gift = new SLGGame.GuildGift();
                gift.SetData(list[i]);
                guildGiftNormalDic[gift.sid] = gift;
            }
            _giftsChanged();
        }

        public void Recv_010_078_GetGuildNormalGiftRes(GC2GS_010_078_GetGuildNormalGiftRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _giftGot(guildGiftNormalDic, _msg.getId(), _msg.getReceivedItems());
        }

        public void Recv_010_079_RemoveGuildNormalGiftRes(GC2GS_010_079_RemoveGuildNormalGiftRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            guildGiftNormalDic.Remove(_msg.getId());
            _giftsChanged();
        }

        public void Recv_010_080_GetGuildNormalGiftOneKeyRes(GC2GS_010_080_GetGuildNormalGiftOneKeyRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _allGiftsGot(guildGiftNormalDic, _msg.getReceivedItems());
        }

        public void Recv_010_081_RemoveGuildNormalGiftOneKeyRes(GC2GS_010_081_RemoveGuildNormalGiftOneKeyRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            _removeReceived(guildGiftNormalDic);
        }

        /// <summary>The server's count of normal gifts waiting, for the red point.</summary>
        public void Recv_010_082_JudgeGuildNormalGiftRedPointRes(GC2GS_010_082_JudgeGuildNormalGiftRedPointRes _msg)
        {
            guildGiftNormalReachNum = _msg.getRes();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_RED, null);
        }

        public void Recv_010_083_QueryGuildGiftInfoRes(GC2GS_010_083_QueryGuildGiftInfoRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            guildGiftLevel = _msg.getGuildGiftLvl();
            curGuildGiftExp = _msg.getCurGuildGiftExp();
            giftDailyRewardStatus = _msg.getDailyRewardStatus();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_GIFT, null);
        }

        public void Recv_010_084_GetGuildGiftDailyRewardRes(GC2GS_010_084_GetGuildGiftDailyRewardRes _msg)
        {
            if (_msg.getRes() != 0)
            {
                _showError(_msg.getRes());
                return;
            }
            receivedItems = _msg.getReceivedItems();
            // Marked as taken locally, without waiting for another gift info reply.
            giftDailyRewardStatus = 1;
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_UPDATE_GIFT, null);
        }

        #endregion
    }
}
