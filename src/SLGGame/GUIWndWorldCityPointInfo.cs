/*
 * Drives the overlay above a single world-map city point. It shows level and name labels, with a
 * bracketed guild code when the city is owned, and a battle panel with wall durability and a
 * countdown. It also plays two effects, a shield and fireworks, through ManekiMgr at the goShield
 * object's position. RefreshWorldCityState is the main entry: it stores the city, restarts the
 * per-second countdown in Battle state, and turns the shield on for Close, Safe and Truce. Each
 * effect has a "wanted" flag kept apart from whether it is actually shown, so RefreshShield can
 * hide effects for a while and later bring back only the wanted ones. Effects load asynchronously,
 * and a pending action lets a hide request made during loading discard the effect once it arrives.
 */
using UnityEngine;

namespace SLGGame
{
    public class GUIWndWorldCityPointInfo : GarvaFen._ATALBasicUISubWnd<GUIMonoWorldCityPointInfo>
    {
        /// <summary>
        /// Whether the shield is wanted; only calls with _record true change it.
        /// </summary>
        bool showSfx = false;
        /// <summary>
        /// Whether the fireworks are wanted; also cleared when that effect's end callback runs.
        /// </summary>
        bool showFireSfx = false;
        /// <summary>
        /// Live effect objects, set in the PlaySfx load callbacks and nulled when discarded.
        /// </summary>
        ManekiObj sfxObj = null;
        ManekiObj sfxFireObj = null;
        /// <summary>
        /// False while a load is in flight, which stops a second PlaySfx for the same effect until
        /// the callback sets it back to true.
        /// </summary>
        bool isEnd = true;
        bool isFireEnd = true;
        WorldCityInfo cityInfo;
        bool showWar;
        /// <summary>
        /// Countdown in seconds shown in txtRemainTime, lowered by RefreshBattleTime.
        /// </summary>
        int remainTime;
        Vector2 worldCityPos;
        /// <summary>
        /// Work to run when a pending load finishes. Each refresh clears it first, so only the
        /// latest request is acted on.
        /// </summary>
        System.Action sfxAction = null;
        System.Action sfxFireAction = null;
        public GUIWndWorldCityPointInfo(GUIMonoWorldCityPointInfo _wnd)
            : base(_wnd)
        {
            isFireEnd = true;
            isEnd = true;
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
        }

        protected override void _onShowWnd()
        {
            // _onHideWnd drops the timer, so showing again restarts the countdown from the city's
            // current remaining time.
            if (null != cityInfo)
            {
                remainTime = cityInfo.GetRemainTime();

                if (remainTime > 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
                }
            }
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }

        public void ResetInfo()
        {
            // Both calls record false, which clears the wanted flags as well as the live effects;
            // paired with StartInfo's registration.
            RefreshOpenShield(false, true);

            RefreshFire(false, true);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, ShowCitySucceedHold);
        }

