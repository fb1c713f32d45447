/*
 * Drives one row of the radar search list, which can show a monster, a resource tile or a player
 * castle. Each `SetData` overload fills the same labels and icon in its own way. Each one also
 * sets `_m_vRadarType` and `coordinate`, and the Goto, View and Share buttons act on those two
 * fields. The overloads also decide which message handlers the row keeps. A monster row listens
 * for the shared refresh time, and a resource held by another player listens for that player's
 * info reply. The other overloads unregister both handlers, so a reused row drops the
 * subscriptions left by its previous fill.
 */
using UnityEngine;
using GC2GS;
using GarvaFen;
using spGame;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndRadarGridItem : _ATALUGUIBasicGridItemWnd<GUIMonoRadarGridItem>
    {
        public GUIWndRadarGridItem(GUIMonoRadarGridItem _wnd) : base(_wnd) { }

        /// <summary>
        /// The sprite wrapper is created only when the prefab has an avatar image, which is why
        /// every later icon call checks it for null. The defaults mean a click that comes before
        /// any `SetData` acts as a monster row at (0,0).
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (wnd == null)
            {
                return;
            }

            if (null != wnd.imgAvatar)
            {
                _m_wIconSubWnd = new WCGGuiWndSprite(wnd.imgAvatar);
            }

            coordinate = Vector2.zero;
            _m_vRadarType = RadarSearchType.Monster;
            ALUGUICommon.combineBtnClick(wnd.btnGoto, _onClickGoto);
            ALUGUICommon.combineBtnClick(wnd.btnView, _onClickView);
            ALUGUICommon.combineBtnClick(wnd.btnShare, _onClickShare);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
		{

        }

        /// <summary>
        /// Reset only releases the loaded texture so the wrapper can be reused. `_onDiscard`
        /// destroys the wrapper itself.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wIconSubWnd != null)
            {
                _m_wIconSubWnd.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wIconSubWnd != null)
            {
                _m_wIconSubWnd.discard();
            }
            _m_wIconSubWnd = null;
            // The row may still be subscribed from a monster or resource SetData; unregistering here keeps the
            // message system from calling into a discarded row.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
		}

        /// <summary>
        /// This handles the server reply to the request sent from the resource `SetData` when
        /// another player holds the tile. The uid check ignores replies about players other than
        /// the one this row asked for.
        /// </summary>
        private void OnRecvGetOtherBaseInfo(object _obj)
        {
            PlayerBaseInfo info = (PlayerBaseInfo)_obj;
            if (_m_vPlayerUid != info.uid)
            {
                return;
            }

            // The `guildId != 0` test matters when neither player has a guild. If both ids were 0,
            // they would otherwise compare equal, and the owner would be colored as a guild mate
            // instead of an enemy.
            if (info.guildId != 0 && info.guildId == Singleton<CharacterMgr>.instance.GuildId)
            {
                _m_vWorldMapResState = WorldMapResState.Guild;
            }
            else
            {
                _m_vWorldMapResState = WorldMapResState.Enemy;
            }

            ALUGUICommon.setLabelTxt(wnd.lblName, GetResourceInfo(_m_vWorldMapResState, TransitionUtil.GetPlayerNameWithGuildCode(info)));
        }

        /// <summary>
        /// The map jumps to the row's coordinate before the radar window closes.
        /// </summary>
        void _onClickGoto(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.GoToCoordinate(coordinate, true, true, false, 1);

            SLGBasicUIWnd<GUIWndRadar, GUIMonoRadar>.instance.hideWnd(null);
        }

        /// <summary>
        /// The action depends on the type set by the last `SetData`. A monster opens the mob info
        /// window at the coordinate, a resource opens its view from the live resource dictionary,
        /// and a player opens the profile by the stored uid.
        /// </summary>
        void _onClickView(GameObject _go)
        {
            switch (_m_vRadarType)
            {
                case RadarSearchType.Monster:
                    {
                        SLGBasicUIWnd<GUIWndMobInfo, GUIMonoMobInfo>.instance.showWnd(null);
                        SLGBasicUIWnd<GUIWndMobInfo, GUIMonoMobInfo>.instance.RefreshMobInfo(coordinate, false);
                        break;
                    }
                case RadarSearchType.Resource:
                    {
                        // The resource at this coordinate may have gone since the row was filled.
                        if (!Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(coordinate))
                        {
                            break;
                        }
                        SLGBasicUIWnd<GUIWndResourceViewInfo, GUIMonoResourceViewInfo>.instance.showWnd(null);
                        SLGBasicUIWnd<GUIWndResourceViewInfo, GUIMonoResourceViewInfo>.instance.InitInfo(Singleton<WorldMapResource>.instance.ResourceDic[coordinate]);
                        break;
                    }
                case RadarSearchType.Player:
                    {
                        SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.OpenWindow(_m_vPlayerUid, null);
                        break;
                    }
            }
        }

        void _onClickShare(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndPosShare, GUIMonoPosShare>.instance.OpenWnd(coordinate, _m_vRadarType);
        }

        /// <summary>
        /// The payload is ignored. The time is read from the single `MonsterRefreshTime` on
        /// `WorldMapMgr`, so every monster row shows the same countdown.
        /// </summary>
        void RefreshMonsterTime(object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(Singleton<WorldMapMgr>.instance.MonsterRefreshTime));
        }

        /// <summary>
        /// The monster layout hides the extended block and the guild label and shows the HP slider.
        /// It also keeps this row subscribed to refresh-time updates until another `SetData` or
        /// discard unregisters it.
        /// </summary>
        public void SetData(MonsterInfo _monsterInfo)
        {
            _m_vRadarType = RadarSearchType.Monster;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);

            ALUGUICommon.setGameObjEnable(wnd.goObjExtend, false);
            ALUGUICommon.setGameObjEnable(wnd.lblGuildName, false);
            ALUGUICommon.setGameObjEnable(wnd.sldHpProgress, true);

            ALUGUICommon.setLabelTxt(wnd.lblLv, SLGLanguageSqlite.instance.getLanguage("Level", _monsterInfo.MonsterRef.Level));
            ALUGUICommon.setLabelTxt(wnd.lblObjName, SLGLanguageSqlite.instance.getLanguage(_monsterInfo.MonsterRef.NameKey));
            ALUGUICommon.setLabelTxt(wnd.lblPos, StringUtil.StringBuild((int)_monsterInfo.Pos.x, ",", (int)_monsterInfo.Pos.y));
            ALUGUICommon.setLabelTxt(wnd.lblName, string.Empty);

            // HP is the remaining count over the queue size. For example, `RemainNum` 3 and
            // `QueueNum` 4 give 0.75, so the label shows "75%" and the slider is set to 0.75. A
            // `QueueNum` of 0 yields 0 instead of dividing by zero.
            float tmpHp = 0.0f;
            tmpHp = _monsterInfo.MonsterRef.QueueNum == 0 ? 0f : _monsterInfo.RemainNum * 1.0f / _monsterInfo.MonsterRef.QueueNum;
            ALUGUICommon.setLabelTxt(wnd.txtHp, StringUtil.StringBuild(tmpHp * 100f, "%"));
            if (wnd.sldHpProgress != null)
            {
                wnd.sldHpProgress.value = tmpHp;
            }

            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(Singleton<WorldMapMgr>.instance.MonsterRefreshTime));

            if (_m_wIconSubWnd != null)
            {
                _m_wIconSubWnd.setTexture(_monsterInfo.MonsterRef.Icon(0).Value.MainId, _monsterInfo.MonsterRef.Icon(0).Value.SubId); // 头像
            }

            // `coordinate` is what the Goto, View and Share buttons use.
            coordinate = _monsterInfo.Pos;
        }

        /// <summary>
        /// The text is wrapped in the color tags for the owner state: white for None, green for
        /// Mine, blue for Guild and red for Enemy. Any other state returns the text unchanged.
        /// </summary>
        string GetResourceInfo(WorldMapResState _state, string _content)
        {
            string tmpResult = _content;
            switch (_state)
            {
                case WorldMapResState.None:
                    {
                        tmpResult = StringUtil.StringBuild(DmConstant.DmColorStringWhite, tmpResult, DmConstant.DmColorEnd);
                        break;
                    }
                case WorldMapResState.Mine:
                    {
                        tmpResult = StringUtil.StringBuild(DmConstant.DmColorStringGreen, tmpResult, DmConstant.DmColorEnd);
                        break;
                    }
                case WorldMapResState.Guild:
                    {
                        tmpResult = StringUtil.StringBuild(DmConstant.DmColorStringBlue, tmpResult, DmConstant.DmColorEnd);
                        break;
                    }
                case WorldMapResState.Enemy:
                    {
                        tmpResult = StringUtil.StringBuild(DmConstant.DmColorStringRed, tmpResult, DmConstant.DmColorEnd);
                        break;
                    }
                default:
                    {
                        tmpResult = _content;
                        break;
                    }
            }

            return tmpResult;
        }

        /// <summary>
        /// The resource layout shows the extended block and hides the guild label and the HP
        /// slider. The name label depends on who is collecting at the tile.
        /// </summary>
        public void SetData(ResourceInfo _resourceDic)
        {
            _m_vRadarType = RadarSearchType.Resource;
            ALUGUICommon.setGameObjEnable(wnd.goObjExtend, true);
            ALUGUICommon.setGameObjEnable(wnd.lblGuildName, false);
            ALUGUICommon.setGameObjEnable(wnd.sldHpProgress, false);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);

            // A null march means nobody is on the tile, and it is labeled "unmined" in white. A
            // march by the local player is labeled green with the player's own guild-coded name,
            // built locally.
            MarchInfo tmpPlayer = Singleton<WorldMapResource>.instance.GetResPlayerID((int)_resourceDic.Pos.x, (int)_resourceDic.Pos.y);
            if (tmpPlayer == null)
            {
                _m_vWorldMapResState = WorldMapResState.None;
                ALUGUICommon.setLabelTxt(wnd.lblName, GetResourceInfo(_m_vWorldMapResState, SLGLanguageSqlite.instance.GetLanguage("unmined")));
            }
            else
            {
                if (tmpPlayer.uid == Singleton<CharacterMgr>.instance.PlayerId)
                {
                    _m_vWorldMapResState = WorldMapResState.Mine;
                    ALUGUICommon.setLabelTxt(wnd.lblName, GetResourceInfo(_m_vWorldMapResState, TransitionUtil.GetNameWithGuildCode(Singleton<GuildMgr>.instance.guildInfo.guildCode, Singleton<CharacterMgr>.instance.PlayerName)));
                }
                else
                {
                    // For another player, the handler is registered and the uid is stored before
                    // the request goes out. The name label is filled later by
                    // `OnRecvGetOtherBaseInfo`, and its color is chosen by guild.
                    SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
                    _m_vPlayerUid = tmpPlayer.uid;
                    WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(tmpPlayer.uid));
                }
            }

            ALUGUICommon.setLabelTxt(wnd.lblLv, SLGLanguageSqlite.instance.getLanguage("Level", _resourceDic.SourceRef.Level));
            // The resource type is converted to a `MapObjectElement` by matching its `ToString`
            // name with `Enum.Parse`. This throws if no member of that name exists.
            ALUGUICommon.setLabelTxt(wnd.lblObjName, GroundMapObjectRef.GetObjectElementName((MapObjectElement)System.Enum.Parse(typeof(MapObjectElement), _resourceDic.SourceRef.Type.ToString())));
            ALUGUICommon.setLabelTxt(wnd.lblPos, StringUtil.StringBuild((int)_resourceDic.Pos.x, ",", (int)_resourceDic.Pos.y));

            if (_m_wIconSubWnd != null)
            {
                _m_wIconSubWnd.setTexture(_resourceDic.SourceRef.Icon(0).Value.MainId, _resourceDic.SourceRef.Icon(0).Value.SubId); // 头像
            }

            coordinate = _resourceDic.Pos;
        }

        /// <summary>
        /// The player layout stores the uid for the View button and shows the guild label. A guild
        /// code "ABC" with guild name "Wolves" displays as "[ABC]Wolves". A guild id of 0 shows the
        /// localized "NoGuild" text.
        /// </summary>
        public void SetData(GC2GS_WorldCityUserInfo _userDic)
        {
            _m_vRadarType = RadarSearchType.Player;
            _m_vPlayerUid = _userDic.getUid();
            ALUGUICommon.setGameObjEnable(wnd.goObjExtend, true);
            ALUGUICommon.setGameObjEnable(wnd.lblGuildName, true);
            ALUGUICommon.setGameObjEnable(wnd.sldHpProgress, false);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MONSTER_REFRESH_TIME, RefreshMonsterTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);

            ALUGUICommon.setLabelTxt(wnd.lblLv, SLGLanguageSqlite.instance.getLanguage("Level", _userDic.getCastleLevel()));
            ALUGUICommon.setLabelTxt(wnd.lblObjName, _userDic.getName());
            if (_userDic.getGuildId() != 0)
            {
                ALUGUICommon.setLabelTxt(wnd.lblGuildName, StringUtil.StringBuild("[", _userDic.getGuildCode(), "]", _userDic.getGuildName()));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.lblGuildName, StringUtil.StringBuild(SLGLanguageSqlite.instance.getLanguage("NoGuild")));
            }

            ALUGUICommon.setLabelTxt(wnd.lblName, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.lblPos, StringUtil.StringBuild(_userDic.getPosX(), ",", _userDic.getPosY()));
            // The position comes from the server record, not from a map object.
            coordinate = new Vector2(_userDic.getPosX(), _userDic.getPosY());

            if (_m_wIconSubWnd != null)
            {
                // The icon is the castle picture for the player's castle level, looked up in the
                // castle table. It is not a personal avatar.
                SLGGame.RefData.BuildingCastle refCastle = SLGGame.RefData.BuildingCastleTable.BuildingCastles(_userDic.getCastleLevel());
                _m_wIconSubWnd.setTexture(refCastle.Icon(0).Value.MainId, refCastle.Icon(0).Value.SubId); // 头像;
            }
        }
    }
}
