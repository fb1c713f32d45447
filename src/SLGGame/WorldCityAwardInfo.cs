using System.Collections.Generic;
using GC2GS;

namespace SLGGame
{
    /// <summary>
    /// One reward a city's holder may hand out: its reward id, how many of totalTimes are left, and
    /// the players it went to (arrangeList holds their uids, so a player gets it once).
    /// </summary>
    public class WorldCityAwardInfo
    {
        public int rewardId;
        public int totalTimes;
        public int remainTimes;
        public List<long> arrangeList = new List<long>();
        public List<WorldCityAwardPlayerInfo> playerList = new List<WorldCityAwardPlayerInfo>();
    }

    /// <summary> a player a city reward went to </summary>
    public class WorldCityAwardPlayerInfo
    {
        public long uid;
        public string guildcode = string.Empty;
        public string name = string.Empty;

        public void SetData(GC2GS_WorldCityAward _data)
        {
            uid = _data.getUid();
            guildcode = _data.getGuildCode();
            name = _data.getPlayerName();
        }
    }
}
