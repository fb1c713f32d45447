/*
 * Shows a popup on the ADDITION layer with either another player's profile or a guild's public
 * details. OpenWindow records the mode and id, registers reply handlers and sends a request to the
 * server. Each handler ignores replies whose id does not match, stores the data, and then either
 * shows the window or redraws it if it is already open. RefreshInfo draws only from the stored
 * data, and the send button mails the guild's president.
 */
using GarvaFen;
using GC2GS;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndLeaderBoardInfo : SLGBasicUIWnd<GUIWndLeaderBoardInfo, GUIMonoLeaderBoardInfo>
    {
        public GUIWndLeaderBoardInfo() : base(EALUIWndLayer.ADDITION){}
        
        protected override string _monoAssetPath { get{ return GUIMonoLeaderBoardInfo.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoLeaderBoardInfo.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// Both sub-widgets are shown once here, and RefreshInfo then only updates their content.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.imgPlayer)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgPlayer);
                _m_sIcon.showWnd();
            }
            
            if (null != wnd.monoFlag)
            {
                _m_wFlag = new GUIWndSubGuildFlag(wnd.monoFlag);
                _m_wFlag.showWnd();
            }
            
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSend, OnClickSend);
        }

        protected override void _onShowWnd()
        {
            RefreshInfo();
        }

        /// <summary>
        /// Unregistering the player-info handler stops late replies from reopening the window after
        /// it is closed.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
        }

        protected override void _onReset()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discardShowTexture();
            }
            
            if (_m_wFlag != null)
            {
                _m_wFlag.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discard();
                _m_sIcon = null;
            }
            
            if (_m_wFlag != null)
            {
                _m_wFlag.discard();
                _m_wFlag = null;
            }
        }

        private void OnRecvGetOtherBaseInfo(object _obj)
        {
            // Replies for other uids belong to other requests and are dropped.
            var _info = (PlayerBaseInfo) _obj;
            if (_m_vUid != _info.uid)
            {
                return;
            }
            
            _m_vPlayerBaseInfo = _info;
            if (IsShow)
            {
                _onShowWnd();
            }
            else
            {
                showWnd();
            }
        }

        private void OnRecvGetGuildInfo(object _obj)
        {
            // The guild reply can arrive either wrapped in a SlgMsgGuildCheckState or as a bare
            // GuildInfo. In guild mode, _m_vUid holds the guild id, so it is compared with
            // guildSid.
            var _info = _obj is SlgMsgGuildCheckState _state ? _state.info : (GuildInfo) _obj;
            if (_m_vUid != _info.guildSid)
            {
                return;
            }
            
            _m_vGuildInfo = _info;
            if (IsShow)
            {
                _onShowWnd();
            }
            else
            {
                showWnd();
            }
        }
        
        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        /// <summary>
        /// Does nothing until guild info has been received.
        /// </summary>
        private void OnClickSend(GameObject _go)
        {
            if (_m_vGuildInfo != null)
            {
                SLGBasicUIWnd<GUIWndEditMail, GUIMonoEditMail>.instance.OpenWindow(_m_vGuildInfo.presidentName, _m_vGuildInfo.presidentUid, 0);
            }
        }

        /// <summary>
        /// Toggles the player and guild sections by mode; if the matching data has not arrived yet,
        /// the labels keep whatever they last showed.
        /// </summary>
        private void RefreshInfo()
        {
            ALUGUICommon.setGameObjEnable(wnd.goPlayer, _m_vIsPlayer);
            ALUGUICommon.setGameObjEnable(wnd.goGuild, !_m_vIsPlayer);
            if (_m_vIsPlayer)
            {
                if (_m_vPlayerBaseInfo != null)
                {
                    if (_m_sIcon != null)
                    {
                        _m_sIcon.setTexture(_m_vPlayerBaseInfo.icon);
                    }

                    ALUGUICommon.setLabelTxt(wnd.txtPlayerName, TransitionUtil.GetNameWithGuildCode(_m_vPlayerBaseInfo.guildCode, _m_vPlayerBaseInfo.name));
                    ALUGUICommon.setLabelTxt(wnd.txtPlayerLv, _m_vPlayerBaseInfo.level);
                    ALUGUICommon.setLabelTxt(wnd.txtPlayerVipLv, StringUtil.StringBuild("Vip ", _m_vPlayerBaseInfo.vipLevel));
                    ALUGUICommon.setLabelTxt(wnd.txtPlayerPower, _m_vPlayerBaseInfo.power);

                    var _title = Singleton<PlayerTitleMgr>.instance.GetPlayerTitle(_m_vPlayerBaseInfo.uid);
                    // A title of -1 means the player has no title, so the same placeholder text
                    // key used for a missing guild is shown.
                    if (_title == -1)
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtPlayerTitle,
                            SLGLanguageSqlite.instance.GetLanguage("MilitaryRankAmountNot"));
                    }
                    else
                    {
                        var _rfTitle = RefData.GrandMapTitleTable.GrandMapTitles(_title);
                        ALUGUICommon.setLabelTxt(wnd.txtPlayerTitle,
                            SLGLanguageSqlite.instance.getLanguage(_rfTitle.NameKey));
                    }

                    if (_m_vPlayerBaseInfo.guildId == 0)
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtPlayerGuild,
                            SLGLanguageSqlite.instance.GetLanguage("MilitaryRankAmountNot"));
                    }
                    else
                    {
                        ALUGUICommon.setLabelTxt(wnd.txtPlayerGuild,
                            TransitionUtil.GetNameWithGuildCode(_m_vPlayerBaseInfo.guildCode, _m_vPlayerBaseInfo.guildName));
                    }
                }
            }
            else
            {
                if (_m_vGuildInfo != null)
                {
                    if (_m_wFlag != null)
                    {
                        _m_wFlag.SetGuildFlag(_m_vGuildInfo.flagInfo);
                    }

                    ALUGUICommon.setLabelTxt(wnd.txtGuildName, _m_vGuildInfo.guildName);
                    ALUGUICommon.setLabelTxt(wnd.txtGuildLeader, _m_vGuildInfo.presidentName);
                    ALUGUICommon.setLabelTxt(wnd.txtGuildCity, _m_vGuildInfo.occupyCity);
                    // Shows current members over the cap for the guild's level from
                    // GuildLevelTable; for example, 18 members at a level whose Member value is 30
                    // shows "18/30".
                    ALUGUICommon.setLabelTxt(wnd.txtGuildMember, 
                        StringUtil.StringBuild(_m_vGuildInfo.guildMember, "/",
                            SLGGame.RefData.GuildLevelTable.GuildLevelsByKey(_m_vGuildInfo.guildLevel).Member));
                    ALUGUICommon.setLabelTxt(wnd.txtGuildLv, _m_vGuildInfo.guildLevel);
                    ALUGUICommon.setLabelTxt(wnd.txtGuildModel,
                        Singleton<GuildMgr>.instance.GetGuildApplyModeStr(_m_vGuildInfo.applyMode));
                    ALUGUICommon.setLabelTxt(wnd.txtGuildAnnounce, _m_vGuildInfo.guildExternalAnnouce);
                }
            }
        }

        /// <summary>
        /// The window is not shown here; it opens only when the matching reply reaches one of the
        /// handlers registered below.
        /// </summary>
        public void OpenWindow(bool _isPlayer, long _uid)
        {
            _m_vIsPlayer = _isPlayer;
            _m_vUid = _uid;
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_CHECK_INFO, OnRecvGetGuildInfo);
            if (_m_vIsPlayer)
            {
                WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_006_GetOtherBaseInfo(_m_vUid));
            }
            else
            {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_069_GuildInfo(_m_vUid);
            }
        }
    }
}
