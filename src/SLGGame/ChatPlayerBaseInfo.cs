/*
 * Copies a player summary from a server player info message into plain fields for chat display.
 * Every field is read once, in the constructor.
 */
using System;

namespace SLGGame
{
    public class ChatPlayerBaseInfo
    {
        public Int64 id;
        public int serverId;
        public String name;
        public int icon;
        public Int64 guildId;
        public string guildCode;
        public string guildName;
        public int level;
        public int power;
        public int vipLv;
        public int posX;
        public int posY;
        /// <summary>
        /// Converted with TimeUtil.GetDataTime from the same time value that ChatInfo turns into
        /// sendTime with GetLocalTime.
        /// </summary>
        public DateTime blockTime;
        public int militaryRank;

        public ChatPlayerBaseInfo(GC2GS.GC2GS_PlayerSimpleInfo _playInfo)
        {
            id = _playInfo.getPlayerUid();
            name = _playInfo.getPlayerName();
            icon = _playInfo.getIcon();
            serverId = _playInfo.getServer();
            level = _playInfo.getLevel();
            power = _playInfo.getFightPower();
            vipLv = _playInfo.getVipLevel();
            posX = _playInfo.getPosX();
            posY = _playInfo.getPosY();
            guildId = _playInfo.getGuildId();
            guildCode = _playInfo.getGuildCode();
            guildName = _playInfo.getGuildName();
            blockTime = TimeUtil.GetDataTime(_playInfo.getTime());
            militaryRank = _playInfo.getMilitaryRank();
        }
    }
}
