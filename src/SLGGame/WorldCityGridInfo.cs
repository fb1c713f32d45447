using System.Collections.Generic;
using GC2GS;

namespace SLGGame
{
    /// <summary>
    /// One grid of a world city (1-based gridId): the guild holding it, its player garrison
    /// (playerTeamListNum of playerTeamNum places, with the garrison's names and power once 05-26
    /// has listed them) and the NPC teams left of the level's army.
    /// </summary>
    public class WorldCityGridInfo
    {
        public int cityId;
        public int gridId;
        public long ownGuildId;
        public string guildCode = string.Empty;
        public string guildName = string.Empty;
        public int playerTeamListNum;
        public List<WorldCityGridPlayerInfo> playerTeamList = new List<WorldCityGridPlayerInfo>();
        public int npcTeamListNum;
        public int npcTeamNum;

        /// <summary> the garrison places of a grid, from the general table </summary>
        public int playerTeamNum
        {
            get { return SLGGame.RefData.GeneralTable.Instance.GarrisonLimit; }
        }

        /// <summary> 05-26: the grid in detail </summary>
        public void SetData(WorldCityInfo _city, GC2GS.p005_WorldCityOp.GC2GS_005_026_GetCityGridInfoRes _msg)
        {
            cityId = _city.sid;
            ownGuildId = _msg.getGuildId();
            guildCode = _msg.getGuildCode();
            guildName = _msg.getGuildName();
            npcTeamListNum = _msg.getNpcRemain();
            npcTeamNum = _city.refDataLevel.Army;
            playerTeamList = new List<WorldCityGridPlayerInfo>();
            List<GC2GS_WorldCityGridGarrisonUser> users = _msg.getGarrisonList();
            for (int i = 0; users != null && i < users.Count; i++)
            {
                WorldCityGridPlayerInfo info = new WorldCityGridPlayerInfo();
                info.uid = users[i].getUid();
                info.name = users[i].getName();
                info.power = users[i].getPower();
                playerTeamList.Add(info);
            }
            playerTeamListNum = playerTeamList.Count;
        }

        /// <summary> 05-27: a grid changed holder or garrison count </summary>
        public void SetData(GC2GS.p005_WorldCityOp.GC2GS_005_027_CityGridInfoNotice _msg)
        {
            cityId = _msg.getCityId();
            gridId = _msg.getGridIndex();
            if (ownGuildId != _msg.getOwnGuildId())
            {
                guildCode = string.Empty;
                guildName = string.Empty;
            }
            ownGuildId = _msg.getOwnGuildId();
            playerTeamListNum = _msg.getGarrisonCount();
        }
    }

    /// <summary> one player team garrisoned on a grid </summary>
    public class WorldCityGridPlayerInfo
    {
        public long uid;
        public string name = string.Empty;
        public int power;
    }
}
