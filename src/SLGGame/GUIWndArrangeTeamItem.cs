/*
 * Drives one march-queue slot in the team arrangement screen. InitInfoShow binds the slot to a
 * team index, decides from the player level whether the slot is locked, subscribes it to selection
 * and march-speed messages, and then calls StageChange to draw the team's current state.
 * StageChange reads the team's BattleTeamInfo and its server march info, or the WorldMapResource
 * simulated march when that march belongs to this team. It fills in the target name, level and
 * position, plus either a march countdown or a gathering progress bar, and subscribes one of two
 * per-second tick handlers, which advance the shared time fields and unsubscribe themselves when
 * they run out. Clicking the slot broadcasts its index so every registered slot can set or clear
 * its selection marker. ResetInfo and _onHideWnd drop all four subscriptions, so a slot reused for
 * another team must go through InitInfoShow again.
 */
using System;
using GarvaFen;
using GC2GS;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 编辑队伍界面
    /// </summary>
    /// 
    [XLua.Hotfix]
    public class GUIWndArrangeTeamItem : _ATALBasicUISubWnd<GUIMonoArrangeTeamItem>
    {
        #region Members
        /// <summary>
        /// 武将资源图标
        /// </summary>
        WCGGuiWndSprite _m_ImgResource;

        #endregion Members
        /// <summary>
        /// Index this slot represents; it is compared against incoming selection and march-speed
        /// messages and used for every BattleTeamMgr lookup.
        /// </summary>
        int _teamIndex = 0;                         //队伍索引
        /// <summary>
        /// Seconds left in the current timed stage, shared by StageChange, UpdateMarchSpeed and the
        /// CountDownTime tick, and rendered by TimeExhibition.
        /// </summary>
        int _countDown = 0;                         //剩余行军时间
        /// <summary>
        /// Full length of the timed stage, used only as the denominator of the time slider's
        /// progress fraction.
        /// </summary>
        int _needTime = 0;                          //到达目标所需时间
        /// <summary>
        /// Whole seconds the current gathering takes; ShowCollectTime stops ticking once the
        /// seconds spent pass this value.
        /// </summary>
        int _needGatherTime = 0;                    //采集完成所需时间
        /// <summary>
        /// Seconds already spent gathering, seeded by StageChange and increased by one on each
        /// ShowCollectTime tick.
        /// </summary>
        int _spendGatherTime = 0;                   //采集已持续时间
        float _gatherSpeed = 0f;                     //采集速度
        /// <summary>
        /// Starts as true, so a slot that has not yet been through InitInfoShow answers clicks with
        /// the unlock tip instead of broadcasting a selection.
        /// </summary>
        bool _m_IsLock = true;         //是否已解锁行军队列
        /// <summary>
        /// Required player level taken from the general table; it is also the value formatted into
        /// the unlock tip text.
        /// </summary>
        int _m_LimitLevel;             //解锁限制
        /// <summary>
        /// Amount shown after the slash in the gather progress label, for example "102/800".
        /// </summary>
        float _m_GatherWeight;                        //总采集重量
        #region Ctor
        public GUIWndArrangeTeamItem(GUIMonoArrangeTeamItem _wnd)
            : base(_wnd)
        {
        }

        #endregion Ctor

        #region Override func
        /// <summary>
        /// Creates the sprite wrapper for the resource icon once the mono view exists and binds the
        /// slot's click handler; _onDiscard later releases the wrapper.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_ImgResource = new WCGGuiWndSprite(wnd.imgResource);

            //出兵界面的行军队列点击事件
            ALUGUICommon.combineBtnClick(wnd.btnSelected, BtnSelectedOnClick);

        }
		#endregion Override func
        protected override void _onShowWnd()
        {
        }
        #region Private func
        /// <summary>
        /// The local _teamIndex holds the broadcast index and shadows the field, so the marker is
        /// shown only on the slot whose own index matches and is hidden on every other subscribed
        /// slot.
        /// </summary>
        private void UpdateTeamArrangeselect(object _objs)
        {
            int _teamIndex = (int)_objs;
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _teamIndex == this._teamIndex);
        }
        private void BtnSelectedOnClick(GameObject _go)
        {
            // The lock flag is computed only in InitInfoShow, so a player who levels up sees the
            // change on this slot only after InitInfoShow runs again.
            if (_m_IsLock)
            {
                // The unlock-tip text is formatted with the required level, so the tip shows the
                // level the player must reach.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("ArrayUnlockTips", _m_LimitLevel));
            }
            else
            {
                // The broadcast reaches every slot subscribed in InitInfoShow, including this one,
                // and each slot decides in UpdateTeamArrangeselect whether to show its own marker.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, _teamIndex);
            }
            
        }
        #endregion Private func
        /// <summary>
        /// 初始化显示
        /// </summary>
        public void InitInfoShow(int _index)
        {
            // The index must be set before StageChange runs, because every lookup inside
            // StageChange uses it.
            _teamIndex = _index;
            //行军队列界面解锁限制调整为解锁等级精确调整
            _m_LimitLevel = RefData.GeneralTable.Instance.ArrayUnlockLevel(_index);
            // The slot is locked while the player is below the level, so with a limit of 10 a
            // level 9 player is locked and a level 10 player is not.
            _m_IsLock = Singleton<CharacterMgr>.instance.PlayerLevel < _m_LimitLevel;
            ALUGUICommon.setGameObjEnable(wnd.goLock, _m_IsLock);
            // Each registration is preceded by an unregister, so calling InitInfoShow again on the
            // same slot does not add the same handler a second time.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeselect);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeselect);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHGTOTEAMMANAGE, UpdateMarchSpeed);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHGTOTEAMMANAGE, UpdateMarchSpeed);
            // StageChange always runs after the lock flag is known, because the idle label depends
            // on it.
            StageChange();
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void ResetInfo()
        {
            // Drops the tick, selection and speed subscriptions so a pooled slot stops reacting to
            // messages until InitInfoShow subscribes it again.
            _onHideWnd();
        }

        /// <summary>
        /// 更新行军速度
        /// </summary>
        /// <param name="_objs"></param>
        private void UpdateMarchSpeed(object _objs)
        {
            // Only the remaining seconds are replaced; _needTime and the tick registration stay as
            // StageChange left them, so the slider fraction is still measured against the old
            // total.
            SlgMsgMarchMySpeedManageChg msg = (SlgMsgMarchMySpeedManageChg)_objs;
            // Speed-change messages for other teams reach every slot and are ignored here.
            if (_teamIndex == msg.teamID)
            {
                _countDown = msg.overTime;
                TimeExhibition();
            }
        }

        /// <summary>
        /// 阶段改变的处理
        /// </summary>
        public void StageChange()
        {
            // The march info can be null when the team has no live server march; every branch
            // that reads it checks it first.
            GC2GS_MyWorldMarchInfo _info = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_teamIndex).SeverMarchInfo;
            // The team info is read for the hero count, the marching status, the status text, the
            // auto-battle flag and the total carrying weight.
            BattleTeamInfo teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_teamIndex);
            int heroCount = teamInfo.GetBattleTeamHeroCount();
            bool _isMarchingFreeExceptGarrison = teamInfo.IsMarchingFreeExceptGarrison();

            // The idle label is visible only on unlocked slots; its language key is picked by
            // whether the team has any heroes.
            ALUGUICommon.setGameObjEnable(wnd.txtIdle, !_m_IsLock);
            if (!_m_IsLock)
            {
                var _txtIdle = (heroCount <= 0 ? "$Win_TeamEdit_09": "$TeamStanding");
                ALUGUICommon.setLabelTxt(wnd.txtIdle, SLGLanguageSqlite.instance.GetLanguage(_txtIdle));
            }

            // Both tick handlers are dropped and the countdown is cleared before the new state is
            // drawn, so a timer from the previous stage cannot keep running; each branch below
            // re-subscribes only the handler it needs.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
            _countDown = 0;


            // When this check returns true, none of the detail objects or the status label are
            // touched here. Otherwise everything is hidden first and each status case re-enables
            // only what it needs.
            if (!_isMarchingFreeExceptGarrison)
            {
                ALUGUICommon.setGameObjEnable(wnd.goTargetName, false);
                ALUGUICommon.setGameObjEnable(wnd.goTime, false);
                ALUGUICommon.setGameObjEnable(wnd.goSetAuto, false);
                ALUGUICommon.setGameObjEnable(wnd.goPosition, false);
                ALUGUICommon.setGameObjEnable(wnd.sldGatherer, false);
                ALUGUICommon.setLabelTxt(wnd.txtStatus, teamInfo.GetMarchingStatusString());

                switch (teamInfo.MarchingStatu)
                {
                    case MarchingStatus.Collection:
                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTargetName, true);
                        ALUGUICommon.setGameObjEnable(wnd.sldGatherer, true);
                        // A simulated march takes precedence when it belongs to this team and its
                        // simulated status is Collection; its values come from WorldMapResource
                        // instead of the server march info.
                        if (Singleton<WorldMapResource>.instance.simulateMarch != null && Singleton<WorldMapResource>.instance.simulateMarch.teamId == _teamIndex && Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Collection)
                        {
                            var _p = Singleton<WorldMapResource>.instance.simulateResourceVec;
                            GroundMapObjectRef _ref = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(Singleton<WorldMapResource>.instance.simulateResource.RefId, true);
                            if (_ref != null)
                            {
                                // The icon is reached through a chain of lookups: ground object
                                // ref, then its relateId in the resource table, then the resource
                                // type as an item key, then the item's first icon entry.
                                RefData.GrandMapResource _resourceRef = RefData.GrandMapResourceTable.GrandMapResourcesByKey(_ref.relateId);
                                RefData.Item _item = RefData.ItemTable.ItemsByKey(_resourceRef.ResouceType);
                                _m_ImgResource.setTexture(_item.Icon(0).Value.MainId, _item.Icon(0).Value.SubId);
                                ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_ref.name));
                                ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _ref.level));
                                ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _p.x, ",", _p.y, ")"));

                                _gatherSpeed = Singleton<WorldMapResource>.instance.simulateResource.speed;
                                // Seconds elapsed between the simulated start time and the current
                                // client time, truncated to whole seconds.
                                _spendGatherTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), Singleton<WorldMapResource>.instance.simulateTime);
                                // Rounded up, so a simulated duration of 399.2 seconds counts as
                                // 400.
                                _needGatherTime = Mathf.CeilToInt(Singleton<WorldMapResource>.instance.simulateResourceTime);
                                _m_GatherWeight = Singleton<WorldMapResource>.instance.simulateResource.Store;

                                // The slider shows spent over needed, so 100 seconds spent of 400
                                // fills it to 0.25.
                                ALUGUICommon.setSliderScale(wnd.sldGatherer, (float)_spendGatherTime / _needGatherTime);
                                // The gathered amount is speed times seconds, floored; a speed of
                                // 2.5 over 41 seconds gives 102.5, shown as 102.
                                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressCount, StringUtil.StringBuild(Mathf.FloorToInt(_gatherSpeed * _spendGatherTime), "/", _m_GatherWeight));
                                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressTime, TimeUtil.ConvertSecondsToFormatStringHMS(_needGatherTime - _spendGatherTime));

                                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
                            }
                        }
                        else
                        {
                            if (_info == null)
                            {
                                // Returning here leaves the position, name and gather slider
                                // enabled with whatever text they held before, and no tick handler
                                // subscribed.
                                return;
                            }
                            Vector2 _p = new Vector2(_info.getTargetX(), _info.getTargetY());
                            GroundMapObjectRef _ref = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_info.getTargetTypeId(), true);
                            if (_ref != null)
                            {
                                RefData.GrandMapResource _resourceRef = RefData.GrandMapResourceTable.GrandMapResourcesByKey(_ref.relateId);
                                RefData.Item _item = RefData.ItemTable.ItemsByKey(_resourceRef.ResouceType);
                                _m_ImgResource.setTexture(_item.Icon(0).Value.MainId, _item.Icon(0).Value.SubId);
                                ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_ref.name));
                                ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _ref.level));
                                ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _p.x, ",", _p.y, ")"));

                                // The second extra-data field is read as "speed;amount". If it has
                                // fewer than two parts, _gatherSpeed and _m_GatherWeight keep the
                                // values from an earlier call.
                                string[] _extDatas = _info.getExtraData2().Split(';');
                                if (_extDatas.Length >= 2)
                                {
                                    // Parsing with the invariant culture makes '.' the decimal
                                    // separator whatever the device locale is, so "2.5" reads as
                                    // 2.5 everywhere.
                                    _gatherSpeed = float.Parse(_extDatas[0], System.Globalization.CultureInfo.InvariantCulture);
                                    // The displayed amount is capped at what the team can carry: a
                                    // TotalWeight of 600 with a field of 800 shows 600.
                                    _m_GatherWeight = Math.Min(teamInfo.TotalWeight, float.Parse(_extDatas[1], System.Globalization.CultureInfo.InvariantCulture));
                                }

                                //收集资源消耗时间
                                _spendGatherTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(_info.getStageStartTm()));
                                // The duration is the team's carrying weight divided by the speed,
                                // truncated; 1000 at 2.5 per second gives 400 seconds.
                                _needGatherTime = (int)(teamInfo.TotalWeight / _gatherSpeed);
                                ALUGUICommon.setSliderScale(wnd.sldGatherer, (float)_spendGatherTime / _needGatherTime);
                                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressCount, StringUtil.StringBuild(Mathf.FloorToInt(_gatherSpeed * _spendGatherTime), "/", _m_GatherWeight));
                                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressTime, TimeUtil.ConvertSecondsToFormatStringHMS(_needGatherTime - _spendGatherTime));

                                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
                            }
                        }
                        break;
                    // Position and name are enabled before the null check below, so a missing
                    // march leaves them visible with their previous text.
                    case MarchingStatus.DefendCity:
                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTargetName, true);
                        if (_info == null)
                        {
                            return;
                        }
                        Vector2 _pCityDefend = new Vector2(_info.getTargetX(), _info.getTargetY());

                        // The target id packs a city id and a building type: 12305 times 0.01
                        // gives 123.05, truncated to city 123, and 12305 modulo 100 gives type 5.
                        int _cityId = (int)(_info.getTargetId() * 0.01f);
                        int _type = (int)(_info.getTargetId() % 100);
                        WorldCityInfo cityInfo;
                        Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue(_cityId, out cityInfo);
                        if (cityInfo != null)
                        {
                            // The building suffix comes from a language key built from the city's
                            // occupy value and the building type.
                            string _occupyName = SLGLanguageSqlite.instance.getLanguage("GridName_" + cityInfo.refData.Occupy + "_" + _type);
                            ALUGUICommon.setLabelTxt(wnd.txtTargetName, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(cityInfo.refData.Name), _occupyName));
                            ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                        }
                        ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _pCityDefend.x, ",", _pCityDefend.y, ")"));

                        break;
                    case MarchingStatus.DefendFriend:
                        // Here the null check comes before anything is enabled, so a missing march
                        // leaves the position and name hidden.
                        if (_info == null)
                        {
                            return;
                        }
                        Vector2 _pCitDefendFriend = new Vector2(_info.getTargetX(), _info.getTargetY());

                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTargetName, true);

                        // A non-empty guild code is wrapped in brackets ahead of the name, so code
                        // G1 and name N display as "[G1]N"; with no guild code only the name is
                        // shown.
                        string friendGuildName = !string.IsNullOrEmpty(_info.getGuildCode()) ? StringUtil.StringBuild("[", _info.getGuildCode(), "]") : string.Empty;
                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, StringUtil.StringBuild(friendGuildName, _info.getName()));
                        ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                        ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _pCitDefendFriend.x, ",", _pCitDefendFriend.y, ")"));
                        break;
                    case MarchingStatus.Garrison:
                        // Garrison shows only the auto-battle object, and only when the team is
                        // flagged as an auto-battle army.
                        ALUGUICommon.setGameObjEnable(wnd.goSetAuto, teamInfo.IsAutoBattleArmy);
                        break;
                    case MarchingStatus.Visiting:
                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTargetName, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTime, true);

                        if (_info == null)
                        {
                            return;
                        }
                        WorldCityInfo _visitCity;
                        // The visit target id is used directly as the city key, without the
                        // divide-by-100 split used for defended cities.
                        Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue((int)_info.getTargetId(), out _visitCity);
                        if (_visitCity != null)
                        {
                            ALUGUICommon.setLabelTxt(wnd.txtTargetName, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_visitCity.refData.Name)));
                            ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                        }

                        ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _info.getTargetX(), ",", _info.getTargetY(), ")"));
                        int _visitDeltaTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(_info.getStageStartTm()));
                        // The remaining visit time is the table's total minus the time elapsed
                        // since the stage started, so a total of 600 with 150 elapsed leaves 450.
                        this._countDown = RefData.GeneralTable.Instance.VisitTotalTime - _visitDeltaTime;
                        this._needTime = RefData.GeneralTable.Instance.VisitTotalTime;
                        TimeExhibition();
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
                        break;
                    case MarchingStatus.Marching:
                    case MarchingStatus.BackCity:
                        ALUGUICommon.setGameObjEnable(wnd.goPosition, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTime, true);
                        ALUGUICommon.setGameObjEnable(wnd.goTargetName, true);

                        // A simulated march owned by this team takes precedence over the server
                        // march info for both outbound and returning marches.
                        if (Singleton<WorldMapResource>.instance.simulateMarch != null && Singleton<WorldMapResource>.instance.simulateMarch.teamId == _teamIndex)
                        {
                            if (Singleton<WorldMapResource>.instance.simulateMarch != null)
                            {
                                var _simulateMarch = Singleton<WorldMapResource>.instance.simulateMarch;
                                Vector2 _targetPos = new Vector2(_simulateMarch.targetX, _simulateMarch.targetY);
                                Vector2 _currentPos = new Vector2(_simulateMarch.stageStartX, _simulateMarch.stageStartY);
                                Vector2 _p = new Vector2(_simulateMarch.cityX, _simulateMarch.cityY);

                                // The duration is the distance from the target to the city divided
                                // by the simulated stage speed, rounded up to whole seconds.
                                _needTime = (int)Math.Ceiling(Singleton<WorldMapResource>.instance.GetDistance(_targetPos, _p) / Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed);
                                int _deltaTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), Singleton<WorldMapResource>.instance.simulateTime);

                                // The result can be zero or negative when the elapsed time exceeds
                                // the duration; CountDownTime then unsubscribes on its first tick.
                                _countDown = _needTime - _deltaTime;

                                // Only resource and monster simulations set the name and level;
                                // any other simulate type leaves those labels as they were.
                                switch (Singleton<WorldMapResource>.instance.realSimulateType)
                                {
                                    case RealSimulateType.Resource:
                                        var _ref = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(Singleton<WorldMapResource>.instance.simulateResource.RefId, true);
                                        if (_ref != null)
                                        {
                                            ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_ref.name));
                                            ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _ref.level));
                                        }
                                        break;
                                    case RealSimulateType.Monster:
                                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(Singleton<WorldMapResource>.instance.simulateMonster.MonsterRef.NameKey));
                                        ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), Singleton<WorldMapResource>.instance.simulateMonster.MonsterRef.Level));
                                        break;
                                }
                                // The position shown for a simulated march is the city coordinate,
                                // not the target.
                                ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _p.x, ",", _p.y, ")"));

                                TimeExhibition();
                                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
                            }


                        }
                        else
                        {
                            if (_info == null)
                            {
                                return;
                            }
                            // The city position is needed both as the displayed position for a
                            // returning march and as its target.
                            Vector2 _p = new Vector2(_info.getCityX(), _info.getCityY());
                            Vector2 _currentPos = new Vector2(_info.getStageStartX(), _info.getStageStartY());
                            // An outbound march heads for the server target, while a BackCity
                            // march heads for the city position.
                            Vector2 _targetPos = teamInfo.MarchingStatu == MarchingStatus.Marching ? new Vector2(_info.getTargetX(), _info.getTargetY()) : _p;

                            // The stage speed is divided by 1000 before use: from (0,0) to (30,40)
                            // is 50 units, and a speed of 2000 becomes 2 per second, giving 25
                            // seconds.
                            _needTime = Mathf.CeilToInt((_targetPos - _currentPos).magnitude / (_info.getStageSpeed() / 1000f));
                            int _deltaTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(_info.getStageStartTm()));

                            _countDown = _needTime - _deltaTime;
                            MarchTypeEnum _marchType = (MarchTypeEnum)_info.getMarchType();
                            // The march type decides which name and level to show; types not
                            // listed leave both labels unchanged.
                            switch (_marchType)
                            {
                                case MarchTypeEnum.VisitCity:
                                    WorldCityInfo _city;
                                    Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue((int)_info.getTargetId(), out _city);
                                    if (_city != null)
                                    {
                                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_city.refData.Name));
                                        ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                                    }
                                    break;
                                case MarchTypeEnum.Collection:
                                case MarchTypeEnum.WorldGoldMineCollection:
                                    GroundMapObjectRef _ref = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_info.getTargetTypeId(), true);
                                    if (_ref != null)
                                    {
                                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_ref.name));
                                        ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _ref.level));
                                    }
                                    break;
                                case MarchTypeEnum.Monster:
                                    var _monster = RefData.GrandMapMonsterTable.GrandMapMonstersByKey(_info.getTargetTypeId());
                                    ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.GetLanguage(_monster.NameKey));
                                    ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _monster.Level));
                                    break;
                                case MarchTypeEnum.Garrison:
                                case MarchTypeEnum.OtherCastles:
                                    string guildName = !string.IsNullOrEmpty(_info.getGuildCode()) ? StringUtil.StringBuild("[", _info.getGuildCode(), "]") : string.Empty;
                                    ALUGUICommon.setLabelTxt(wnd.txtTargetName, StringUtil.StringBuild(guildName, _info.getName()));
                                    ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                                    break;
                                case MarchTypeEnum.GarrisonCity:
                                case MarchTypeEnum.OtherCity:
                                    // The same packed-id split as for defended cities: hundreds
                                    // and above give the city id, and the last two digits give the
                                    // building type.
                                    int _buildingCityId = (int)(_info.getTargetId() * 0.01f);
                                    int _buildingType = (int)(_info.getTargetId() % 100);
                                    Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue(_buildingCityId, out _city);
                                    if (_city != null)
                                    {
                                        string _occupyName = SLGLanguageSqlite.instance.getLanguage("GridName_" + _city.refData.Occupy + "_" + _buildingType);
                                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_city.refData.Name), _occupyName));
                                        ALUGUICommon.setLabelTxt(wnd.txtLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.getExtraData()));
                                    }
                                    break;
                            } 
                            // The displayed position is _targetPos, which for a returning march is
                            // the city.
                            ALUGUICommon.setLabelTxt(wnd.txtPosition, StringUtil.StringBuild("(", _targetPos.x, ",", _targetPos.y, ")"));

                            TimeExhibition();
                            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        private void TimeExhibition()
        {
            // Formats the shared countdown as hours, minutes and seconds, and moves the optional
            // time slider by elapsed over total.
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_countDown));
            // The slider is optional on the view, and a zero total yields 0 rather than dividing;
            // with a total of 60 and 45 left it reads 0.25.
            if (wnd.sliderTime != null)
                wnd.sliderTime.value = _needTime != 0 ? (float)(_needTime - _countDown) / _needTime : 0f;
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        private void CountDownTime(object _objs)
        {
            // Runs on each TimerInSecond message. A countdown that is already zero or negative
            // unsubscribes on that tick without redrawing, so a value that reaches zero is shown
            // as zero for one tick before the handler stops.
            if (_countDown > 0)
            {
                _countDown--;
                TimeExhibition();
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            }
        }

        /// <summary>
        /// 显示采集时间
        /// </summary>
        private void ShowCollectTime(object _objs)
        {
            // The spent time is advanced before the check, so with 400 needed the tick that
            // reaches 400 still draws a remaining time of 0 and a full bar, and the next tick
            // unsubscribes.
            _spendGatherTime++;
            float _remainTime = _needGatherTime - _spendGatherTime;
            if (_remainTime >= 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressCount, StringUtil.StringBuild(Mathf.FloorToInt(_gatherSpeed * _spendGatherTime), "/", _m_GatherWeight));
                ALUGUICommon.setLabelTxt(wnd.txtGathererProgressTime, TimeUtil.ConvertSecondsToFormatStringHMS((int)_remainTime));
                ALUGUICommon.setSliderScale(wnd.sldGatherer, (float)_spendGatherTime / _needGatherTime);
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
            }
        }

        /// <summary>
        /// 隐藏Wnd时的回调
        /// </summary>
        protected override void _onHideWnd()
        {
            // The same four handlers subscribed across InitInfoShow and StageChange are removed
            // here, and ResetInfo reuses this method.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeselect);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHGTOTEAMMANAGE, UpdateMarchSpeed);
        }

        protected override void _onDiscard()
        {
            // Discarding and then nulling the wrapper makes a repeated discard harmless and stops
            // _onReset from touching it afterwards.
            if (_m_ImgResource != null)
            {
                _m_ImgResource.discard();
                _m_ImgResource = null;
            }
        }

        protected override void _onReset()
        {
            // A reset releases only the icon texture and keeps the wrapper, so the next
            // StageChange can set a new icon on it.
            if (_m_ImgResource != null)
            {
                _m_ImgResource.discardTexture();
            }
        }
    }


}
