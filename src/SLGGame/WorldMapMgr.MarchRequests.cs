/*
 * Handles the client side of army marches on the world map. It sends march, cancel, speed-up,
 * attack, garrison and scouting requests to the game server, and applies the server's replies and
 * notices to stored MarchInfo records and battle teams. Most replies become SlgMsgSend broadcasts,
 * and a changed march has its path deleted and rebuilt through CreateMarchingPath. A request that
 * expects a reply stores a callback in a field; the matching OnRecv method runs it once and clears
 * it, so a second request sent before the reply replaces the first callback. Collection and
 * monster attacks on the simulated target run on the client as a chain of timed tasks.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GarvaFen;
using GarvaFen.UI;
using GC2GS;
using GC2GS.p005_WorldCityOp;

namespace SLGGame
{
    public partial class WorldMapMgr : Singleton<WorldMapMgr>
    {
        #region 己方部队回城
        // 接收己方部队回城坐标修正
        public void OnRecvSelfMarchMovingCity(GC2GS_005_014_NoticeCityMove _msg)
        {
            //角色可能有多只联队
            List<MarchInfo> playerMarchInfoList = Singleton<WorldMapResource>.instance.GetPlayerAllMarch(_msg.getUid());
            
            // Every march owned by the moved player is corrected; an empty list leaves nothing to
            // do.
            for (int i = 0; i < playerMarchInfoList.Count; i++)
            {
                // The city coordinates are updated for every march, whatever its stage, before the
                // stage-specific path rebuild below.
                playerMarchInfoList[i].cityX = _msg.getPosX();
                playerMarchInfoList[i].cityY = _msg.getPosY();

                //stage时间计算
                playerMarchInfoList[i].stageStartTm += (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(playerMarchInfoList[i].stageStartTm));
                // Only Marching and BackCity marches get a new path; marches in other stages keep
                // their drawn state and get only the city and time changes above.
                switch ((MarchingStatus)playerMarchInfoList[i].stageType)
                {
                    case MarchingStatus.Marching:
                        //行军中只修正了目标主城坐标，没修正行军中坐标
                        //做法是删除现在行军中的行军线再重新生成
                        playerMarchInfoList[i].stageStartX = _msg.getPosX();
                        playerMarchInfoList[i].stageStartY = _msg.getPosY();
                        // The delete notice goes out before CreateMarchingPath, so the old line is
                        // removed before the one from the new start point is built.
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETE, playerMarchInfoList[i]);
                        CreateMarchingPath(playerMarchInfoList[i]);           
                        break;
                    case MarchingStatus.BackCity:
                        //回域中修正直接修正原回域目的地和行军路线
                        playerMarchInfoList[i].stageStartX = playerMarchInfoList[i].targetX;
                        playerMarchInfoList[i].stageStartY = playerMarchInfoList[i].targetY;
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETE, playerMarchInfoList[i]);
                        CreateMarchingPath(playerMarchInfoList[i]);
                        break;
                }
            }
        }

        // 接收主城迁移后的行军修正
        public void OnRecvGetMarchMovingCity(GC2GS_005_034_NoticeCityMoveMarchChangeRes _msg)
        {
            // The march is found by owner uid and team id; a notice for a march this client
            // doesn't hold is ignored.
            MarchInfo _marchInfo = Singleton<WorldMapResource>.instance.GetMarchInfo(_msg.getUid(), _msg.getTeamId());

            if (_marchInfo == null)
            {
                return;
            }

            // Target, speed, stage start time and stage type all come from the server before the
            // switch, so the case chosen depends on the new stage type, not the old one.
            _marchInfo.targetX = _msg.getPosX();
            _marchInfo.targetY = _msg.getPosY();
            // The server speed goes through TransitionUtil.MarchingSToC before it is stored, so
            // stageSpeed keeps the client's unit.
            _marchInfo.stageSpeed = TransitionUtil.MarchingSToC(_msg.getSpeed());
            _marchInfo.stageStartTm = _msg.getStageStartTm();
            _marchInfo.stageType = _msg.getStageType();

            switch ((MarchingStatus)_marchInfo.stageType)
            {
                case MarchingStatus.Marching:
                    //从主城重新出发
                    _marchInfo.stageStartX = _marchInfo.cityX;
                    _marchInfo.stageStartY = _marchInfo.cityY;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETE, _marchInfo);
                    CreateMarchingPath(_marchInfo);
                    break;
                case MarchingStatus.BackCity:
                    // A returning march keeps its current stage start and is redrawn only for the
                    // new target and timing.
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_DELETE, _marchInfo);
                    CreateMarchingPath(_marchInfo);
                    break;
            }
        }
        #endregion

        #region 请求与收到行军集结
        // 请求集结行军
        public void RequestMarchCollection(DLMapPos _pos, int _teamID, long _resID)
        {
            //只模拟测试行军集结
            if (Singleton<WorldMapResource>.instance.showSimulateResource() && Singleton<WorldMapResource>.instance.simulateResourceVec == _pos.ToVector2())
            {
                #region 模拟测试资源集结
                // The simulated branch runs only when the simulated resource is shown and the
                // target equals its position under Unity's approximate Vector2 equality. It fires
                // the collection reply at once, so listeners get UPDATE_MARCH_START with no server
                // round trip.
                Singleton<WorldMapMgr>.instance.OnRecvMarchCollection();

                Singleton<WorldMapResource>.instance.realSimulateType = RealSimulateType.Resource;

                // The simulated march runs from the player's position to the target and is stored
                // with status Marching. The team is marked Marching too, so team and map views
                // agree.
                Singleton<WorldMapResource>.instance.SetSimulatearch(MarchInfo.ShowMarch(Singleton<CharacterMgr>.instance.Pos, _pos.ToVector2(), false, true), MarchingStatus.Marching);
                Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                BattleTeamInfo _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamID);
                _teamInfo.SetMarchingStatus(MarchingStatus.Marching);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));

                // One leg takes ceil(distance / stageSpeed) whole seconds, kept as a float. For
                // example, distance 10 at speed 3 gives 3.33, rounded up to 4.
                float _waitTm = (int)Math.Ceiling(Singleton<WorldMapResource>.instance.GetDistance(_pos.ToVector2(), Singleton<CharacterMgr>.instance.Pos) / Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed) + .0f;


                //到达资源地点集结
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                {
                    // First task, after one leg: the team and the simulated march switch to
                    // Collection, and the collection flag at the resource is turned on.
                    _teamInfo.SetMarchingStatus(MarchingStatus.Collection);
                    Singleton<WorldMapResource>.instance.SetSimulatearch(Singleton<WorldMapResource>.instance.simulateMarch, MarchingStatus.Collection);
                    Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(Singleton<CharacterMgr>.instance.PlayerId, (int)Singleton<WorldMapResource>.instance.simulateResourceVec.x, (int)Singleton<WorldMapResource>.instance.simulateResourceVec.y, true));
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));
                }), _waitTm);


                //返回回城地点
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                {
                    // Second task, after one leg plus the simulated collection time rounded up: it
                    // reports the finished simulated collection to the server with the resource
                    // RefId, team and position. With a leg of 4 and a collection time of 2.5, this
                    // runs at 4 + 3 = 7.
                    WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_048_SimulationCollection(Singleton<WorldMapResource>.instance.simulateResource.RefId, _teamID, _pos.ToVector2()));

                    // A return march from target to player is built only in the MAIN stage.
                    // Otherwise the Collection march stays stored and only its team id and status
                    // are updated below.
                    if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN)
                    {                        
                        Singleton<WorldMapResource>.instance.SetSimulatearch(MarchInfo.ShowMarch(_pos.ToVector2(), Singleton<CharacterMgr>.instance.Pos, false, true), MarchingStatus.BackCity);
                    }

                    Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                    _teamInfo.SetMarchingStatus(MarchingStatus.BackCity);
                    // The collection flag at the simulated resource is turned off once the army
                    // starts back.
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(Singleton<CharacterMgr>.instance.PlayerId, (int)Singleton<WorldMapResource>.instance.simulateResourceVec.x, (int)Singleton<WorldMapResource>.instance.simulateResourceVec.y, false));
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));

                    // Third task, scheduled from inside the second one with the same leg time, so
                    // the return takes as long as the way out. It clears the simulated march and
                    // sets the team back to None.
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                    { 
                        _teamInfo.SetMarchingStatus(MarchingStatus.None);
                        Singleton<WorldMapResource>.instance.SetSimulatearch(null, MarchingStatus.None);
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));
                    }), _waitTm);
                }), _waitTm + Mathf.CeilToInt(Singleton<WorldMapResource>.instance.simulateResourceTime));
                #endregion
            }
            else
            {
                // A real collection sends the position, team and resource id to the server; the
                // march itself is drawn later from the server's replies.
                WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_003_MarchCollection(_pos, _teamID, _resID));
            }
        }
        #endregion

        #region 行军取消
        public void RequestMarchCancle(int _teamID, System.Action _callBack = null)
        {
            // The callback is optional; a null callback means the cancel reply only updates the
            // map.
            _m_RequestMarchCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_008_MarchCancle(_teamID));
        }

        public void OnRecvMarchCancle()
        {
            // The shown march is stopped before listeners get the cancel broadcast. The stored
            // callback then runs once and is cleared, so a later cancel reply with no new request
            // doesn't run it again.
            StopShowMarching();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYCANCELCHG, null);
            Debug.Log("自己的行军取消");
            if (_m_RequestMarchCallBack != null)
            {
                _m_RequestMarchCallBack();
                _m_RequestMarchCallBack = null;
            }
        }
        #endregion

        #region 行军加速
        public void RequestMarchAccelerate(int _teamID, System.Action _callBack)
        {
            // Any callback still pending from an earlier speed-up request is replaced.
            _m_MarchAccelerateCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_009_MarchAccelerateRes(_teamID));
        }

        public void OnRecvMarchAccelerate()
        {
            // The callback is cleared even when it was null, so every reply leaves the field
            // empty.
            if (_m_MarchAccelerateCallBack != null)
            {
                _m_MarchAccelerateCallBack();
            }
            _m_MarchAccelerateCallBack = null;
        }
        #endregion

        #region 行军击杀怪物
        public void RequestMarchMonster(DLMapPos _pos, int _teamID)
        {
            //模拟击杀怪物
            if (Singleton<WorldMapResource>.instance.showSimulateMonster() && Singleton<WorldMapResource>.instance.simulateMonsterVec == _pos.ToVector2())
            {
                #region 模拟测试击杀怪物
                // Only one simulated march may run at a time; a second request while
                // simulateStatus isn't None logs an error and sends nothing.
                if (Singleton<WorldMapResource>.instance.simulateStatus != MarchingStatus.None)
                {
                    Debug.LogError("已经有模拟行军的");
                    return;
                }

                // As in the simulated collection, the monster reply is fired at once so
                // UPDATE_MARCH_START listeners react with no server reply.
                Singleton<WorldMapMgr>.instance.OnRecvMarchMonster();

                Singleton<WorldMapResource>.instance.realSimulateType = RealSimulateType.Monster;

                Singleton<WorldMapResource>.instance.SetSimulatearch(MarchInfo.ShowMarch(Singleton<CharacterMgr>.instance.Pos, _pos.ToVector2(), false, true), MarchingStatus.Marching);
                Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                BattleTeamInfo _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamID);
                _teamInfo.SetMarchingStatus(MarchingStatus.Marching);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));

                float _waitTm = (int)Math.Ceiling(Singleton<WorldMapResource>.instance.GetDistance(_pos.ToVector2(), Singleton<CharacterMgr>.instance.Pos) / Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed) + .0f;


                //到达怪物地点击杀
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                {
                    // First task, after one leg: the team and the simulated march switch to
                    // Fighting.
                    _teamInfo.SetMarchingStatus(MarchingStatus.Fighting);
                    Singleton<WorldMapResource>.instance.SetSimulatearch(Singleton<WorldMapResource>.instance.simulateMarch, MarchingStatus.Fighting);
                    Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));
                }), _waitTm);


                //返回回城地点
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                {
                    // Second task, after one leg plus a fixed 2 seconds of fighting: it reports
                    // the simulated kill to the server with the monster RefId, team and position.
                    WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_047_SimulationHitMonster(Singleton<WorldMapResource>.instance.simulateMonster.RefId, _teamID, _pos.ToVector2()));

                    // As in the collection chain, the return march is built only in the MAIN
                    // stage; otherwise the Fighting march object is kept and relabelled.
                    if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN)
                    {                        
                        Singleton<WorldMapResource>.instance.SetSimulatearch(MarchInfo.ShowMarch(_pos.ToVector2(), Singleton<CharacterMgr>.instance.Pos, false, true), MarchingStatus.BackCity);
                    }

                    Singleton<WorldMapResource>.instance.simulateMarch.teamId = _teamID;
                    _teamInfo.SetMarchingStatus(MarchingStatus.BackCity);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));

                    // Third task, scheduled with the same leg time for the trip back, ends the
                    // simulation and sets the team to None.
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
                    {
                        _teamInfo.SetMarchingStatus(MarchingStatus.None);
                        Singleton<WorldMapResource>.instance.SetSimulatearch(null, MarchingStatus.None);
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, new SlgMsgMarchMyStageChg(_teamID, 4, 0));
                    }), _waitTm);
                }), _waitTm + 2);
                #endregion
            }
            else
            {
                // The monster is looked up by map position. If none is stored there, a
                // "TargetmonsterDead" tip is shown and no request is sent.
                MonsterInfo _monsterInfo;
                Singleton<WorldMapResource>.instance.MonsterDic.TryGetValue(_pos.ToVector2(), out _monsterInfo);

                if (_monsterInfo != null)
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_011_MarchMonster(_pos, _teamID, _monsterInfo.ID));
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TargetmonsterDead")); 
                }
            }
        }
        #endregion

        #region 行军进驻主城
        // 行军进驻主城返回
        public void OnRecvMarchGarrisonWorldCity()
        {
            // This reply, like the garrison, attack, collection and monster replies below, only
            // broadcasts UPDATE_MARCH_START with no payload.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START,null);
        }
        #endregion

        #region 行军进驻要塞
        public void OnRecvMarchGarrison()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START, null);
        }
        #endregion

        #region 行军攻击主城返回
        public void OnRecvMarchHitWorldCityRes()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START, null);
        }
        #endregion

        #region 行军资源采集返回
        public void OnRecvMarchCollection()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START, null);
        }
        #endregion

        #region 行军击杀怪物返回
        // 接收行军怪物返回 
        public void OnRecvMarchMonster()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START, null);
        }
        #endregion

        #region 行军攻击要塞返回
        public void OnRecvMarchHitCastleRes()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_START, null);
        }
        #endregion

        #region 行军状态切换
        public void OnRecvNoticeMarchStageChange(long _playerID, int _teamID, int _stageType, int _stageTime, float _speed, int _chgPosX, int _chgPosY, int _fightResult)
        {
            // The team stage change is applied before the march lookup, so it runs even when the
            // map holds no record for this march.
            TeamMyStageTypeChg(_playerID, _teamID, _stageType, _stageTime, true);

            MarchInfo _marchInfo = Singleton<WorldMapResource>.instance.GetMarchInfo(_playerID, _teamID);

            if (_marchInfo == null)
            {
                return;
            }

            // If the march being shown is the one that changed, its display is stopped before the
            // record is changed.
            if (SelectMarchingShowMono != null)
            {
                if (SelectMarchingShowMono.GetMarchingPathMono().MarchPathInfo == _marchInfo)
                {
                    StopShowMarching();
                }
            }

            // The old stage is saved before it is overwritten, because the BackCity case picks its
            // action from it.
            int _prevStageState = _marchInfo.stageType;

            // Each stage change resets acceleCount; OnRecvNoticeMarchAccelerate raises it again
            // for speed-ups within the new stage.
            _marchInfo.acceleCount = 0;
            _marchInfo.stageType = _stageType;
            _marchInfo.stageStartTm = _stageTime;
            _marchInfo.stageSpeed = _speed;
            _marchInfo.stageStartX = _chgPosX;
            _marchInfo.stageStartY = _chgPosY;
            _marchInfo.fightResult = _fightResult;


            switch ((MarchingStatus)_stageType)
            {
                // Entering Collection sends the stage change and turns the collection flag on at
                // the march target.
                case MarchingStatus.Collection:
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, _marchInfo);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(_marchInfo.uid, _marchInfo.targetX, _marchInfo.targetY, true));
                    break;
                case MarchingStatus.BackCity:
                    //攻击怪物也有backCity
                    if(_prevStageState == (int)MarchingStatus.Colonization)
                    {
                        // Coming back from Colonization only broadcasts the stage change; no new
                        // path is built here.
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, _marchInfo);
                    }
                    else if (_prevStageState == (int)MarchingStatus.Collection)
                    {
                        // Coming back from Collection turns the flag at the target off and draws
                        // the return line, with no STAGECHG broadcast.
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, new SlgMsgFlag(_marchInfo.uid, _marchInfo.targetX, _marchInfo.targetY, false));
                        CreateMarchingPath(_marchInfo);
                    }
                    else if (_prevStageState == (int)MarchingStatus.Arrest)
                    {
                        //通缉主城战获胜调取通缉后实际消息接收
                        //删除格子上士兵
                        GroundMapObjectRef _objRef = GetGroundMapObjectRef(new Vector2(_marchInfo.targetX, _marchInfo.targetY));
                        // Only a world city target has a grid to update; for any other object at
                        // the target the march just gets its return line.
                        if (_objRef.mapObjectElement == MapObjectElement.WorldCity)
                        {
                            // The city must be in WorldCityDic, or the dictionary indexer throws.
                            // gridID counts from 1, so grid 1 is gridInfoList[0].
                            WorldCityInfo _cityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_objRef.relateId];
                            WorldCityGridInfo _gridInfo = _cityInfo.gridInfoList[_objRef.gridID - 1];
                            // The grid's player team count drops by one because the army leaves
                            // it, and listeners are told which city grid changed.
                            _gridInfo.playerTeamListNum -= 1;

                            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, new SlgMsgGrid(_objRef.relateId, _objRef.gridID));
                        }
                        CreateMarchingPath(_marchInfo);
                    }
                    else
                    {
                        //要塞回归也包括反射要塞回归(生成行军线)
                        CreateMarchingPath(_marchInfo);
                        Debug.Log("开始回城");
                    }
                    break;
                case MarchingStatus.ArrivedHome:
                    //删除自己的行军
                    Singleton<WorldMapResource>.instance.DeleteMarchInfo(_marchInfo);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, _marchInfo);
                    break;
                default:                    
                    // Every other stage is passed on to listeners as a plain stage change.
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, _marchInfo);
                    break;
            }          
        }
        #endregion

        #region 行军加速
        // 接收己方队伍速度改变
        public void OnRecvNoticeMarchAccelerate(long _uid, int _teamID, int _startTime, float _speed, int _overTime, int _stageX, int _stageY)
        {
            // For the local player's own team, the team's move speed and speed-up count change and
            // a fresh march list is requested. This runs even when the map holds no MarchInfo for
            // the team.
            if (_uid == Singleton<CharacterMgr>.instance.PlayerId)
            {
                BattleTeamInfo _battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamID);
                _battleTeamInfo.MoveSpeed = _speed;
                Singleton<BattleTeamMgr>.instance.SetMyMarchAcceleCount(_teamID);
                //请求刷新自己行军
                Singleton<BattleTeamMgr>.instance.RequestGetMyMarchList(null);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHGTOTEAMMANAGE, new SlgMsgMarchMySpeedManageChg(_teamID, _overTime));
            }

            MarchInfo _marchInfo = Singleton<WorldMapResource>.instance.GetMarchInfo(_uid, _teamID);

            if (_marchInfo == null)
            {
                return;
            }
            
            // The speed broadcast carries the raw notice values and is sent before the stored
            // march is updated.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_SPEEDCHG, new SlgMsgSpeedChange(_uid, _teamID, _speed, _overTime, _stageX, _stageY));

            _marchInfo.stageSpeed = _speed;
            _marchInfo.stageStartTm = _startTime;
            _marchInfo.stageStartX = _stageX;
            _marchInfo.stageStartY = _stageY;

            // acceleCount grows by one per speed-up notice and goes back to 0 on the next stage
            // change.
            _marchInfo.acceleCount += 1;
            
            if (_uid == Singleton<CharacterMgr>.instance.PlayerId)
            {                
                // The local player's own listeners also get the updated march together with the
                // end time.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG, new SlgMsgMarchMySpeedChg(_marchInfo, _overTime));
            }
        }
        #endregion

        #region 行军装攻击要塞
        //行军攻击要塞请求 
        public void RequestMarchHitCastleRes(long _playerID, Vector2 _pos, int _teamID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_017_MarchHitCastle(_playerID, _pos, _teamID));
        }
        #endregion

        #region 行军攻击主城
        public void RequestMarchWorldCityHitCastleRes(int _teamID, int _cityID, int _gridID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_024_CityGridAttack(_teamID, _cityID, _gridID));
        }
        #endregion

        #region 行军护盾状态切换
        // 接收护盾状态改变
        public void OnRecvShieldStateChange(long _playerID, int _posX, int _posY, int _state)
        {
            // Only state 1 means the shield is on; 0 or any other value is sent as off.
            bool _isOn = (1 == _state);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_SHIELDSTATECHG, new SlgMsgShield(_playerID, _posX, _posY, _isOn));
        }
        #endregion

        #region 报名联盟战-－攻击主城后探访
        // 联盟战-－攻击主城后进行探访
        public void RequestMarchCityVisit(int _cityID, int _teamID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_046_MarchCityVisit(_cityID, _teamID));
        }
        #endregion

        #region 行军驻防
        // 行军驻防 
        public void RequestMarchGarrison(long _playerID, Vector2 _pos, int _teamID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_018_MarchGarrison(_playerID, _pos, _teamID));
        }
        #endregion

        #region 行军驻防主城
        // 行军驻防 
        public void RequestWorldCityMarchGarrison(int _teamID, int _cityID, int _gridID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_025_CityGridGarrison(_teamID, _cityID, _gridID));
        }      
        #endregion

        #region 探测
        //请求探测
        public void RequestMarchDetection(long _playerID)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_019_MarchDetection(_playerID));
        }

        //接受探测
        public void OnRecvMarchDetection()
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("Scout_Success_SubTitle"));
        }
        #endregion

        #region 请求与接收驻防列表
        // 请求驻防列表
        public void RequestGetGarrisonList(System.Action _callBack = null)
        {
            // The callback is stored before sending, and OnRecvGetGarrisonList runs it once after
            // the list arrives.
            GetGarrisonListCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_012_GarrisonTeam.make_001_GetGarrisonList());
        }

        //自己的驻防列表
        public List<GC2GS_GarrisonUserInfo> MyGarrisonList { get { return myGarrisonList; } }
        //别人的驻防数
        public int OtherPlayerGarrisonCount  { get { return otherPlayerGarrisonCount; } }

        // 收到驻防列表
        public void OnRecvGetGarrisonList(List<GC2GS_GarrisonUserInfo> _info)
        {
            // The received list replaces the old one, and the other-player count is set to its
            // length. _info must not be null, since its Count is read straight away.
            myGarrisonList = _info;
            otherPlayerGarrisonCount = myGarrisonList.Count;
            if (GetGarrisonListCallBack != null)
            {
                GetGarrisonListCallBack();
                GetGarrisonListCallBack = null;
            }
        }

        public void SetOtherPlayerGarrisonCount(int _OtherPlayerGarrisonCount)
        {
            // Overrides the count taken from the last list until the next list arrives.
            otherPlayerGarrisonCount = _OtherPlayerGarrisonCount;
        }
        #endregion

        #region 请求与返回召回部队
        // 请求召回部队
        public void RequestTeamRepatriatedRes(int _teamID, System.Action<int> _callBack)
        {
            TeamRepatriatedResCallBack = _callBack;
            // _teamID is used as an index into myGarrisonList, so it must lie between 0 and Count
            // - 1 of the last list received. The uid and team id sent are read from that entry.
            WCGGSClientListener.instance.sendMesByLog(Writer_012_GarrisonTeam.make_003_TeamRepatriated(myGarrisonList[_teamID].getUid(), myGarrisonList[_teamID].getTeamId()));
        }
  
        // 收到召回部队返回
        public void OnRecvTeamRepatriatedRes(int _code)
        {
            if (TeamRepatriatedResCallBack != null)
            {
                // The callback receives the server's result code and is cleared after one call.
                TeamRepatriatedResCallBack(_code);
                TeamRepatriatedResCallBack = null;
            }
        }
        #endregion

        #region 驻防城墙
        // 队伍驻防城墙 
        public void RequestGarrisonWall(BattleTeamInfo _teaminfo, System.Action _callBack)
        {
            // Three checks run in order: no heroes, heroes without soldiers, then a team that
            // isn't free to march. Each shows its own tip and returns before the callback is
            // stored or anything is sent.
            if (_teaminfo.GetBattleTeamHeroCount() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TeamNoHero"));
                return;
            }
            
            if (!_teaminfo.SearchHeroHasSoldier())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("FailByZeroSoldier"));
                return;
            }

            if (!_teaminfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_teaminfo.GetMarchingStatusTip()));
                return;
            }

            _m_GarrisonWallCallBack = _callBack;
            // The request identifies the team by its index.
            WCGGSClientListener.instance.sendMesByLog(Writer_012_GarrisonTeam.make_013_006_GarrisonWall(_teaminfo.index));
        }

        // 更新驻防城墙
        public void OnRecvRefreshGarrisonWall(int _newIndex)
        {
            // The old garrison index is read before any status changes, so it still names the team
            // that was garrisoned before this notice.
            int oldIndex = Singleton<BattleTeamMgr>.instance.GetGarrisonIndex();
            // -1 means the garrison was cancelled; the old team, if any, goes back to None.
            if (_newIndex == -1)//取消
            {
                if (oldIndex != -1)
                {
                    Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(oldIndex).SetMarchingStatus(MarchingStatus.None);
                }
            }
            else //驻防（更新）
            {
                if (oldIndex != -1)
                {
                    // When the garrison moves, the old team is freed before the new one is marked.
                    // For example, old index 2 and new index 0 set team 2 to None and team 0 to
                    // Garrison.
                    Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(oldIndex).SetMarchingStatus(MarchingStatus.None);
                }
                Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_newIndex).SetMarchingStatus(MarchingStatus.Garrison);
            }
            // The refresh is broadcast in both cases, after all status changes.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_REFRESHMYGARRISON, null);
        }

        // 返回驻防城墙 
        public void OnRecvGarrisonWall()
        {
            if (_m_GarrisonWallCallBack != null)
            {
                _m_GarrisonWallCallBack();
                _m_GarrisonWallCallBack = null;
            }
        }
        #endregion

        #region 撤回驻防城墙
        // 队伍撤回驻防城墙 
        public void RequestWithdrawGarrisonWall(int _teamID, System.Action _callBack)
        {
            _m_WithdrawGarrisonWallCallBack = _callBack;
            // The callback is stored first, and OnRecvWithdrawGarrisonWall runs it once when the
            // reply arrives.
            WCGGSClientListener.instance.sendMesByLog(Writer_012_GarrisonTeam.make_013_007_WithdrawGarrisonWall());
        }

        // 返回撤回驻防城墙 
        public void OnRecvWithdrawGarrisonWall()
        {
            if (_m_WithdrawGarrisonWallCallBack != null)
            {
                _m_WithdrawGarrisonWallCallBack();
                _m_WithdrawGarrisonWallCallBack = null;
            }
        }
        #endregion
    }
}
