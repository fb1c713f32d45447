/*
 * Drives the world-map info panel for a city point: a level label, a name with an optional guild
 * tag and flag, a prosperity percentage with two sliders (own-guild and enemy), and three effects
 * (shield, fire, spied-on). SetPointInfo fills the panel from a player city record, or from a bare
 * level and name for other points. StartInfo subscribes the message handlers and ResetInfo
 * unsubscribes them and clears the effects. While prosperity is below full and rising, a
 * per-second timer handler advances it locally. Each effect keeps a recorded wanted state, an
 * in-flight load flag and a pending action that the async load callback runs, so a hide that
 * arrives while the effect is still loading is not lost.
 */
using UnityEngine;
using GarvaFen;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndPlayerCityPointInfo : _ATALBasicUISubWnd<GUIMonoPlayerCityPointInfo>
    {
        /// <summary>
        /// Owner name from the last player-city SetPointInfo; UpdateGuildInfo reuses it when it
        /// rebuilds the label after a guild-code rename, because that message carries only the new
        /// code.
        /// </summary>
        private string cityOwnerName = string.Empty;

        /// <summary>
        /// 初始化相关
        /// </summary>
        public GUIWndPlayerCityPointInfo(GUIMonoPlayerCityPointInfo _wnd) : base(_wnd) 
        {
            // These three flags mean "no effect load in flight" for spied-on, fire and shield.
            // They must start true, or the first Refresh call would never start PlaySfx.
            isSpiedOnEnd = true;
            isFireEnd = true;
            isEnd = true;
        }

        /// <summary>
        /// Builds wrappers only for the parts the mono actually has; every later use of titleIcon
        /// and guildFlag checks for null, so a panel without a title or flag image still works.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoTitle)
            {
                titleIcon = new GUIWndSubTitleIcon(wnd.monoTitle);
            }
            if (null != wnd.imgGuildFlag)
            {
                guildFlag = new WCGGuiWndSprite(wnd.imgGuildFlag);
            }
        }

        protected override void _onShowWnd()
        {
            // Showing the window re-enables effect playback; while showPoint is false, the Refresh
            // methods record the wanted state but do not start any effect.
            showPoint = true;
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset keeps both wrappers alive for reuse and only clears their content; _onDiscard
        /// below releases them and nulls the fields.
        /// </summary>
        protected override void _onReset()
        {
            if (titleIcon != null)
            {
                titleIcon.resetWnd();
            }
            if (guildFlag != null)
            {
                guildFlag.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (titleIcon  != null)
            {
                titleIcon.discard();
                titleIcon = null;
            }
            if (guildFlag != null)
            {
                guildFlag.discard();
                guildFlag = null;
            }
        }

        //---------------------------------------------------------------向信息拦获取数据------------------------------
        /// <summary>
        /// 公会变化时更新信息
        /// </summary>
        /// <param name="_obj"></param>
        void UpdateGuild(object _obj)
        {
            // Reacts only when the panel shows the local player's own city. Guild code, flag and
            // player name come from CharacterMgr and GuildMgr, not from the stored city record.
            // Points set through the level-and-name overload have playerSid 0 and are skipped.
            if(playerSid != 0 && playerSid == CharacterMgr.instance.PlayerId)
            {
                string guildNameStr = string.Empty;
                if (CharacterMgr.instance.GuildId != 0)
                {
                    guildNameStr = StringUtil.StringBuild("[", CharacterMgr.instance.GuildCode, "]");
                    if (guildFlag != null)
                    {
                        TransitionUtil.SetGuildFlagIcon(GuildMgr.instance.guildInfo.flagInfo, guildFlag);
                        guildFlag.showWnd();
                    }
                }
                else
                {
                    if (guildFlag != null)
                    {
                        guildFlag.hideWnd();
                    }
                }
                guildNameStr = StringUtil.StringBuild(DmConstant.DmColorStringGuildeCity, guildNameStr, CharacterMgr.instance.PlayerName, DmConstant.DmColorEnd);
                ALUGUICommon.setLabelTxt(wnd.lblName, guildNameStr);
                // Compares the guildId stored by SetPointInfo with the player's current guild, so
                // the slider choice depends on what the city record held when it was shown.
                isOurGuild = guildId != 0 && guildId == CharacterMgr.instance.GuildId;
                // The two slider conditions exclude each other. At most one slider is visible: the
                // own-guild one when isOurGuild, the enemy one otherwise. Both are hidden once the
                // ratio reaches 1.
                float prosPercent = curProsperity / maxProsperity;
                ALUGUICommon.setSliderScale(wnd.sldProsperity, prosPercent);
                ALUGUICommon.setGameObjEnable(wnd.sldProsperity, prosPercent < 1 && isOurGuild);
                ALUGUICommon.setSliderScale(wnd.sldProsperityEnemy, prosPercent);
                ALUGUICommon.setGameObjEnable(wnd.sldProsperityEnemy, prosPercent < 1 && !isOurGuild);
            }
        }

        /// <summary>
        /// 更新公会信息
        /// </summary>
        /// <param name="_obj"></param>
        void UpdateGuildInfo(object _obj)
        {
            // Acts only while the shown city's stored guild is the local player's guild. The
            // payload is cast to SlgMsgCreateName, and only guild-code renames change the label;
            // other rename types are ignored.
            if (guildId != 0 && guildId == CharacterMgr.instance.GuildId)
            {
                SlgMsgCreateName msgSetting = (SlgMsgCreateName)_obj;
                if(msgSetting.nameType == CreateNameType.GuildCode)
                {
                    ALUGUICommon.setLabelTxt(wnd.lblName, StringUtil.StringBuild(DmConstant.DmColorStringGuildeCity, "[", msgSetting.name, "]", cityOwnerName, DmConstant.DmColorEnd));
                }
            }
        }

        /// <summary>
        /// 重设数据
        /// </summary>
        public void ResetInfo()
        {
            // Undoes StartInfo and also drops the per-second timer that SetPointInfo or UpdateFire
            // may have added. The three Refresh calls use the default _record true, so the
            // recorded effect states become false as well.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_SHIELDSTATECHG, RefreshOpenShield);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, UpdateGuild);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_NAME, UpdateGuildInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_USER_BESPIED, UpdateUserSpiedOn);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CITY_FIRE, UpdateFire);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            RefreshOpenShield(false);
            RefreshFire(false);
            RefreshSpiedOn(false);
            if(titleIcon != null)
            {
                titleIcon.hideWnd();
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        public void StartInfo()
        {
            // Registers the six event handlers. The TimerInSecond handler is not added here;
            // SetPointInfo and UpdateFire add it only while prosperity is below full and rising.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_SHIELDSTATECHG, RefreshOpenShield);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, UpdateGuild);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_NAME, UpdateGuildInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_USER_BESPIED, UpdateUserSpiedOn);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CITY_FIRE, UpdateFire);
            if (titleIcon != null)
            {
                titleIcon.showWnd();
            }
        }

        /// <summary>
        /// 匹配信息
        /// </summary>
        /// <param name="_info">信息</param>
        /// <param name="_pos">位置</param>
        public void SetPointInfo(GC2GS_WorldCityUserInfo _info, Vector2 _pos)
        {
            // These fields are what the message handlers later match against: the uid and guild id
            // for the guild handlers, the position for the shield, fire and spied-on messages.
            playerSid = _info.getUid();
            guildId = _info.getGuildId();
            cityOwnerName = _info.getName();
            playerCityPos = _pos;
            ALUGUICommon.setLabelTxt(wnd.lblLv, _info.getCastleLevel());

            string name_str = string.Empty;
            // The name has four forms. A foreign guild city shows as plain "[CODE]Name". A city of
            // the player's guild shows as the same text wrapped in the guild colour. A guildless
            // city shows the coloured name if it is the player's own, plain otherwise.
            if (_info.getGuildId() != 0)
            {
                if (guildId != CharacterMgr.instance.GuildId)
                {
                    name_str = StringUtil.StringBuild("[", _info.getGuildCode(), "]", _info.getName());
                }
                else
                {
                    name_str = StringUtil.StringBuild(DmConstant.DmColorStringGuildeCity, "[", _info.getGuildCode(), "]", _info.getName(), DmConstant.DmColorEnd);
                }
                if (guildFlag != null)
                {
                    TransitionUtil.SetGuildFlagIcon(_info.getGuildFlag(), guildFlag);
                    guildFlag.showWnd();
                }
            }
            else
            {
                if(playerSid == CharacterMgr.instance.PlayerId)
                {
                    name_str = StringUtil.StringBuild(DmConstant.DmColorStringGuildeCity, _info.getName(), DmConstant.DmColorEnd);
                }
                else
                {
                    name_str = StringUtil.StringBuild (_info.getName());
                }
                if (guildFlag != null)
                {
                    guildFlag.hideWnd();
                }
            }
            curProsperity = _info.getPpCur();
            maxProsperity = _info.getPpMax();
            speedProsperity = _info.getPpSpeed();
            // The ratio is truncated for the label: a ratio of 0.756 gives 75.6, cast to 75, shown
            // as "75%". The label therefore reads 100% only once the ratio reaches 1.
            float prosPercent = _info.getPpCur() / _info.getPpMax();
            int prosInt = (int)(prosPercent * 100);
            ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild(prosInt, "%"));
            isOurGuild = _info.getGuildId() != 0 && _info.getGuildId() == CharacterMgr.instance.GuildId;
            ALUGUICommon.setSliderScale(wnd.sldProsperity, prosPercent);
            ALUGUICommon.setGameObjEnable(wnd.sldProsperity, prosPercent < 1 && isOurGuild);
            ALUGUICommon.setSliderScale(wnd.sldProsperityEnemy, prosPercent);
            ALUGUICommon.setGameObjEnable(wnd.sldProsperityEnemy, prosPercent < 1 && !isOurGuild);
            // Starts the local per-second advance only when the truncated percent is below 100 and
            // the growth speed is positive; a full or non-growing city never ticks.
            if (prosInt < 100 && speedProsperity > 0)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            }
            ALUGUICommon.setLabelTxt(wnd.lblName, name_str);

            RefreshOpenShield(_info.getOpenShield());
            // Fire and spied-on state come from the world map user dictionary keyed by this
            // position. The ContainsKey guard makes a missing entry read as false instead of
            // throwing.
            RefreshFire(WorldMapResource.instance.UserDic.ContainsKey(playerCityPos) && WorldMapResource.instance.UserDic[playerCityPos].getBeFire());
            RefreshSpiedOn(WorldMapResource.instance.UserDic.ContainsKey(playerCityPos) && WorldMapResource.instance.UserDic[playerCityPos].getBeSpied());
            if (titleIcon != null)
            {
                titleIcon.SetPointInfo(playerSid, true);
            }
        }

        /// <summary>
        /// 匹配信息
        /// </summary>
        /// <param name="_lv">等级</param>
        /// <param name="_name">名字</param>
        /// <param name="_pos">位置</param>
        public void SetPointInfo(int _lv, string _name, Vector2 _pos)
        {
            // The non-player overload zeroes playerSid and guildId, so both guild handlers ignore
            // this point. It stops any running timer and shows a fixed 100% with both sliders
            // hidden. All three effects are cleared with their recorded state set to false.
            playerCityPos = _pos;
            playerSid = 0;
            guildId = 0;
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            ALUGUICommon.setLabelTxt(wnd.txtProsperity, "100%");
            ALUGUICommon.setSliderScale(wnd.sldProsperity, 1f);
            ALUGUICommon.setGameObjEnable(wnd.sldProsperity, false);
            ALUGUICommon.setSliderScale(wnd.sldProsperityEnemy, 1f);
            ALUGUICommon.setGameObjEnable(wnd.sldProsperityEnemy, false);
            ALUGUICommon.setLabelTxt(wnd.lblLv, _lv);
            ALUGUICommon.setLabelTxt(wnd.lblName, _name);
            RefreshOpenShield(false);
            RefreshFire(false);
            RefreshSpiedOn(false);
            if (titleIcon != null)
            {
                titleIcon.SetPointInfo(true);
            }
            if(guildFlag != null)
            {
                guildFlag.hideWnd();
            }
        }

        /// <summary>
        /// 刷新开启状态--缓存时使用
        /// </summary>
        void RefreshOpenShield(object _objs)
        {
            // Message overload for shield changes. It casts the payload to SlgMsgShield and
            // compares the integer position with the stored Vector2 components. It passes
            // shieldType on only while the panel is shown, which records it as the new wanted
            // state.
            SlgMsgShield msgValue = (SlgMsgShield)_objs;
            int posX = msgValue.posX;
            int posY = msgValue.posY;
            if (posX == playerCityPos.x && posY == playerCityPos.y && isShow)
            {
                RefreshOpenShield(msgValue.shieldType);
            }
        }

        /// <summary>
        /// 被预言信息更新--缓存时使用
        /// </summary>
        /// <param name="_objs"></param>
        void UpdateSpiedOn(object _objs)
        {
            // Unlike UpdateUserSpiedOn, this handler has no position filter: any spied-on message
            // re-reads this point's state from the map dictionary while the panel is shown.
            if(isShow)
            {
                RefreshSpiedOn(WorldMapResource.instance.UserDic.ContainsKey(playerCityPos) && WorldMapResource.instance.UserDic[playerCityPos].getBeSpied());
            }
        }

        /// <summary>
        /// 更新着火缓存用
        /// </summary>
        /// <param name="_objs"></param>
        void UpdateFire(object _objs)
        {
            SlgMsgVector2 vec2Value = (SlgMsgVector2)_objs;
            if (playerCityPos == vec2Value.value && isShow)
            {
                GC2GS_WorldCityUserInfo info = WorldMapResource.instance.UserDic[playerCityPos];
                curProsperity = info.getPpCur();
                maxProsperity = info.getPpMax();
                speedProsperity = info.getPpSpeed();
                float prosPercent = info.getPpCur() / info.getPpMax();
                int prosInt = (int)(prosPercent * 100);
                ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild(prosInt, "%"));
                isOurGuild = info.getGuildId() != 0 && info.getGuildId() == CharacterMgr.instance.GuildId;
                ALUGUICommon.setSliderScale(wnd.sldProsperity, prosPercent);
                ALUGUICommon.setGameObjEnable(wnd.sldProsperity, prosPercent < 1 && isOurGuild);
                ALUGUICommon.setSliderScale(wnd.sldProsperityEnemy, prosPercent);
                ALUGUICommon.setGameObjEnable(wnd.sldProsperityEnemy, prosPercent < 1 && !isOurGuild);
                if (prosInt < 100 && speedProsperity > 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
                }
                RefreshFire(WorldMapResource.instance.UserDic.ContainsKey(playerCityPos) && WorldMapResource.instance.UserDic[playerCityPos].getBeFire());
            }
        }

        /// <summary>
        /// 更新别预言缓存用
        /// </summary>
        /// <param name="_obj"></param>
        void UpdateUserSpiedOn(object _obj)
        {
            // Position-filtered variant of UpdateSpiedOn: ignores messages for other points and
            // re-reads the spied state only when this point is shown.
            SlgMsgVector2 vec2Value = (SlgMsgVector2)_obj;
            if(playerCityPos == vec2Value.value && isShow)
            {
                RefreshSpiedOn(WorldMapResource.instance.UserDic.ContainsKey(playerCityPos) && WorldMapResource.instance.UserDic[playerCityPos].getBeSpied());
            }
        }

        /// <summary>
        /// 更新进度--每秒需求
        /// </summary>
        /// <param name="_obj"></param>
        void OnUpdate(object _obj)
        {
            // Adds the per-second speed to the local value. Take max 600 and speed 20. From 590
            // the sum is 610, which is clamped to 600 and unsubscribes the timer. From 580 the sum
            // is exactly 600, which is not greater than max, so the timer stays until the next
            // tick pushes past and clamps.
            curProsperity += speedProsperity;
            if (curProsperity > maxProsperity)
            {
                curProsperity = maxProsperity;
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdate);
            }
            float prosPercent = curProsperity / maxProsperity;
            int prosInt = (int)(prosPercent * 100);
            ALUGUICommon.setLabelTxt(wnd.txtProsperity, StringUtil.StringBuild(prosInt, "%"));
            ALUGUICommon.setSliderScale(wnd.sldProsperity, prosPercent);
            // Same slider rule as at load: once the clamped ratio reaches 1, both sliders hide and
            // the label reads 100%.
            ALUGUICommon.setGameObjEnable(wnd.sldProsperity, prosPercent < 1 && isOurGuild);
            ALUGUICommon.setSliderScale(wnd.sldProsperityEnemy, prosPercent);
            ALUGUICommon.setGameObjEnable(wnd.sldProsperityEnemy, prosPercent < 1 && !isOurGuild);
        }

        /// <summary>
        /// 开启特效 -- 被预言
        /// </summary>
        /// <param name="_isShow">是否显示</param>
        void RefreshSpiedOn(bool _isShow, bool _record = true)
        {
            // With _record true the call sets the wanted state. With _record false the call comes
            // from RefreshShield as an outer visibility override: it may hide the effect, but a
            // show is dropped when the recorded state is off.
            if (_record)
            {
                showSpiedOnSfx = _isShow;
            }
            else if (_isShow && !showSpiedOnSfx)
            {
                return;
            }
            // Clears any queued discard first, so a show that arrives while the effect is still
            // loading cancels an earlier hide.
            sfxSpiedOnAction = null;
            if (_isShow)
            {
                if (!showPoint)
                {
                    return;
                }
                // An effect whose sfxMono is gone counts as absent and is loaded again.
                // isSpiedOnEnd false means a load is already in flight, which blocks a second
                // PlaySfx for the same effect.
                if (sfxSpiedOnObj == null || sfxSpiedOnObj.sfxMono == null)
                {
                    if (isSpiedOnEnd)
                    {
                        isSpiedOnEnd = false;
                        // PlaySfx returns through the callback, parented to the panel's game
                        // object. The callback stores the effect, marks the load finished, applies
                        // scale and local offset, then runs any pending action queued while
                        // loading.
                        ManekiMgr.instance.PlaySfx(wnd.gameObject.transform.position, DmConstant.SpiedEyeMainId, DmConstant.SpiedEyeSubId, delegate (ManekiObj _obj)
                        {
                            sfxSpiedOnObj = _obj;
                            isSpiedOnEnd = true;
                            sfxSpiedOnObj.setScale(180f);
                            sfxSpiedOnObj.sfxMono.transform.localPosition = new Vector3(-33.6f, 30, 0);
                            if (sfxSpiedOnAction != null)
                            {
                                sfxSpiedOnAction();
                            }
                        }, wnd.gameObject);
                    }
                }
            }
            else
            {
                // A live effect is discarded at once. If it is still loading, a discard is queued
                // for the callback to run, so the effect shows up and is removed immediately.
                if (sfxSpiedOnObj != null && sfxSpiedOnObj.sfxMono != null)
                {
                    sfxSpiedOnObj.forceDiscard();
                    sfxSpiedOnObj = null;
                }
                else if (!isSpiedOnEnd)
                {
                    sfxSpiedOnAction = delegate ()
                    {
                        if (sfxSpiedOnObj != null)
                        {
                            sfxSpiedOnObj.forceDiscard();
                            sfxSpiedOnObj = null;
                        }
                    };
                }
            }           
        }

        /// <summary>
        /// 更新特效 -- 着火
        /// </summary>
        /// <param name="_isShow">是否显示</param>
        void RefreshFire(bool _isShow, bool _record = true)
        {
            // Same protocol as RefreshSpiedOn, using showFireSfx, isFireEnd and sfxFireAction,
            // with its own scale and local offset.
            if (_record)
            {
                showFireSfx = _isShow;
            }
            else if (_isShow && !showFireSfx)
            {
                return;
            }
            sfxFireAction = null;
            if (_isShow)
            {
                if (!showPoint)
                {
                    return;
                }
                if (sfxFireObj == null || sfxFireObj.sfxMono == null)
                {
                    if (isFireEnd)
                    {
                        isFireEnd = false;
                        ManekiMgr.instance.PlaySfx(wnd.gameObject.transform.position, DmConstant.CityFireMainId, DmConstant.CityFireSubId, delegate (ManekiObj _obj)
                        {
                            sfxFireObj = _obj;
                            isFireEnd = true;
                            sfxFireObj.setScale(100f);
                            sfxFireObj.sfxMono.transform.localPosition = new Vector3(-20f, 335f, 0);
                            if (sfxFireAction != null)
                            {
                                sfxFireAction();
                            }
                        }, wnd.gameObject);
                    }
                }
            }
            else
            {
                if (sfxFireObj != null && sfxFireObj.sfxMono != null)
                {
                    sfxFireObj.forceDiscard();
                    sfxFireObj = null;
                }
                else if(!isFireEnd)
                {
                    sfxFireAction = delegate ()
                    {
                        if (sfxFireObj != null)
                        {
                            sfxFireObj.forceDiscard();
                            sfxFireObj = null;
                        }
                    };
                }
            }        
        }

        /// <summary>
        /// 开启特效
        /// </summary>
        /// <param name="_isShow">是否显示</param>
        void RefreshOpenShield(bool _isShow, bool _record = true)
        {
            // Same protocol with showSfx, isEnd and sfxAction. This effect is not parented to the
            // panel, so it is moved to the panel's world position when the load finishes and on
            // each show while already live.
            if (_record)
            {
                showSfx = _isShow;
            }
            else if (_isShow && !showSfx)
            {
                return;
            }
            sfxAction = null;
            if (_isShow)
            {
                if (!showPoint)
                {
                    return;
                }
                if (sfxObj == null || sfxObj.sfxMono == null)
                {
                    if(isEnd)
                    {
                        isEnd = false;
                        ManekiMgr.instance.PlaySfx(wnd.gameObject.transform.position, RefData.GeneralTable.Instance.PlayerCityShieldSfx.Value.MainId, RefData.GeneralTable.Instance.PlayerCityShieldSfx.Value.SubId, delegate (ManekiObj _obj)
                        {
                            sfxObj = _obj;
                            isEnd = true;
                            sfxObj.setPosition(wnd.gameObject.transform.position);
                            if (sfxAction != null)
                            {
                                sfxAction();
                            }
                        });
                    }
                }
                else
                {
                    sfxObj.setPosition(wnd.gameObject.transform.position);
                }
            }
            else
            {
                if (sfxObj != null && sfxObj.sfxMono != null)
                {
                    sfxObj.forceDiscard();
                    sfxObj = null;
                }
                else if(!isEnd)
                {
                    sfxAction = delegate ()
                    {
                        if (sfxObj != null)
                        {
                            sfxObj.forceDiscard();
                            sfxObj = null;
                        }
                    };
                }
            }        
        }

        /// <summary>
        /// 特效刷新--缓存外缓存内处理
        /// </summary>
        public void RefreshShield(bool _isShow)
        {
            // Combines the outer visibility with each recorded state: each effect is shown only if
            // _isShow and its recorded flag are both true. _record false keeps the recorded flags.
            // So after a call with false, a later call with true brings back only the effects
            // recorded as on; for example, fire stays off if showFireSfx is false.
            bool showInner = _isShow;
            if (showInner && !showSfx)
            {
                showInner = showSfx;
            }
            RefreshOpenShield(showInner, false);
            showInner = _isShow;
            if (showInner && !showFireSfx)
            {
                showInner = showFireSfx;
            }
            RefreshFire(showInner, false);
            showInner = _isShow;
            if (showInner && !showSpiedOnSfx)
            {
                showInner = showSpiedOnSfx;
            }
            RefreshSpiedOn(showInner, false);
        }

        /// <summary>
        /// 刷新大小
        /// </summary>
        public void RefreshScale(float _scale)
        {
            // Only the shield effect is rescaled; the fire and spied-on effects keep the fixed
            // scales set in their load callbacks.
            if (sfxObj != null)
            {
                sfxObj.setScale(_scale);
            }
        }

        /// <summary>
        /// 更新点信息
        /// </summary>
        public void RefreshPoint(bool _show)
        {
            if (null == wnd)
            {
                return;
            }

            // The stored flag only gates later effect loads; effects that are already live are not
            // hidden here.
            showPoint = _show;
            // 如果是通过root对象屏蔽
            if (null != wnd.goRoot)
            {
                // When a root object exists, only that object is toggled and the window's own show
                // and hide path is skipped, so _onShowWnd does not run on this path.
                ALUGUICommon.setGameObjEnable(wnd.goRoot, _show);
                return;
            }

            // 否则需要直接调用
            if (_show)
            {
                // showWnd goes through _onShowWnd, which sets showPoint to true again.
                showWnd();
            }
            else
            {
                hideWnd();
            }
        }
    }
}
