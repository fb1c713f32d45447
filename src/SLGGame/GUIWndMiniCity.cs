/*
 * Drives one clickable city marker on the mini map. RefreshCityInfo binds a WorldCityInfo and
 * fills in its name, level, ownership background, battle marker, guild tag and flag. Later
 * city-info messages for the same sid reload the city from WorldMapCityMgr and fill it in again.
 * Scale messages resize the marker inversely to the map zoom and choose what is visible in three
 * zoom bands, and villages show guild details only in the closest band. Clicking passes the bound
 * city to MiniWorldMapMgr.
 */
namespace SLGGame
{
    using GarvaFen;
    using DMProtoCsharp.Msg;
    using RefData;
    using UnityEngine;

    /// <summary>
    /// 小地图可交互城池子窗口
    /// </summary>
    public partial class GUIWndMiniCity : _ATALBasicUISubWnd<GUIMonoMiniCity>
    {
        //-------------------------------------------------------------
        public GUIWndMiniCity(GUIMonoMiniCity _wnd) : base(_wnd)
        { }

        protected override void _onWndInitDone()
        {
            // Without the view there is nothing to bind, so the icon wrapper and click handler are
            // both skipped.
            if (null == wnd)
	        {
                return;
	        }

            if (null != wnd.imgIcon)
            {
                // _m_wIcon stays null when the view has no icon image, which is why every later
                // use checks it for null.
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnCity, OnClickCity);
        }

        protected override void _onShowWnd()
        {
            // These listeners stay registered while the window is hidden, because only _onDiscard
            // removes them.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MINIMAP_SCALE, UpdateScale);
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != _m_wIcon)
            {
                // Reset frees the flag texture but keeps the wrapper, while _onDiscard destroys
                // the wrapper and clears the field.
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discard();
            }
            _m_wIcon = null;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, UpdateWorldCityInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MINIMAP_SCALE, UpdateScale);
        }

        /// <summary>
        /// 刷新城池信息
        /// </summary>
        private void UpdateWorldCityInfo(object _obj)
        {
            // The payload is a city sid. _m_vCityInfo must already have been bound by
            // RefreshCityInfo, because its sid is read here.
            int _sid = (int)_obj;
            if(_sid == _m_vCityInfo.sid)
            {
                // The city is fetched again from WorldCityDic by sid rather than taken from the
                // message.
                _m_vCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_sid];
                RefreshCityInfo(_m_vCityInfo);
            }
        }

        /// <summary>
        /// 缩放变更
        /// </summary>
        public void UpdateScale(object _obj)
        {
            // The event payload is ignored, and the current scale is read from MiniWorldMapMgr
            // instead.
            float _scale = MiniWorldMapMgr.instance.miniMapScale;
            // Inverse scaling keeps the marker's on-screen size steady: at map scale 2 the marker
            // is scaled to 0.5.
            ALUGUICommon.setUIObjScale(wnd.gameObject, 1.0f / _scale);

            //根据不同距离显示不同内容
            if (_scale < DmConstant.MiniMapLongScale)
            {
                // In the farthest band every marker is hidden, whatever its type.
                ALUGUICommon.setGameObjEnable(wnd.gameObject, false);
                return;
            }
            else if (_scale < DmConstant.MiniMapMiddleScale)
            {
                // In the middle band, non-village cities show without their name and villages are
                // hidden entirely. RefreshVillage(false) then only switches off their guild parts.
                ALUGUICommon.setGameObjEnable(wnd.gameObject, _m_vCityInfo.refData.CityType != EnumCityType.village);
                ALUGUICommon.setGameObjEnable(wnd.goExt, _m_vCityInfo.refData.CityType != EnumCityType.village);
                ALUGUICommon.setGameObjEnable(wnd.goName, false);
                RefreshVillage(false);
                return;
            }
            else
            {
                // In the closest band every marker is shown, names appear only for non-villages,
                // and villages get their guild tag and flag back.
                ALUGUICommon.setGameObjEnable(wnd.gameObject, true);
                ALUGUICommon.setGameObjEnable(wnd.goExt, true);
                ALUGUICommon.setGameObjEnable(wnd.goName, _m_vCityInfo.refData.CityType != EnumCityType.village);
                RefreshVillage(true);
                return;
            }
        }

        private void OnClickCity(GameObject _go)
        {
            MiniWorldMapMgr.instance.RefreshClickPos(_m_vCityInfo);
        }

        /// <summary>
        /// 刷新乡村详情显示
        /// </summary>
        private void RefreshVillage(bool _show)
        {
            // Non-village cities keep the guild display set by RefreshCityInfo, whatever the zoom.
            if (_m_vCityInfo.refData.CityType != EnumCityType.village)
            {
                return;
            }
            // A village with no owning guild (ownGuildId 0) keeps its guild background and flag
            // hidden, even when _show is true.
            ALUGUICommon.setGameObjEnable(wnd.goGuildBg, _m_vCityInfo.ownGuildId==0 ? false : _show);

            if (null != wnd.imgIcon)
            {
                ALUGUICommon.setGameObjEnable(wnd.imgIcon.transform.parent.gameObject, _m_vCityInfo.ownGuildId == 0 ? false : _show);
            }

            if ((_m_vCityInfo.ownGuildId != 0) && _show == true)
            {
                ALUGUICommon.setGameObjEnable(wnd.txtGuild, true);
                ALUGUICommon.setLabelTxt(wnd.txtGuild, StringUtil.StringBuild("[", _m_vCityInfo.guildCode, "]"));
                if (null != _m_wIcon)
                {
                    TransitionUtil.SetGuildFlagIcon(_m_vCityInfo.flagInfo, _m_wIcon);
                    _m_wIcon.showWnd();
                }
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.txtGuild, false);
                if (null != _m_wIcon)
                {
                    _m_wIcon.hideWnd();
                }
            }
        }

        public void RefreshCityInfo(WorldCityInfo _city)
        {
            // The city is stored first, because UpdateScale, RefreshVillage, OnClickCity and
            // UpdateWorldCityInfo all read _m_vCityInfo.
            _m_vCityInfo = _city;
            ALUGUICommon.setLabelTxt(wnd.lblName, SLGLanguageSqlite.instance.getLanguage(_city.refData.Name));
            ALUGUICommon.setLabelTxt(wnd.lblLv, _city.level.ToString());
            // Here the plain and guild backgrounds exclude each other, chosen by whether
            // ownGuildId is 0.
            ALUGUICommon.setGameObjEnable(wnd.goBg, _city.ownGuildId == 0);
            ALUGUICommon.setGameObjEnable(wnd.goGuildBg, _city.ownGuildId != 0);
            ALUGUICommon.setGameObjEnable(wnd.goBattle, _city.state == WorldCityState.Battle);

            // The guild tag and flag are set by ownership alone, with no village or zoom check;
            // RefreshVillage applies the zoom rule for villages when UpdateScale runs.
            if (_city.ownGuildId != 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.txtGuild, true);
                ALUGUICommon.setLabelTxt(wnd.txtGuild, StringUtil.StringBuild("[", _city.guildCode, "]"));
                if (null != _m_wIcon)
                {
                    TransitionUtil.SetGuildFlagIcon(_city.flagInfo, _m_wIcon);
                    _m_wIcon.showWnd();
                }
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.txtGuild, false);
                if (null != _m_wIcon)
                {
                    _m_wIcon.hideWnd();
                }
            }
        }
    }
}