        public void StartInfo()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, ShowCitySucceedHold);
        }

        public void ShowCitySucceedHold(object _objs)
        {
            SlgMsgInt msgKeepCity = (SlgMsgInt)_objs;

            // The message carries a city sid; only this point's city is handled. Its latest info
            // is reloaded from the dictionary, and fireworks play if it is now Safe.
            if (null != cityInfo && msgKeepCity.value == cityInfo.sid)
            {
                cityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityInfo.sid];

                if (cityInfo.state == WorldCityState.Safe)
                {
                    RefreshFire(true, true);
                }
            }
        }

        /// <summary>
        /// Shows the sign.
        /// </summary>
        public void ShowGoWar()
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBattle, showWar);
        }

        /// <summary>
        /// Sets the point info.
        /// </summary>
        /// <param name="_lv">The lv.</param>
        /// <param name="_name">The name.</param>
        /// <param name="_pos">The position.</param>
        public void SetPointInfo(int _lv, string _name, Vector2 _pos)
        {
            worldCityPos = _pos;
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblLv, _lv);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblName, StringUtil.StringBuild(_name));
        }

        public void SetPointInfo(WorldCityInfo _worldCityInfo, bool _isInit = true)
        {
            // When _isInit is false, the name is still written by RefreshWorldCityState below.
            if (_isInit)
            {
                string guildCode = string.Empty;
                if (_worldCityInfo.ownGuildId != 0)
                {
                    guildCode = StringUtil.StringBuild("[", _worldCityInfo.guildCode, "]");
                }

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblName, StringUtil.StringBuild(guildCode, SLGLanguageSqlite.instance.getLanguage(_worldCityInfo.refData.Name)));
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblLv, _worldCityInfo.level);

            RefreshWorldCityState(_worldCityInfo);
        }

        void RefreshFire(bool _isShow, bool _record = true)
        {
            if (null == wnd || null == wnd.goShield)
            {
                return;
            }

            // A recorded call stores the wish. An unrecorded call, which comes from RefreshShield,
            // may hide the effect but cannot show one that is not wanted.
            if (_record)
            {
                showFireSfx = _isShow;
            }
            else if (_isShow && !showFireSfx)
            {
                return;
            }

            // Cleared so an older deferred discard cannot remove an effect requested by this call.
            sfxFireAction = null;

            if (!_isShow)
            {
                if (sfxFireObj != null && sfxFireObj.sfxMono != null)
                {
                    sfxFireObj.forceDiscard();
                    sfxFireObj = null;
                }
                else if (!isFireEnd)
                {
                    sfxFireAction = delegate
                    {
                        if (sfxFireObj != null)
                        {
                            sfxFireObj.forceDiscard();
                            sfxFireObj = null;
                        }
                    };
                }
            }
            else
            {
                if (sfxFireObj == null || sfxFireObj.sfxMono == null)
                {
                    if (isFireEnd)
                    {
                        // Only recorded calls start a new load; an unrecorded show with no live
                        // object does nothing.
                        if (_record)
                        {
                            isFireEnd = false;

                            // The load callback stores the object, marks loading done and runs any
                            // deferred action. The last callback clears the object and the wanted
                            // flag, so RefreshShield will not try to restore it afterwards.
                            Singleton<ManekiMgr>.instance.PlaySfx(wnd.goShield.transform.position,
                                DmConstant.WorldCityFireworksMainId, DmConstant.WorldCityFireworksSubId, delegate (ManekiObj _obj)
                                {
                                    sfxFireObj = _obj;
                                    isFireEnd = true;
                                    if (sfxFireAction != null)
                                    {
                                        sfxFireAction();
                                    }
                                }, null, 0, 3, delegate ()
                                {
                                    sfxFireObj = null;
                                    showFireSfx = false;
                                });
                        }
                    }
                }
                else
                {
                    // A live effect is only moved to the shield's current position.
                    sfxFireObj.setPosition(wnd.goShield.transform.position);
                }
            }
        }

		void RefreshOpenShield (bool _isShow, bool _record = true) 
		{
			if (_record) 
			{
				showSfx = _isShow;
			} 
			else if (_isShow && !showSfx) 
			{
				return;
			}

			//只是界面打开的时候再显示
			if (_isShow && !Singleton<WorldMapMgr> .instance.isEnter) 
			{
				return;
			}

			sfxAction = null;
			if (!_isShow) 
			{
				if (sfxObj != null && sfxObj.sfxMono != null) 
				{
					sfxObj.forceDiscard ();
					sfxObj = null;
				} 
				else if (!isEnd) 
				{
					sfxAction = (() =>
				{
					if (sfxObj != null)
					{
						sfxObj.forceDiscard (); sfxObj = null;
					}
				});
				}
			} 
			else 
			{
				if (sfxObj == null || sfxObj.sfxMono == null) 
				{
					if (isEnd) 
					{
						isEnd = false;

						// The offset depends on Occupy: 4 gives -300, 5 gives -500 and any other
						// value -250. The effect sub id is ShieldSubId plus Occupy. This path
						// reads cityInfo, which RefreshWorldCityState sets before any recorded
						// show.
						float diff = -250;
						if (cityInfo.refData.Occupy == 4)
						{
							diff = -300;
						}
						else if (cityInfo.refData.Occupy == 5)
						{
							diff = -500;
						}

						wnd.goShield.transform.localPosition = new Vector3(0, diff, 0);

						Singleton<ManekiMgr> .instance.PlaySfx (wnd.goShield.transform.position,
							DmConstant.WorldCityShieldMainId, DmConstant.WorldCityShieldSubId + cityInfo.refData.Occupy, delegate (ManekiObj _obj) 
						{
							sfxObj = _obj;
							isEnd = true;
							// The shield object may have moved while loading, so the effect is
							// placed again when it arrives.
							sfxObj.setPosition (wnd.goShield.transform.position);
							if (sfxAction != null) 
							{
								sfxAction ();
							}
						}, null, 0, 0, null);
					}
				} 
				else 
				{
					sfxObj.setPosition (wnd.goShield.transform.position);
				}
			}
		}

        /// <summary>
        /// Refreshs the state of the world city.
        /// </summary>
        /// <param name="_worldCityInfo">The world city info.</param>
        public void RefreshWorldCityState(WorldCityInfo _worldCityInfo)
        {
            // Stored first because RefreshOpenShield reads cityInfo on its show path.
            cityInfo = _worldCityInfo;
            showWar = false;

            remainTime = cityInfo.GetRemainTime();

            // Dropped before a possible re-register, so repeated refreshes do not stack ticks.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);

            // Any other state passes false, which discards the shield and clears its wanted flag.
            RefreshOpenShield(_worldCityInfo.state == WorldCityState.Close || _worldCityInfo.state == WorldCityState.Safe || _worldCityInfo.state == WorldCityState.Truce);
            switch (_worldCityInfo.state)
            {
                case WorldCityState.Normal:
                    break;

                case WorldCityState.Battle:
                    showWar = true;

                    if (remainTime > 0)
                    {
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
                    }

                    RefreshWallDurable(_worldCityInfo);
                    // Shows the starting time at once; the ticks update it afterwards.
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToFormatStringMS(remainTime));
                    break;

                case WorldCityState.Safe:
                    break;
            }

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBattle, showWar);
            string guildCode = string.Empty;
            if (_worldCityInfo.ownGuildId != 0)
            {
                guildCode = StringUtil.StringBuild("[", _worldCityInfo.guildCode, "]");
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblName, StringUtil.StringBuild(guildCode, SLGLanguageSqlite.instance.getLanguage(_worldCityInfo.refData.Name)));
        }

        public void RefreshTutorial(int _cityId, int _time, bool _battle)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBattle, _battle);
            // Tutorial mode reads the name straight from the city table by id, without a
            // WorldCityInfo.
            RefData.GrandMapCity refdata = RefData.GrandMapCityTable.GrandMapCitysByKey(_cityId);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.lblName, SLGLanguageSqlite.instance.GetLanguage(refdata.Name));
            if (_battle)
            {
                // Only sets the time; the countdown starts when BeginTutorial registers the timer.
                remainTime =_time;
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToFormatStringMS(remainTime));

            }
            else 
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
            }
            // Recorded as not wanted; the false path never reads cityInfo.
            RefreshOpenShield(false);
        }

        public void BeginTutorial()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
        }
        /// <summary>
        /// Refreshs the wall durable.
        /// </summary>
        /// <param name="_worldCityInfo">The world city info.</param>
        public void RefreshWallDurable(WorldCityInfo _worldCityInfo)
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtWallDurable, StringUtil.StringBuild(_worldCityInfo.wallRemainDurable, "/", _worldCityInfo.refDataLevel.Hp));
            // Example: 3000 of 10000 durability shows "3000/10000" and a slider at 0.3.
            GarvaFen.ALUGUICommon.setSliderScale(wnd.sliderWallDurable, _worldCityInfo.wallRemainDurable * 1.0 / _worldCityInfo.refDataLevel.Hp);
        }

        /// <summary>
        /// Sets the base info.
        /// </summary>
        /// <param name="_show">If set to <c>true</c> show.</param>
        public void SetBaseInfo(bool _show)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goBaseInfo, _show);
        }

        void RefreshBattleTime(object _objs)
        {
            remainTime--;

            // At -1 the timer is dropped without writing the label, so it keeps the zero value
            // shown on the tick before.
            if (remainTime < 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshBattleTime);
                return;
            }
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemainTime, TimeUtil.ConvertSecondsToFormatStringMS(remainTime));
        }

        public void RefreshShield(bool _isShow)
        {
            // False hides both effects and leaves their wanted flags alone. True restores only the
            // effects still wanted, e.g. a wanted shield with unwanted fireworks shows the shield
            // and hides the fireworks.
            bool show = _isShow;
            if (show && !showSfx)
            {
                show = showSfx;
            }

            RefreshOpenShield(show, false);

            show = _isShow;
            if (show && !showFireSfx)
            {
                show = showFireSfx;
            }

            RefreshFire(show, false);
        }

        public void RefreshScale(float _scale)
        {
            // Only live effects are scaled; one still loading keeps its default scale.
            if (sfxObj != null)
            {
                sfxObj.setScale(_scale);
            }

            if (sfxFireObj != null)
            {
                sfxFireObj.setScale(_scale);
            }
        }
    }
}
