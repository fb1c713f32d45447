/*
 * Builds the garrison requests that list garrisons, send a team back and place a team on the
 * main-city wall or withdraw it from there. Each call returns a new request filled from its
 * arguments, with no shared state.
 */
using UnityEngine;

using GC2GS.p012_GarrisonTeamOp;
using GC2GS.p013_MainCityOp;

namespace SLGGame
{
    public static class Writer_012_GarrisonTeam
    {
        public static GC2GS_012_001_GetGarrisonList make_001_GetGarrisonList()
        {
            return new GC2GS_012_001_GetGarrisonList();
        }
        /// <summary>
        /// The player uid and the team index together pick the garrisoned team to send back.
        /// </summary>
        public static GC2GS_012_003_TeamRepatriated make_003_TeamRepatriated(long _playerID, int _teamID)
        {
            var rq = new GC2GS_012_003_TeamRepatriated();
            rq.setUid(_playerID);
            rq.setTeamIndex(_teamID);
            return rq;
        }
        public static GC2GS_013_006_GarrisonWall make_013_006_GarrisonWall(int _teamID)
        {
            var rq = new GC2GS_013_006_GarrisonWall();
            rq.setTeamId(_teamID);
            return rq;
        }
        public static GC2GS_013_007_WithdrawGarrisonWall make_013_007_WithdrawGarrisonWall()
        {
            return new GC2GS_013_007_WithdrawGarrisonWall();
        }
    }
}
