/*
 * Keeps the client's view of server titles: which player or guild holds each title id, when each
 * title's cooldown ends, who the king is, and the announcement text. The Req methods send requests
 * for _m_vCurServer. That field starts as the character's own server and ReqKingInfo changes it,
 * so every later request targets the server named in the last ReqKingInfo. The Rec methods apply
 * server replies to the three dictionaries and raise SlgMsgSend events so listeners can redraw. A
 * full refresh arrives through RecRefreshKing, single changes arrive through
 * RecRefreshPlayerTitle, RecRefreshGuildTitle and RecCancleTitle, and search results fill
 * SelectPlayerList through RecSearchPlayerList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using SLGGame;

namespace SLGGame
{
    using GC2GS;

	public class PlayerTitleMgr : Singleton<PlayerTitleMgr>
	{
        /// <summary>
        /// Candidates from the last player search; RecSearchPlayerList clears and refills it,
        /// keeping only players who hold no title.
        /// </summary>
        public List<PlayerBaseInfo> SelectPlayerList { get; private set; }

        /// <summary>
        /// Same object as the _m_dPlayerList entry under kingTitleId, so field updates to that
        /// entry show here too; null when no king is known.
        /// </summary>
        public PlayerBaseInfo PlayerKing { get; private set; }

        public int selectTitleID = 0;//选中的职位 非任命
        public bool selectTitleIsBuff = false;

        public const int cityId = 26;

        /// <summary>
        /// Title id whose holder becomes PlayerKing in both the batch and single-title refresh
        /// paths.
        /// </summary>
        public const int kingTitleId = 1;

        private string _m_vAnnouce;
        /// <summary>
        /// Never null: the setter turns null into an empty string, so readers can use the text
        /// directly.
        /// </summary>
        public string Annouce
        {
            get
            {
                return _m_vAnnouce;
            }
            private set
            {
                if (value == null)
                {
                    _m_vAnnouce = string.Empty;
                }
                else
                {
                    _m_vAnnouce = value;
                }
            }
        }

        /// <summary>
        /// Title id to its current holder; a title with no holder has no key rather than a null
        /// value.
        /// </summary>
        private Dictionary<int, PlayerBaseInfo> _m_dPlayerList = new Dictionary<int, PlayerBaseInfo>();

        private Dictionary<int, GuildInfo> _m_dGuildList = new Dictionary<int, GuildInfo>();

        /// <summary>
        /// Title id to the absolute client time when its cooldown ends, written only by
        /// RecTitleCDTime.
        /// </summary>
        private Dictionary<int, DateTime> _m_dCDTime = new Dictionary<int, DateTime>();

        /// <summary>
        /// Server used by every request and stamped on stored guilds; starts as the character's own
        /// server and changes on ReqKingInfo.
        /// </summary>
        public int _m_vCurServer;

        public PlayerTitleMgr()
        {
            SelectPlayerList = new List<PlayerBaseInfo>();

            PlayerKing = null;
            Annouce = string.Empty;

            _m_vCurServer = Singleton<CharacterMgr>.instance.ServerId;
        }

        /// <summary>
        /// True only when a king is known and its uid matches the local player id.
        /// </summary>
        public bool IsPlayerKing()
        {
            if (PlayerKing == null)
            {
                return false;
            }
            return PlayerKing.uid == Singleton<CharacterMgr>.instance.PlayerId;
        }

        public PlayerBaseInfo GetOwnTitlePlayer(int _titleID)
        {
            if (_m_dPlayerList.ContainsKey(_titleID))
            {
                return _m_dPlayerList[_titleID];
            }
            return null;
        }

        public GuildInfo GetOwnTitleGuild(int _titleID)
        {
            if (_m_dGuildList.ContainsKey(_titleID))
            {
                return _m_dGuildList[_titleID];
            }
            return null;
        }

        /// <summary>
        /// Returns whole seconds left until the stored deadline, or 0 when the title has no
        /// deadline or it has passed. Example: RecTitleCDTime stores now plus 90 s; read 60 s later
        /// this gives 30, read 100 s later it gives 0 because the deadline is no longer after now.
        /// </summary>
        public int GetTitleCDTime(int _titleID)
        {
            if (_m_dCDTime.ContainsKey(_titleID))
            {
                DateTime temtime = TimeUtil.GetCurrentTimeByClient();
                DateTime tem;
                _m_dCDTime.TryGetValue(_titleID, out tem);
                int temcdtime = tem > temtime ? (int)TimeUtil.GetDeltaTimeInSeconds(tem, temtime) : 0;
                return temcdtime;
            }
            return 0;
        }

        /// <summary>
        /// Linear scan of the holders; returns the title key of the first entry found with this
        /// uid, or -1 when the uid holds no title.
        /// </summary>
        public int GetPlayerTitle(long _uid)
        {
            foreach(KeyValuePair<int, PlayerBaseInfo> _kvp in _m_dPlayerList)
            {
                PlayerBaseInfo _info = _kvp.Value;
                if (_info.uid == _uid)
                {
                    return _kvp.Key;
                }
            }
            return -1;
        }
        public string GetPlayerTitleString(long _uid)
        {
            // -1 maps to a fixed language key; any other id is looked up in the title table to get
            // its name key.
            int title = GetPlayerTitle(_uid);
            if (title == -1)
            {
                return SLGLanguageSqlite.instance.GetLanguage("MilitaryRankAmountNot");
            }
            else
            {
                SLGGame.RefData.GrandMapTitle titlecfg = SLGGame.RefData.GrandMapTitleTable.GrandMapTitles(title);
                return SLGLanguageSqlite.instance.getLanguage(titlecfg.NameKey);
            }
        }

        /// <summary>
        /// Same scan as GetPlayerTitle but matching guildSid; -1 means the guild holds no title.
        /// </summary>
        public int GetGuildTitle(long _sid)
        {
            foreach (KeyValuePair<int, GuildInfo> _kvp in _m_dGuildList)
            {
                GuildInfo _info = _kvp.Value;
                if (_info.guildSid == _sid)
                {
                    return _kvp.Key;
                }
            }
            return -1;
        }

        public void ReqKingInfo(int _serverId)
        {
            // Stored before sending so the follow-up requests and the guild entries of the reply
            // use this server.
            _m_vCurServer = _serverId;

            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_001_TitleInfo.make_025_001_TitleInfo(_serverId));
        }

        public void ReqAnnounce(string _content)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_002_TitleAnnouncementUpdate.make_025_002_TitleAnnouncementUpdate(_m_vCurServer, _content));
        }

        public void ReqCancleTitle(int _titleID)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_003_TitleGrantCancel.make_025_003_TitleGrantCancel(_m_vCurServer, _titleID));
        }

        public void ReqPlayerList(string _name)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_004_TitleSelectPlayer.make_025_004_TitleSelectPlayer(_m_vCurServer, _name));
        }

        public void ReqPlayerTitle(long _uid, int _titleID)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_005_TitleGrantPlayer.make_025_005_TitleGrantPlayer(_m_vCurServer, _titleID, _uid));
        }

        public void ReqGuildTitle(long _guildId, int _titleID)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_025_006_TitleGrantGuild.make_025_006_TitleGrantGuild(_m_vCurServer, _titleID, _guildId));
        }

        public void ReqGuildList(string _name)
        {
            // Goes through GuildMgr's guild list request instead of a title message, with fixed
            // values for the other arguments.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_002_GuildList(0, _name, "GuildLanguage_0", false);
        }

        /// <summary>
        /// Order matters: the player list runs first because it resets and sets PlayerKing, which
        /// the checks below read.
        /// </summary>
        public void RecRefreshKing(GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfoRes _msg)
        {
            Annouce = _msg.getAnnouncement();
            RecRefreshPlayerList(_msg.getPlayerTitle());
            RecRefreshGuildList(_msg.getGuildTitle());

            // With no king, player and guild title listeners receive -1 instead of a title id.
            if (PlayerKing == null)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_TITLE, new SlgMsgInt(-1));
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_TITLE, new SlgMsgInt(-1));
            }

            // Sent on every refresh, carrying PlayerKing even when it is null.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SERVER_KING, PlayerKing);
        }

        /// <summary>
        /// Merges entries into the holders instead of replacing them, so titles absent from the
        /// list keep their holder, and a null list clears every holder. PlayerKing is cleared first
        /// and set again only when this list carries kingTitleId with a non-zero uid.
        /// </summary>
        public void RecRefreshPlayerList(List<GC2GS_TitlePlayerInfo> _playerList)
        {
            PlayerKing = null;
            if (_playerList == null)
            {
                _m_dPlayerList.Clear();
                return;
            }
            for (int i = 0; i < _playerList.Count; i++)
            {
                GC2GS_TitlePlayerInfo _player = _playerList[i];
                // A uid of 0 marks a vacant title, so its entry is removed.
                if (_player.getUid() == 0)
                {
                    if (_m_dPlayerList.ContainsKey(_player.getTitltId()))
                    {
                        _m_dPlayerList.Remove(_player.getTitltId());
                    }
                }
                else
                {
                    // Existing entries are updated in place so PlayerKing and any other holder of
                    // the reference see the new values.
                    if (!_m_dPlayerList.ContainsKey(_player.getTitltId()))
                    {
                        _m_dPlayerList[_player.getTitltId()] = new PlayerBaseInfo();
                    }
                    _m_dPlayerList[_player.getTitltId()].uid = _player.getUid();
                    _m_dPlayerList[_player.getTitltId()].icon = _player.getIcon();
                    _m_dPlayerList[_player.getTitltId()].name = _player.getPlayerName();
                    _m_dPlayerList[_player.getTitltId()].guildId = _player.getGuildId();
                    _m_dPlayerList[_player.getTitltId()].guildCode = _player.getGuildCode();
                    _m_dPlayerList[_player.getTitltId()].guildName = _player.getGuildName();

                    if (_player.getTitltId() == kingTitleId)
                    {
                        PlayerKing = _m_dPlayerList[_player.getTitltId()];
                    }
                }
                // Runs for vacant and filled titles alike, so every listed title gets a fresh
                // cooldown deadline.
                RecTitleCDTime(_player.getTitltId(), _player.getRemainTime());
            }
        }

        /// <summary>
        /// Same merge as RecRefreshPlayerList, with guild id 0 meaning vacant; every stored guild
        /// is stamped with _m_vCurServer.
        /// </summary>
        public void RecRefreshGuildList(List<GC2GS_TitleGuildInfo> _guildList)
        {
            if (_guildList == null)
            {
                _m_dGuildList.Clear();
                return;
            }
            for (int i = 0; i < _guildList.Count; i++)
            {
                GC2GS_TitleGuildInfo _guild = _guildList[i];
                if (_guild.getGuildId() == 0)
                {
                    if (_m_dGuildList.ContainsKey(_guild.getTitltId()))
                    {
                        _m_dGuildList.Remove(_guild.getTitltId());
                    }
                }
                else
                {
                    if (!_m_dGuildList.ContainsKey(_guild.getTitltId()))
                    {
                        _m_dGuildList[_guild.getTitltId()] = new GuildInfo();
                    }
                    _m_dGuildList[_guild.getTitltId()].serverId = _m_vCurServer;
                    _m_dGuildList[_guild.getTitltId()].guildSid = _guild.getGuildId();
                    _m_dGuildList[_guild.getTitltId()].flagInfo = _guild.getFlagInfo();
                    _m_dGuildList[_guild.getTitltId()].guildName = _guild.getGuildName();
                    _m_dGuildList[_guild.getTitltId()].guildCode = _guild.getGuildCode();
                }
                RecTitleCDTime(_guild.getTitltId(), _guild.getRemainTime());
            }
        }

        /// <summary>
        /// A null info removes the title, otherwise it upserts in place. The event always fires
        /// with the title id. PlayerKing follows the kingTitleId entry.
        /// </summary>
        public void RecRefreshPlayerTitle(int _title, GC2GS_TitlePlayerInfo _info)
        {
            if (_info == null)
            { 
                if (_m_dPlayerList.ContainsKey(_title))
                {
                    _m_dPlayerList.Remove(_title);
                }
                if (_title == kingTitleId)
                {
                    PlayerKing = null;
                }
            }
            else
            {
                if (!_m_dPlayerList.ContainsKey(_title))
                {
                    _m_dPlayerList[_title] = new PlayerBaseInfo();
                }
                // PlayerKing is bound before the fields are filled; because it is the same object,
                // it ends up with the new values.
                if (_title == kingTitleId)
                {
                    PlayerKing = _m_dPlayerList[_title];
                }
                _m_dPlayerList[_title].uid = _info.getUid();
                _m_dPlayerList[_title].icon = _info.getIcon();
                _m_dPlayerList[_title].name = _info.getPlayerName();
                _m_dPlayerList[_title].guildId = _info.getGuildId();
                _m_dPlayerList[_title].guildCode = _info.getGuildCode();
                _m_dPlayerList[_title].guildName = _info.getGuildName();
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_TITLE,new SlgMsgInt(_title));
        }

        /// <summary>
        /// Null info removes the guild holder; the update event fires with the title id in both
        /// cases.
        /// </summary>
        public void RecRefreshGuildTitle(int _title, GC2GS_TitleGuildInfo _info)
        {
            if (_info == null)
            {
                if (_m_dGuildList.ContainsKey(_title))
                {
                    _m_dGuildList.Remove(_title);
                }
            }
            else
            {
                if (!_m_dGuildList.ContainsKey(_title))
                {
                    _m_dGuildList[_title] = new GuildInfo();
                }
                _m_dGuildList[_title].serverId = _m_vCurServer;
                _m_dGuildList[_title].guildSid = _info.getGuildId();
                _m_dGuildList[_title].flagInfo = _info.getFlagInfo();
                _m_dGuildList[_title].guildName = _info.getGuildName();
                _m_dGuildList[_title].guildCode = _info.getGuildCode();
            }
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUILD_TITLE, new SlgMsgInt(_title));
        }

        /// <summary>
        /// The title table's Type decides which holder dictionary is cleared: Personal goes to the
        /// player side and any other type to the guild side. Either path raises its update event,
        /// and then the cooldown is set from _remainTime.
        /// </summary>
        public void RecCancleTitle(int _titleId, int _remainTime)
        {
            SLGGame.RefData.GrandMapTitle _cfgData = SLGGame.RefData.GrandMapTitleTable.GrandMapTitlesByKey(_titleId);
            if (_cfgData.Type == SLGGame.RefData.EnumGrandMapTitleType.Personal)
            {
                RecRefreshPlayerTitle(_titleId, null);
            }
            else
            {
                RecRefreshGuildTitle(_titleId, null);
            }
            RecTitleCDTime(_titleId, _remainTime);
        }

        public void RecRefreshAnnounce(string _content)
        {
            Annouce = _content;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_COUNTRY_ANNOUCE, Annouce);
        }

        /// <summary>
        /// Stores now plus _time seconds as an absolute deadline, overwriting any earlier one; a
        /// _time of 0 gives a deadline of now, which GetTitleCDTime reads as 0.
        /// </summary>
        public void RecTitleCDTime(int _titleID, int _time)
        {
            DateTime temtime = TimeUtil.GetCurrentTimeByClient();
            if (!_m_dCDTime.ContainsKey(_titleID))
            {
                _m_dCDTime.Add(_titleID, temtime.AddSeconds(_time));
            }
            else
            {
                _m_dCDTime[_titleID] = temtime.AddSeconds(_time);
            }
        }

        /// <summary>
        /// Builds the candidates for granting: rows with uid 0 are skipped, and players who already
        /// hold a title are left out but noted.
        /// </summary>
        public void RecSearchPlayerList(List<GC2GS_TitlePlayerInfo> _playerList)
        {
            SelectPlayerList.Clear();

            bool _haveTitle = false;
            for (int i = 0; i < _playerList.Count; i++)
            {
                GC2GS_TitlePlayerInfo _player = _playerList[i];
                if (_player.getUid() != 0)
                {
                    if (GetPlayerTitle(_player.getUid()) == -1)
                    {
                        PlayerBaseInfo _info = new PlayerBaseInfo();
                        _info.uid = _player.getUid();
                        _info.icon = _player.getIcon();
                        _info.name = _player.getPlayerName();
                        _info.guildId = _player.getGuildId();
                        _info.guildCode = _player.getGuildCode();
                        _info.guildName = _player.getGuildName();

                        SelectPlayerList.Add(_info);
                    }
                    else
                    {
                        _haveTitle = true;
                    }
                }
            }

            string _msg = string.Empty;
            // The message is empty when at least one candidate exists; otherwise it gives the
            // reason. For example, two results that both hold titles give PersonHeadStreetAwarded,
            // while an empty list or rows that are all uid 0 give NoPersonRight.
            if (SelectPlayerList.Count == 0)
            {
                _msg = _haveTitle ? "PersonHeadStreetAwarded" : "NoPersonRight";
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SEARCH_PLAYER, _msg);
        }
    }
}
