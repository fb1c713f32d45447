/*
 * Fills one row of a mini war report from a WorldCityRecordInfo: the acting guild's flag icon, a
 * localized sentence describing the operation on a city, and the record's time. The icon wrapper
 * is created once the view is initialized, its texture is released on reset, and the wrapper is
 * discarded on discard. RefreshInfo uses the wrapper only if it exists. City names come from the
 * world map city manager, looked up by the record's city id.
 */
using GC2GS.p005_WorldCityOp;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndSubMiniReport : GarvaFen._ATALBasicUISubWnd<GUIMonoSubMiniReport>
    {
        //------------------------------ ctor & dtor ------------------------------
        public GUIWndSubMiniReport(GUIMonoSubMiniReport _wnd)
            : base(_wnd) { }

        //------------------------------ callback ------------------------------
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            if (null != wnd.imgIcon)
            {
                // The wrapper is created only when the view has an icon image, so later code
                // checks for null rather than assuming it exists.
                _m_vIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            if (_m_vIcon != null)
            {
                // Reset frees only the texture and keeps the wrapper for reuse. Discard tears the
                // wrapper down and clears the reference.
                _m_vIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vIcon != null)
            {
                _m_vIcon.discard();
                _m_vIcon = null;
            }
        }

        public void RefreshInfo(WorldCityRecordInfo _info)
        {
            if (_info == null)
                return;

            if (_m_vIcon != null)
            {
                // A null or empty flag hides the icon instead of loading one.
                if (string.IsNullOrEmpty(_info.getOpGuildFlag()))
                {
                    _m_vIcon.hideWnd();
                }
                else
                {
                    TransitionUtil.SetGuildFlagIcon(_info.getOpGuildFlag(), _m_vIcon);
                    _m_vIcon.showWnd();
                }
            }

            // An unknown city id logs an error and clears the info text instead of throwing from
            // the indexer below.
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_info.getCityId()))
            {
                WorldCityInfo cityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_info.getCityId()];
                string infoStr = string.Empty;
                // The guild code is bracketed before it is passed as the first template argument;
                // for example, a code ABC becomes "[ABC]".
                string guildStr = StringUtil.StringBuild("[", _info.getOpGuildCode(),"]");
                string cityName = SLGLanguageSqlite.instance.GetLanguage(cityInfo.refData.Name);
                // Op types 1 to 4 select the templates Warreport_1 to Warreport_4. Any other value
                // leaves infoStr empty, so the label is cleared.
                if (_info.getOpType() == 1)
                {
                    //atk
                    infoStr = SLGLanguageSqlite.instance.getLanguage("Warreport_1", guildStr, _info.getCityLevel(), cityName);
                }
                else if (_info.getOpType() == 2)
                {
                    //occ
                    infoStr = SLGLanguageSqlite.instance.getLanguage("Warreport_2", guildStr, _info.getCityLevel(), cityName);
                }
                else if (_info.getOpType() == 3)
                {
                    //recover
                    infoStr = SLGLanguageSqlite.instance.getLanguage("Warreport_3", guildStr,
                        StringUtil.StringBuild("[",_info.getOpInfo(), "]"), _info.getCityLevel(), cityName);
                }
                else if (_info.getOpType() == 4)
                {
                    //snatch
                    infoStr = SLGLanguageSqlite.instance.getLanguage("Warreport_4", guildStr, _info.getCityLevel() - 1, cityName, _info.getCityLevel());
                }
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtInfo, infoStr);
            }
            else
            {
                UnityEngine.Debug.LogError(StringUtil.StringBuild("服务端下发了错误的城市ID: ", _info.getCityId()));
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtInfo, string.Empty);
            }
            // The time label is written whether or not the city id was found, with the seconds
            // value cast to int first.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.GetMiniReportTime((int)_info.getTimeSecs()));
        }
    }
}
