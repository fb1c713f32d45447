/*
 * Static factory methods that each build one client-to-server request for a world-map action, copy
 * their arguments into it through setters, and return it without sending it. Every call creates a
 * fresh request, so the methods share no state and can be called in any order. Positions arrive in
 * two forms: Unity Vector2 values, whose float components are cast to int, and DLMapPos values,
 * whose x and z components become the request's X and Y.
 */
using System.Collections.Generic;
using GC2GS;
using GC2GS.p005_WorldCityOp;
using UnityEngine;

namespace SLGGame
{
    public static class Writer_005_WorldMap
    {
        public static GC2GS_005_019_MarchDetection make_019_MarchDetection(long _playerID)
        {
            var rq = new GC2GS_005_019_MarchDetection();
            rq.setTargetUid(_playerID);
            return rq;
        }
        /// <summary>
        /// The target player uid, team id and position together describe the garrison march; no
        /// argument is validated here.
        /// </summary>
        public static GC2GS_005_018_MarchGarrison make_018_MarchGarrison(long _playerID, UnityEngine.Vector2 _pos,int _teamID)
        {
            var rq = new GC2GS_005_018_MarchGarrison();
            rq.setTeamId(_teamID);
            // The cast truncates toward zero instead of rounding, so a Vector2 of (12.9, -3.6) is
            // sent as X 12 and Y -3; any rounding to the nearest cell has to happen before the
            // call.
            rq.setPosX((int)_pos.x);
            rq.setPosY((int)_pos.y);
            rq.setTargetUid(_playerID);
            return rq;
        }
        /// <summary>
        /// Fills the same fields with the same truncating conversion as the garrison builder; only
        /// the request type differs.
        /// </summary>
        public static GC2GS_005_017_MarchHitCastle make_017_MarchHitCastle(long _playerID, UnityEngine.Vector2 _pos, int _teamID)
        {
            var rq = new GC2GS_005_017_MarchHitCastle();
            rq.setTeamId(_teamID);
            rq.setPosX((int)_pos.x);
            rq.setPosY((int)_pos.y);
            rq.setTargetUid(_playerID);
            return rq;
        }
        /// <summary>
        /// The radius is passed through unchecked, so its accepted range is whatever the receiving
        /// side allows.
        /// </summary>
        public static GC2GS_005_001_LoadWorldCity make_001_LoadWorldMap(DLMapPos pos, int radius)
        {
            var rq = new GC2GS_005_001_LoadWorldCity();
            rq.setPosX(pos.x);
            // The position's z component, not a y component, is written as the request's Y
            // coordinate.
            rq.setPosY(pos.z);
            rq.setRadius(radius);
            return rq;
        }

        /// <summary>
        /// Uses the same x-to-X and z-to-Y mapping as the map load request.
        /// </summary>
        public static GC2GS_005_002_MoveMyCity make_002_MoveMyCity(DLMapPos pos)
        {
            var rq = new GC2GS_005_002_MoveMyCity();
            rq.setPosX(pos.x);
            rq.setPosY(pos.z);
            return rq;
        }

