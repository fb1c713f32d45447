/*
 * Animates one march on the world map. InitInfo turns server grid coordinates and stage timing
 * into a screen-space start, end, direction and speed. It also picks the owner-coloured line and
 * the ship object for the march type and stage, and subscribes to march stage, speed and delete
 * messages. Update then moves the ship along the line each frame until the stage's time runs out,
 * scrolls the line texture, fires a one-shot fight effect near the target and lets the camera
 * follow a selected ship. The message handlers adjust that shared state or call Recycle, which
 * unsubscribes and returns the object to the path cache. InitSimulateInfo and SimulateMarch set up
 * a scripted march from its start without subscribing to any message.
 */
using DG.Tweening;
using FixedPointMath;
using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// 行军的解析类
    /// </summary>
    public partial class MarchingPathMono : MonoBehaviour
    {
        /// <summary>
        /// 单位方向向量
        /// </summary>
        public Vector3 DirectionNor
        {
            get
            {
                // StageChange negates this when a march turns back, so reading it mid-march gives
                // the current heading.
                return directionNor;
            }
        }
        /// <summary>
        /// 行军的信息
        /// </summary>
        public MarchInfo MarchPathInfo
        {
            get
            {
                return _m_MarchInfo;
            }
        }
        /// <summary>
        /// 当前显示的行军
        /// </summary>
        public MarchingAirShipMono _CurShowShip
        {
            get
            {
                return _m_CurShowShip;
            }
        }
        /// <summary>
        /// 通过行军信息初始化
        /// 没有进入阶段变化前，并且执行的行军类型是攻城类型
        /// 并且客户端端结果未到，在目标点的时候就该播放战斗动画了
        /// </summary>
        /// <param name="_info"></param>
        public void InitInfo(MarchInfo _info)
        {
            _m_MarchInfo = _info;
            // Holds the stage seen at initialisation and is not updated afterwards. StageChange
            // compares it with 1 to decide whether a BackCity update turns this ship around or
            // recycles it.
            _m_OldMarchStatus = _m_MarchInfo.stageType;
            // All three lines are hidden first, so an object returned from the cache and reused
            // for a different owner shows only the line picked below.
            SelfLine.gameObject.SetActive(false);
            GuildLine.gameObject.SetActive(false);
            EnemyLine.gameObject.SetActive(false);
            //判断给什么类型
            if (_info.uid == CharacterMgr.instance.PlayerId)
            {
                _m_CurMarchingPathType = MarchingPathType.Self;
                _m_CurLine = SelfLine;
                SelfLine.gameObject.SetActive(true);
            }
            else
            {
                // The non-zero check stops a player whose GuildId is 0 from matching every march
                // whose guildID is also 0; those marches are drawn as enemy.
                var isDefendCityGuild = CharacterMgr.instance.GuildId != 0 && CharacterMgr.instance.GuildId == _info.guildID;
                _m_CurMarchingPathType = isDefendCityGuild ? MarchingPathType.Guild : MarchingPathType.Enemy;
                _m_CurLine = isDefendCityGuild ? GuildLine : EnemyLine;
                GuildLine.gameObject.SetActive(isDefendCityGuild);
                EnemyLine.gameObject.SetActive(!isDefendCityGuild);
            }
            // The first material of the chosen line is kept so Update can scroll its texture and a
            // return trip can mirror it.
            material = _m_CurLine.materials[0];
            material.mainTextureScale = new Vector2(1, 1);
            _m_SeverCityPos = new Vector2(_info.cityX, _info.cityY);
            _m_SeverTargetPos = new Vector2(_info.targetX, _info.targetY);
            _m_SeverStageChgPos = new Vector2(_info.stageStartX, _info.stageStartY);
            // The Sever* fields are grid coordinates. The Real* fields are their screen positions,
            // which all drawing and movement use.
            _m_RealStageChgPos = WorldMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverStageChgPos);
            _m_RealCityPos = WorldMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverCityPos);
            _m_RealTargetPos = WorldMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverTargetPos);
            //客户端开始位置和结束位置是为了算出客户端时间和速度
            var clientStagePos = _info.stageType == (int)MarchingStatus.Marching ? _m_RealCityPos : _m_RealTargetPos;
            _m_ClientEndPos = _info.stageType == (int)MarchingStatus.Marching ? _m_RealTargetPos : _m_RealCityPos;
            _m_SeverMarchingStarTime = TimeUtil.GetDataTime(_info.stageStartTm);
            // Seconds already spent in this stage, from the server stage start time to the client
            // clock. Negative values become 0 and fractions round up, so 2.3 s becomes 3.
            float deltaTime = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), _m_SeverMarchingStarTime);
            deltaTime = Mathf.Max(0, deltaTime);
            deltaTime = Mathf.Ceil(deltaTime);
            // Time left in the stage, measured from the stage-change point (not the city) to the
            // stage's end in grid units and floored to whole seconds. Example: a stage-change
            // point 30 units from the target at speed 4 gives 7.5, floored to 7.
            _totalTime = _info.stageType == (int)MarchingStatus.Marching ? ((_m_SeverStageChgPos - _m_SeverTargetPos).magnitude / _info.stageSpeed) : ((_m_SeverStageChgPos - _m_SeverCityPos).magnitude / _info.stageSpeed);
            _totalTime = Mathf.Floor(_totalTime);
            Vector3 serviceDis = _m_ClientEndPos - clientStagePos;
            directionNor = serviceDis.normalized;
            // This screen speed covers the remaining screen distance in _totalTime. A zero
            // _totalTime falls back to 1 to avoid dividing by zero. Example: 14 screen units left
            // over 7 s gives 2 per second.
            clientSpeed = _totalTime == 0 ? 1 : (_m_ClientEndPos - _m_RealStageChgPos).magnitude / _totalTime;
            // The speed multiple over the configured initial march speed is clamped to 1..32 and
            // truncated to an int before lookup. So 2.7 times the base speed uses 2, and anything
            // below base uses 1.
            _m_MaterialSpeed = TransitionUtil.GetMarchingSpeedUp((int)Mathf.Clamp(_m_MarchInfo.stageSpeed / RefData.GeneralTable.Instance.MarchInitialSpeed, 1, 32f));
            // The path root sits at the start of the line, and the line's second point below is
            // set relative to it.
            transform.localPosition = clientStagePos;
            // This must run before the ship is positioned, because it chooses which object
            // _m_CurShowShip refers to.
            DisposeDifferentShip(_m_MarchInfo.marchType, _m_MarchInfo.stageType, (MarchFightResultEnum)_m_MarchInfo.fightResult);
            var deltaPos = deltaTime * clientSpeed * directionNor;
            // Places the ship where it should be now: the stage-change point plus the distance
            // already covered at clientSpeed, at z -10. Example: 3 s at 2 units per second moves
            // it 6 units along directionNor.
            _m_CurShowShip.transform.position = new Vector3(deltaPos.x + _m_RealStageChgPos.x, deltaPos.y + _m_RealStageChgPos.y, -10);
            //投影点求解
            float tmp_k = clientStagePos.x - _m_ClientEndPos.x;
            float tmp_b = clientStagePos.y - _m_ClientEndPos.y;
            float tmp_p = ((_m_CurShowShip.transform.position.x - clientStagePos.x) * tmp_k + (_m_CurShowShip.transform.position.y - clientStagePos.y) * tmp_b) / (tmp_k * tmp_k + tmp_b * tmp_b);
            float targetXChg = clientStagePos.x + tmp_p * tmp_k, targetYChg = clientStagePos.y + tmp_p * tmp_b;
            _m_CurShowShip.transform.position = new Vector3(targetXChg, targetYChg, -10);
            // Hands the ship the start position, the owner type and this path so it can set itself
            // up for the route.
            _m_CurShowShip.InitInfo(clientStagePos, _m_CurMarchingPathType, this);
            // Only point 1 is set: the line ends at the start-to-end vector, relative to the root
            // placed at the start.
            _m_CurLine.SetPosition(1, serviceDis);
            // Only marches heading to a monster or another castle start with a pending fight
            // effect (false); other marching types start as already shown. Outside the marching
            // stage, the flag keeps whatever value it had.
            if (_m_MarchInfo.stageType == (int)MarchingStatus.Marching)
            {
                switch ((MarchTypeEnum)(_m_MarchInfo.marchType))
                {
                    case MarchTypeEnum.Monster:
                    case MarchTypeEnum.OtherCastles:
                        _m_IsAlreadyShow = false;
                        break;
                    default:
                        _m_IsAlreadyShow = true;
                        break;
                }
            }
            // These handlers stay registered until Recycle removes them.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, StageChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_SPEEDCHG, SpeedChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_DELETE, MarchDelete);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_DELETEALL, MarchDeleteALL);
        }

        /// <summary>
        /// Hides all five ship objects and activates exactly one, storing it in _m_CurShowShip.
        /// Outbound marches use the attack or empty-collect ship, and returning ones switch on the
        /// fight result: a failed battle shows LostTeam and a failed collection returns empty.
        /// OtherCity always uses CrusadeTeam, and unlisted types fall back to AttackShip.
        /// </summary>
        private void DisposeDifferentShip(int _marchType, int _stageType, MarchFightResultEnum _fightResult)
        {
            var stage = (MarchingStatus)_stageType;
            AttackShip.gameObject.SetActive(false);
            CrusadeTeam.gameObject.SetActive(false);
            FullCollect.gameObject.SetActive(false);
            EmptyCollect.gameObject.SetActive(false);
            LostTeam.gameObject.SetActive(false);
            var enMarchType = (MarchTypeEnum)_marchType;
            switch (enMarchType)
            {
                case MarchTypeEnum.Garrison://驻扎
                case MarchTypeEnum.Monster://打野怪
                case MarchTypeEnum.OtherCastles://攻城
                case MarchTypeEnum.GarrisonCity://集结
                    if (stage == MarchingStatus.Marching)
                    {
                        AttackShip.gameObject.SetActive(true);
                        _m_CurShowShip = AttackShip;
                    }
                    else
                    {
                        if (_fightResult == MarchFightResultEnum.Fail)
                        {
                            LostTeam.gameObject.SetActive(true);
                            _m_CurShowShip = LostTeam;
                        }
                        else
                        {
                            AttackShip.gameObject.SetActive(true);
                            _m_CurShowShip = AttackShip;
                        }
                    }
                    break;
                case MarchTypeEnum.OtherCity: //攻城
                    CrusadeTeam.gameObject.SetActive(true);
                    _m_CurShowShip = CrusadeTeam;
                    break;
                case MarchTypeEnum.Collection: //采集
                    if (stage == MarchingStatus.Marching)
                    {
                        EmptyCollect.gameObject.SetActive(true);
                        _m_CurShowShip = EmptyCollect;
                    }
                    else
                    {
                        if (_fightResult == MarchFightResultEnum.Fail)
                        {
                            EmptyCollect.gameObject.SetActive(true);
                            _m_CurShowShip = EmptyCollect;
                        }
                        else
                        {
                            FullCollect.gameObject.SetActive(true);
                            _m_CurShowShip = FullCollect;
                        }
                    }
                    break;
                case MarchTypeEnum.WorldGoldMineCollection:
                    if (stage == MarchingStatus.Marching)
                    {
                        EmptyCollect.gameObject.SetActive(true);
                        _m_CurShowShip = EmptyCollect;
                    }
                    else
                    {
                        if (_fightResult == MarchFightResultEnum.Fail)
                        {
                            EmptyCollect.gameObject.SetActive(true);
                            _m_CurShowShip = EmptyCollect;
                        }
                        else
                        {
                            FullCollect.gameObject.SetActive(true);
                            _m_CurShowShip = FullCollect;
                        }
                    }
                    break;
                default:
                    AttackShip.gameObject.SetActive(true);
                    _m_CurShowShip = AttackShip;
                    break;
            }
        }

        /// <summary>
        /// Applies a server speed change to this march only, matching both player ID and team ID.
        /// </summary>
        private void SpeedChange(object _objs)
        {
            SlgMsgSpeedChange speedChange = (SlgMsgSpeedChange)_objs;
            if (speedChange.playerID != _m_MarchInfo.uid || speedChange.teamID != _m_MarchInfo.teamId)
            {
                return;
            }
            // The stage start point becomes the point where the speed changed, so later geometry
            // in StageChange starts from there.
            _m_MarchInfo.stageStartX = speedChange.stageX;
            _m_MarchInfo.stageStartY = speedChange.stageY;
            // Ratio of old to new speed, read before stageSpeed is overwritten at the end.
            // Example: 10 to 20 gives 0.5, so clientSpeed doubles, _totalTime halves and the clock
            // restarts now. The texture speed is re-derived from the new speed.
            float tmp_Speed = _m_MarchInfo.stageSpeed / speedChange.speed;
            clientSpeed /= tmp_Speed;
            _m_MaterialSpeed = TransitionUtil.GetMarchingSpeedUp((int)Mathf.Clamp(speedChange.speed / RefData.GeneralTable.Instance.MarchInitialSpeed, 1, 32f));
            _totalTime *= tmp_Speed;
            _m_SeverMarchingStarTime = TimeUtil.GetCurrentTimeByClient();
            _m_MarchInfo.stageSpeed = speedChange.speed;
        }

        /// <summary>
        /// Handles a server stage update for this march. Settling stages recycle the object, and
        /// BackCity either turns the ship around or recycles it.
        /// </summary>
        private void StageChange(object _obj)
        {
            MarchInfo marchInfo = _obj as MarchInfo;
            if (marchInfo.uid != _m_MarchInfo.uid || marchInfo.teamId != _m_MarchInfo.teamId)
            {
                return;
            }
            // The stored info is replaced even for stages the switch ignores, so Update's later
            // checks on stageType see the new stage.
            _m_MarchInfo = marchInfo;
            var status = (MarchingStatus)marchInfo.stageType;
            switch (status)
            {
                case MarchingStatus.Visiting://驻扎目标点
                    Recycle();
                    break;
                case MarchingStatus.Collection://采集状态
                    Recycle();
                    Debug.Log("开始采集" + Time.time);
                    break;
                case MarchingStatus.DefendCity://守城
                    Recycle();
                    Debug.Log("守城" + Time.time);
                    break;
                case MarchingStatus.ArrivedHome://到家
                    Recycle();
                    Debug.Log("到家" + Time.time);
                    break;
                case MarchingStatus.Garrison://驻扎状态
                    Recycle();
                    Debug.Log("驻扎" + Time.time);
                    break;
                case MarchingStatus.DefendFriend://防守其他玩家
                    Recycle();
                    Debug.Log("协防其他玩家成功" + Time.time);
                    break;
                // Turning around happens only when the stage recorded in InitInfo was 1; otherwise
                // this object is recycled.
                case MarchingStatus.BackCity:
                    //从目标点到家(原路返回)
                    if (_m_OldMarchStatus == 1)
                    {
                        //记录当前位置后转向
                        Vector3 tmp_OldPos = _m_CurShowShip.transform.position;
                        // Re-picks the ship for the return stage, which may swap in the lost or
                        // full-collect object. The position saved just before is copied onto it,
                        // so the new ship continues from where the old one was.
                        DisposeDifferentShip(_m_MarchInfo.marchType, _m_MarchInfo.stageType, (MarchFightResultEnum)_m_MarchInfo.fightResult);
                        _m_CurShowShip.transform.position = tmp_OldPos;
                        _m_ClientEndPos = _m_RealCityPos;
                        // Mirroring the texture and reversing directionNor make the line and ship
                        // run back toward the city while the line geometry stays unchanged.
                        material.mainTextureScale = new Vector2(-1, 1);
                        directionNor = -directionNor;
                        _m_MaterialSpeed = TransitionUtil.GetMarchingSpeedUp((int)Mathf.Clamp(_m_MarchInfo.stageSpeed / RefData.GeneralTable.Instance.MarchInitialSpeed, 1, 32f));
                        // The ship is reinitialised with the path root's position, which is
                        // unchanged since InitInfo.
                        _m_CurShowShip.InitInfo(transform.localPosition, _m_CurMarchingPathType, this);
                        //修正
                        if (_m_MarchInfo.stageStartX == _m_MarchInfo.targetX && _m_MarchInfo.stageStartY == _m_MarchInfo.targetY)
                        {
                            // Here the return starts at the target itself. The full target-to-city
                            // grid distance sets _totalTime (floored), and clientSpeed covers the
                            // screen distance from target to city.
                            _m_SeverMarchingStarTime = TimeUtil.GetDataTime(_m_MarchInfo.stageStartTm);
                            float deltaTime = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), _m_SeverMarchingStarTime);
                            deltaTime = Mathf.Max(0, deltaTime);
                            deltaTime = Mathf.Ceil(deltaTime);
                            _totalTime = (_m_SeverTargetPos - _m_SeverCityPos).magnitude / _m_MarchInfo.stageSpeed;
                            _totalTime = Mathf.Floor(_totalTime);
                            float deltaPos = (_m_ClientEndPos - _m_RealTargetPos).magnitude;
                            clientSpeed = _totalTime == 0 ? 1 : deltaPos / _totalTime;
                        }
                        else
                        {
                            // The march turned back partway. Time counts from the server stage
                            // start and covers the grid distance from that point to the city,
                            // while clientSpeed keeps its outward value.
                            _m_SeverMarchingStarTime = TimeUtil.GetDataTime(_m_MarchInfo.stageStartTm);
                            Vector2 tmp_StagePos = new Vector2(_m_MarchInfo.stageStartX, _m_MarchInfo.stageStartY);
                            _totalTime = (tmp_StagePos - _m_SeverCityPos).magnitude / _m_MarchInfo.stageSpeed;
                            _totalTime = Mathf.Floor(_totalTime);
                        }
                    }
                    //原路按客户端断线重连计算
                    else
                    {
                        Recycle();
                    }
                    break;
            }
        }

        /// <summary>
        /// Recycles only the march whose player and team IDs match the deleted one.
        /// </summary>
        private void MarchDelete(object _obj)
        {
            MarchInfo marchInfo = _obj as MarchInfo;
            if (marchInfo.uid != _m_MarchInfo.uid || marchInfo.teamId != _m_MarchInfo.teamId)
            {
                return;
            }
            Recycle();
        }

        /// <summary>
        /// Recycles this path whatever the payload is.
        /// </summary>
        private void MarchDeleteALL(object _obj)
        {
            Recycle();
        }

        /// <summary>
        /// Marking the effect as shown stops Update from firing a fight effect after recycling. The
        /// handlers are removed before the object goes back to the cache, keyed by player and team
        /// ID.
        /// </summary>
        private void Recycle()
        {
            _m_IsAlreadyShow = true;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_DELETE, MarchDelete);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, StageChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_SPEEDCHG, SpeedChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_DELETEALL, MarchDeleteALL);
            MarchingPathCacheMgr.instance.pushBack2DCacheItem(gameObject, _m_MarchInfo.uid, _m_MarchInfo.teamId);
        }

        private void Update()
        {
            // Scrolls the line texture left by 0.5 units per second times _m_MaterialSpeed, so
            // faster marches animate faster.
            if (material != null)
            {
                m_offset -= 0.5f * Time.deltaTime * _m_MaterialSpeed;
                material.mainTextureOffset = new Vector2(m_offset, 0);
            }
            // Movement runs only while the time since the stage start is under _totalTime and the
            // march has a non-zero uid. After that the ship stays put and OtherBackCity is checked
            // every frame.
            float tmp_DeltaTime = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), _m_SeverMarchingStarTime);
            if (tmp_DeltaTime < _totalTime && _m_MarchInfo.uid != 0)
            {
                // Steps the ship along directionNor, then clamps each axis at the end point on the
                // side it is heading toward, so a long frame cannot carry it past the end. A zero
                // direction component uses the upper-bound branch.
                _m_CurShowShip.transform.localPosition += (directionNor * clientSpeed * Time.deltaTime);
                Vector3 tmp_CurPos = _m_CurShowShip.transform.position;
                if (directionNor.x < 0)
                {
                    if (tmp_CurPos.x < _m_ClientEndPos.x) tmp_CurPos.x = _m_ClientEndPos.x;
                }
                else
                {
                    if (tmp_CurPos.x > _m_ClientEndPos.x) tmp_CurPos.x = _m_ClientEndPos.x;
                }
                if (directionNor.y < 0)
                {
                    if (tmp_CurPos.y < _m_ClientEndPos.y) tmp_CurPos.y = _m_ClientEndPos.y;
                }
                else
                {
                    if (tmp_CurPos.y > _m_ClientEndPos.y) tmp_CurPos.y = _m_ClientEndPos.y;
                }
                _m_CurShowShip.transform.position = tmp_CurPos;
                // The fight effect fires once, when an outbound ship with a pending effect comes
                // within 0.2 screen units of the target. The flag is set before sending so it does
                // not repeat.
                if (_m_IsAlreadyShow == false && _m_MarchInfo.stageType == (int)MarchingStatus.Marching)
                {
                    var distance = (new Vector2(tmp_CurPos.x, tmp_CurPos.y) - _m_ClientEndPos).magnitude;///下面这条语句和这两条紧挨着的原因是客户端时间点时会有时间差，极小概率不执行
                    if (distance < 0.2f)
                    {
                        _m_IsAlreadyShow = true;
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_FIGHTSFX, new SlgMsgMarchFightsfx(_m_SeverTargetPos, new Vector3(_m_ClientEndPos.x, _m_ClientEndPos.y, tmp_CurPos.z)));
                    }
                }
                // When this ship is the selected march and marching view is on, the camera follows
                // it each frame.
                if (WorldMapMgr.instance.SelectMarchingShowMono == _m_CurShowShip && WorldMapMgr.instance.ViewMarching)
                {
                    WorldMapCameraControl.instance.setPosWihtOutRefreshMove(_m_CurShowShip.transform.position);
                }
            }
            else
            {
                OtherBackCity();
            }
        }

        /// <summary>
        /// 其他人的行军信息回收
        /// </summary>
        void OtherBackCity()
        {
            // Once their time has run out, only other players' marches in the ArrivedHome stage
            // are removed from the map data and recycled here. The player's own march is not
            // recycled by this method.
            if (_m_MarchInfo.stageType == (int)MarchingStatus.ArrivedHome &&
                _m_MarchInfo.uid != CharacterMgr.instance.PlayerId)
            {
                WorldMapResource.instance.DeleteMarchInfo(_m_MarchInfo);
                Recycle();
            }
        }

        /// <summary>
        /// 通过模拟行军信息初始化_MarchInfo
        /// </summary>
        /// <param name="_info"></param>
        public void InitSimulateInfo(MarchInfo _info, bool isGuild = true)
        {
            // Sets up a scripted march on the tutorial map with TutorialMapMgr coordinates and a
            // guild or self line chosen by the flag. No messages are subscribed, so the handlers
            // never act on it.
            SelfLine.gameObject.SetActive(!isGuild);
            GuildLine.gameObject.SetActive(isGuild);
            EnemyLine.gameObject.SetActive(false);
            _m_CurMarchingPathType = !isGuild ? MarchingPathType.Self : MarchingPathType.Guild;
            _m_CurLine = !isGuild ? SelfLine : GuildLine;
            material = _m_CurLine.materials[0];
            material.mainTextureScale = new Vector2(1, 1);
            _m_MarchInfo = _info;
            _m_SeverCityPos = new Vector2(_info.cityX, _info.cityY);
            _m_SeverTargetPos = new Vector2(_info.targetX, _info.targetY);
            _m_RealCityPos = TutorialMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverCityPos);
            _m_RealTargetPos = TutorialMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverTargetPos);
            // Unlike InitInfo, direction is keyed on ArrivedHome: that stage runs target to city,
            // and any other stage runs city to target, covering the whole route.
            var clientStagePos = _info.stageType == (int)MarchingStatus.ArrivedHome ? _m_RealTargetPos : _m_RealCityPos;
            _m_ClientEndPos = _info.stageType == (int)MarchingStatus.ArrivedHome ? _m_RealCityPos : _m_RealTargetPos;
            // Full route time, rounded up to whole seconds. Example: 10 grid units at speed 3 is
            // 3.33, so 4 s, and an 8-unit screen line then moves at 2 units per second.
            _totalTime = Mathf.CeilToInt((_m_SeverTargetPos - _m_SeverCityPos).magnitude / _info.stageSpeed);
            Vector3 serviceDis = _m_ClientEndPos - clientStagePos;
            directionNor = serviceDis.normalized;
            clientSpeed = _totalTime == 0 ? 1 : serviceDis.magnitude / _totalTime;
            _m_MaterialSpeed = isGuild ? 1f : 1.5f;
            // The clock starts now, so the ship begins at the start of the line rather than
            // partway along.
            _m_SeverMarchingStarTime = TimeUtil.GetCurrentTimeByClient();
            DisposeDifferentShip(_m_MarchInfo.marchType, _m_MarchInfo.stageType, (MarchFightResultEnum)_m_MarchInfo.fightResult);
            // The ship is reset to the origin at z -10, and the root is moved to the start
            // afterwards.
            _m_CurShowShip.transform.localPosition = new Vector3(0, 0, -10);
            _m_CurShowShip.InitInfo(clientStagePos, _m_CurMarchingPathType, this);
            transform.localPosition = clientStagePos;
            _m_CurLine.SetPosition(1, serviceDis);
            // No fight effect is played for a scripted march.
            _m_IsAlreadyShow = true;
        }
        /// <summary>
        /// Same setup as InitSimulateInfo, but on the world map through WorldMapMgr, always with
        /// the player's own line and a texture speed of 1.
        /// </summary>
        public void SimulateMarch(MarchInfo _info)
        {
            SelfLine.gameObject.SetActive(true);
            GuildLine.gameObject.SetActive(false);
            EnemyLine.gameObject.SetActive(false);
            _m_CurMarchingPathType = MarchingPathType.Self;
            _m_CurLine = SelfLine;
            material = _m_CurLine.materials[0];
            material.mainTextureScale = new Vector2(1, 1);
            _m_MarchInfo = _info;
            _m_SeverCityPos = new Vector2(_info.cityX, _info.cityY);
            _m_SeverTargetPos = new Vector2(_info.targetX, _info.targetY);
            _m_RealCityPos = WorldMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverCityPos);
            _m_RealTargetPos = WorldMapMgr.instance.GetArrayToScreenCoordinates(_m_SeverTargetPos);
            var clientStagePos = _info.stageType == (int)MarchingStatus.ArrivedHome ? _m_RealTargetPos : _m_RealCityPos;
            _m_ClientEndPos = _info.stageType == (int)MarchingStatus.ArrivedHome ? _m_RealCityPos : _m_RealTargetPos;
            _totalTime = Mathf.CeilToInt((_m_SeverTargetPos - _m_SeverCityPos).magnitude / _info.stageSpeed);
            Vector3 serviceDis = _m_ClientEndPos - clientStagePos;
            directionNor = serviceDis.normalized;
            clientSpeed = _totalTime == 0 ? 1 : serviceDis.magnitude / _totalTime;
            _m_MaterialSpeed = 1;
            _m_SeverMarchingStarTime = TimeUtil.GetCurrentTimeByClient();
            DisposeDifferentShip(_m_MarchInfo.marchType, _m_MarchInfo.stageType, (MarchFightResultEnum)_m_MarchInfo.fightResult);
            _m_CurShowShip.transform.localPosition = new Vector3(0, 0, -10);
            _m_CurShowShip.InitInfo(clientStagePos, _m_CurMarchingPathType, this);
            transform.localPosition = clientStagePos;
            _m_CurLine.SetPosition(1, serviceDis);
            _m_IsAlreadyShow = true;
        }
    }
}
