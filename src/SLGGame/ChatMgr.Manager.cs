using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// Chat kept on the client: received messages by channel, the blacklist, the guild tag of each
    /// sender, the marquee queue and the world-channel cooldown. The chat sub-dealers fill it; the
    /// chat windows read it.
    /// </summary>
    public class ChatMgr
    {
        /// <summary>Lines the main-screen preview shows.</summary>
        private const int RecentChatCount = 2;
        /// <summary>Players the blacklist can hold.</summary>
        private const int BlockPlayerMax = 50;

        /// <summary>Marquee texts waiting to run; the first one is playing.</summary>
        public List<string> msgList = new List<string>();
        /// <summary>Seconds left before the world channel accepts another message.</summary>
        public int WorldChatTime;
        /// <summary>Whether the player is banned from chat.</summary>
        public bool IsBlock { get; private set; }

        private readonly Dictionary<ChatChannel, List<ChatInfo>> _m_dicChannelChats = new Dictionary<ChatChannel, List<ChatInfo>>();
        private readonly List<ChatInfo> _m_lAllChats = new List<ChatInfo>();
        private readonly Dictionary<long, GC2GS.GC2GS_PlayerSimpleInfo> _m_dicBlockPlayers = new Dictionary<long, GC2GS.GC2GS_PlayerSimpleInfo>();
        private readonly Dictionary<long, GuildSimpleInfo> _m_dicGuildInfos = new Dictionary<long, GuildSimpleInfo>();
        private int _m_iNewChatCount;

        public ChatMgr()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _onSecond);
        }

        /// <summary>Counts the world cooldown down; the message carries the seconds left less one, so -1 means over.</summary>
        private void _onSecond(object _objs)
        {
            if (WorldChatTime <= 0)
                return;
            WorldChatTime--;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_WORLDTIME, WorldChatTime - 1);
        }

        public void SetBlock(bool _isBlock)
        {
            IsBlock = _isBlock;
        }

        #region Messages

        public void RecChatInfo(GC2GS.GC2GS_ChatInfo _chat)
        {
            if (_chat == null)
                return;
            _addChat(new ChatInfo(_chat));
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_REDICON);
        }

        /// <summary>The cached chat sent at login; the channels are filled with it in order.</summary>
        public void RecChatInfoList(List<GC2GS.GC2GS_ChatInfo> _chats)
        {
            if (_chats == null)
                return;
            for (int i = 0; i < _chats.Count; i++)
                _addChat(new ChatInfo(_chats[i]));
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_ALL);
        }

        /// <summary>Marquee notices that also go to the system channel.</summary>
        public void RecChatInfo(List<GC2GS.GC2GS_MarqueeInfo> _infos)
        {
            if (_infos == null || _infos.Count == 0)
                return;
            for (int i = 0; i < _infos.Count; i++)
                _addChat(new ChatInfo(_infos[i]));
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_Channel, ChatChannel.System);
        }

        /// <summary>
        /// Keeps a message unless its sender is blacklisted; each channel keeps the newest
        /// ChatRowLimit messages. The sender's guild tag is remembered.
        /// </summary>
        private void _addChat(ChatInfo _info)
        {
            if (!_info.isSystem && IsBlockPlayer(_info.senderId))
                return;
            if (!_info.isSystem)
            {
                GuildSimpleInfo guild;
                if (!_m_dicGuildInfos.TryGetValue(_info.senderId, out guild))
                {
                    guild = new GuildSimpleInfo();
                    _m_dicGuildInfos.Add(_info.senderId, guild);
                }
                guild.SetData(_info.senderGuildId, _info.senderGuildName, _info.senderGuildCode);
            }
            List<ChatInfo> list;
            if (!_m_dicChannelChats.TryGetValue(_info.chatChannel, out list))
            {
                list = new List<ChatInfo>();
                _m_dicChannelChats.Add(_info.chatChannel, list);
            }
            int limit = RefData.GeneralTable.Instance.ChatRowLimit;
            list.Add(_info);
            _m_lAllChats.Add(_info);
            if (limit > 0)
            {
                while (list.Count > limit)
                {
                    _m_lAllChats.Remove(list[0]);
                    list.RemoveAt(0);
                }
            }
            if (!_info.isSystem && !_info.isSelf())
                _m_iNewChatCount++;
        }

        /// <summary>Messages from other players received since the chat was last cleared.</summary>
        public int GetNewChatCount()
        {
            return _m_iNewChatCount;
        }

        /// <summary>The newest messages of all channels, oldest first, for the main-screen preview.</summary>
        public List<ChatInfo> GetRecentChatInfoList()
        {
            int start = System.Math.Max(0, _m_lAllChats.Count - RecentChatCount);
            return _m_lAllChats.GetRange(start, _m_lAllChats.Count - start);
        }

        /// <summary>The channel's name; _short gives the short tag shown before a message.</summary>
        public string GetChatChannelString(ChatInfo _info, bool _short)
        {
            string key = "ChatChannel_" + _info.chatChannel + (_short ? "_Short" : string.Empty);
            return SLGLanguageSqlite.instance.getLanguage(key);
        }

        /// <summary>Forgets all chat, on leaving the game.</summary>
        public void ClearChatData()
        {
            _m_dicChannelChats.Clear();
            _m_lAllChats.Clear();
            _m_dicBlockPlayers.Clear();
            _m_dicGuildInfos.Clear();
            msgList.Clear();
            WorldChatTime = 0;
            IsBlock = false;
            _m_iNewChatCount = 0;
        }

        /// <summary>The guild of a sender as last seen; guildId 0 when none is known.</summary>
        public GuildSimpleInfo GetGuildSimpleInfo(long _playerId)
        {
            GuildSimpleInfo guild;
            return _m_dicGuildInfos.TryGetValue(_playerId, out guild) ? guild : new GuildSimpleInfo();
        }

        #endregion

        #region Blacklist

        public void RefreshBlockPlayer(List<GC2GS.GC2GS_PlayerSimpleInfo> _list)
        {
            _m_dicBlockPlayers.Clear();
            if (_list == null)
                return;
            for (int i = 0; i < _list.Count; i++)
                AddBlcokPlayer(_list[i]);
        }

        public void AddBlcokPlayer(GC2GS.GC2GS_PlayerSimpleInfo _info)
        {
            if (_info != null)
                _m_dicBlockPlayers[_info.getPlayerUid()] = _info;
        }

        public void DelBlockPlayer(long _uid)
        {
            _m_dicBlockPlayers.Remove(_uid);
        }

        public bool IsBlockPlayer(long _uid)
        {
            return _m_dicBlockPlayers.ContainsKey(_uid);
        }

        /// <summary>Whether the blacklist has room; with _showTip a full list is told to the player.</summary>
        public bool CanBlock(bool _showTip)
        {
            if (_m_dicBlockPlayers.Count < BlockPlayerMax)
                return true;
            if (_showTip)
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BlockListFull"));
            return false;
        }

        #endregion
    }
}