        /// <summary>
        /// The resource is identified by both its map position (x and z mapped to X and Y) and its
        /// id.
        /// </summary>
        public static GC2GS_005_003_MarchCollection make_003_MarchCollection(DLMapPos _pos,int _teamID,long _resourceId)
        {
            var rq = new GC2GS_005_003_MarchCollection();
            rq.setResourceX(_pos.x);
            rq.setResourceY(_pos.z);
            rq.setTeamId(_teamID);
            rq.setResourceId(_resourceId);
            return rq;
        }
        /// <summary>
        /// Cancelling and accelerating take only a team id, so the march is identified by the team
        /// performing it.
        /// </summary>
        public static GC2GS_005_008_MarchCancle make_008_MarchCancle(int _teamID)
        {
            var rq = new GC2GS_005_008_MarchCancle();
            rq.setTeamId(_teamID);
            return rq;
        }
        public static GC2GS_005_009_MarchAccelerate make_009_MarchAccelerateRes(int _teamID)
        {
            var rq = new GC2GS_005_009_MarchAccelerate();
            rq.setTeamId(_teamID);
            return rq;
        }
        /// <summary>
        /// Like the collection request, it carries a position with z written as Y, plus the team
        /// and the id of the monster to attack.
        /// </summary>
        public static GC2GS_005_011_MarchMonster make_011_MarchMonster( DLMapPos _pos, int _teamID, long _monsterId)
        {
            var rq = new GC2GS_005_011_MarchMonster();
            rq.setPosX(_pos.x);
            rq.setPosY(_pos.z);
            rq.setTeamId(_teamID);
            rq.setMonsterId(_monsterId);
            return rq;
        }
        public static GC2GS_005_010_MarchMoveCityRandomRes make_010_MarchMoveCityRandomRes()
        {
            return new GC2GS_005_010_MarchMoveCityRandomRes();
        }
        /// <summary>
        /// The attack and garrison grid requests carry identical fields: team index, city id and
        /// grid index. Only the request type differs between them.
        /// </summary>
        public static GC2GS_005_024_CityGridAttack make_024_CityGridAttack(int _teamIdx, int _cityIdx, int _gridIdx)
        {
            var rq = new GC2GS_005_024_CityGridAttack();
            rq.setTeamIdx(_teamIdx);
            rq.setCityId(_cityIdx);
            rq.setGridIndex(_gridIdx);
            return rq;
        }
        public static GC2GS_005_025_CityGridGarrison make_025_CityGridGarrison(int _teamIdx,int _cityIdx,int _gridIdx)
        {
            var rq = new GC2GS_005_025_CityGridGarrison();
            rq.setTeamIdx(_teamIdx);
            rq.setCityId(_cityIdx);
            rq.setGridIndex(_gridIdx);
            return rq;
        }
        /// <summary>
        /// Only the city and grid are needed to query a grid, with no team involved.
        /// </summary>
        public static GC2GS_005_026_GetCityGridInfo make_005_026_GetCityGridInfo(int _cityIdx,int _gridIdx)
        {
            var rq = new GC2GS_005_026_GetCityGridInfo();
            rq.setCityId(_cityIdx);
            rq.setGridIndex(_gridIdx);
            return rq;
        }
        public static GC2GS_005_036_GetResouceInfo make_005_036_GetResouceInfo(long _rid)
        {
            var rq = new GC2GS_005_036_GetResouceInfo();
            rq.setRid(_rid);
            return rq;
        }
        public static GC2GS_005_037_GetCityInfo make_005_037_GetCityInfo(int _cityID)
        {
            var rq = new GC2GS_005_037_GetCityInfo();
            rq.setCityId(_cityID);
            return rq;
        }
        public static GC2GS_005_038_GetMarchedFutureList make_005_038_GetMarchedFutureList()
        {
            return new GC2GS_005_038_GetMarchedFutureList();
        }
        public static GC2GS_005_039_GetCityInfoList make_005_039_GetCityInfoList()
        {
            return new GC2GS_005_039_GetCityInfoList();
        }
        public static GC2GS_005_040_GetCityFirstDamageRank make_005_040_GetCityFirstDamageRank(int _cityId)
        {
            var rq = new GC2GS_005_040_GetCityFirstDamageRank();
            rq.setCityId(_cityId);
            return rq;
        }
        public static GC2GS_005_041_GetCityCommonInfo make_005_041_GetCityCommonInfo()
        {
            return new GC2GS_005_041_GetCityCommonInfo();
        }
        public static GC2GS_005_042_WorldCityAwardInfo make_005_042_WorldCityAwardInfo(int _serverId, int _cityId)
        {
            var rq = new GC2GS_005_042_WorldCityAwardInfo();
            rq.setServerId(_serverId);
            rq.setCityId(_cityId);
            return rq;
        }
        /// <summary>
        /// The server id and city id select the city, and the award index selects the award to hand
        /// out to the listed players.
        /// </summary>
        public static GC2GS_005_043_WorldCityGiveAward make_005_043_WorldCityGiveAward(int _serverId, int _cityId, int _awardIndex,List<long> _uidList)
        {
            var rq = new GC2GS_005_043_WorldCityGiveAward();
            rq.setServerId(_serverId);
            rq.setCityId(_cityId);
            rq.setAwardIndex(_awardIndex);
            // A null list is skipped, so the uid collection keeps whatever state the request type
            // starts with; otherwise each uid is appended in list order with duplicates kept, so
            // [7, 7, 9] adds three entries.
            if(_uidList != null)
            {
                for(int i=0;i<_uidList.Count;i++)
                {
                    rq.addToUid(_uidList[i]);
                }
            }
            return rq;
        }
        public static GC2GS_005_044_GetCityVisitInfo make_005_044_GetCityVisitInfo(int _cityId)
        {
            var rq = new GC2GS_005_044_GetCityVisitInfo();
            rq.setCityId(_cityId);
            return rq;
        }
        public static GC2GS_005_045_GetCityVisitList make_005_045_GetCityVisitList(int _cityId)
        {
            var rq = new GC2GS_005_045_GetCityVisitList();
            rq.setCityId(_cityId);
            return rq;
        }
        public static GC2GS_005_046_MarchCityVisit make_005_046_MarchCityVisit(int _cityId,int _teamId)
        {
            var rq = new GC2GS_005_046_MarchCityVisit();
            rq.setCityId(_cityId);
            rq.setTeamId(_teamId);
            return rq;
        }
        /// <summary>
        /// The monster id is an int here, while the real monster march takes a long; the position
        /// is truncated the same way as in the garrison builder.
        /// </summary>
        public static GC2GS_005_047_SimulationHitMonster make_005_047_SimulationHitMonster(int _monsterId,int _teamId,UnityEngine.Vector2 _vec)
        {
            var rq = new GC2GS_005_047_SimulationHitMonster();
            rq.setMonsterId(_monsterId);
            rq.setTeamId(_teamId);
            rq.setPosX((int)_vec.x);
            rq.setPosY((int)_vec.y);
            return rq;
        }
        /// <summary>
        /// Same truncating Vector2 conversion as the monster simulation, with a resource id in
        /// place of the monster id.
        /// </summary>
        public static GC2GS_005_048_SimulationCollection make_005_048_SimulationCollection(int _resId,int _teamId,UnityEngine.Vector2 _vec)
        {
            var rq = new GC2GS_005_048_SimulationCollection();
            rq.setResourceId(_resId);
            rq.setTeamId(_teamId);
            rq.setPosX((int)_vec.x);
            rq.setPosY((int)_vec.y);
            return rq;
        }
        /// <summary>
        /// Builds the task monster check request from a task id alone.
        /// </summary>
        public static GC2GS_005_049_TaskCheckMonster GC2GS_005_049_TaskCheckMonster(int _taskId)
        {
            var rq = new GC2GS_005_049_TaskCheckMonster();
            rq.setTaskId(_taskId);
            return rq;
        }
        public static GC2GS_005_055_GetWorldGoldMineInfo make_005_055_GetWorldGoldMineInfo(long _rid)
        {
            var rq = new GC2GS_005_055_GetWorldGoldMineInfo();
            rq.setRid(_rid);
            return rq;
        }
        public static GC2GS_005_056_GetWorldCityRecord make_005_056_GetWorldCityRecord()
        {
            return new GC2GS_005_056_GetWorldCityRecord();
        }

    }
}
