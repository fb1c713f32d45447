/*
 * Shows one guild in the select grid: flag, code, name, level, fight power, members, occupied
 * cities and language. RefreshItem stores the guild's sid, which both buttons use. View opens the
 * guild info window for that id, and select sends ReqGuildTitle pairing it with
 * PlayerTitleMgr.selectTitleID, set earlier by a title row's add button.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitleSelectItem : _ATALUGUIBasicGridItemWnd<GUIMonoKingdomGuildTitleSelectItem>
    {
        public GUIWndKingdomGuildTitleSelectItem(GUIMonoKingdomGuildTitleSelectItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoGulidFlag) {
                _m_wFlag = new GUIWndSubGuildFlag(wnd.monoGulidFlag);
                // The flag is shown once at init; RefreshItem only changes its content.
                _m_wFlag.showWnd();
            }
            ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickSelect);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            if (null != _m_wFlag) {
                _m_wFlag.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wFlag) {
                _m_wFlag.discard();
                _m_wFlag = null;
            }
        }

        void OnClickView(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenByProtol(_m_vGuildID);
        }

        void OnClickSelect(GameObject _go)
        {
            // The king check runs at click time, so a player who lost the throne after the list
            // opened gets the tip and the king window instead of a request.
            if (PlayerTitleMgr.instance.IsPlayerKing()) {
                PlayerTitleMgr.instance.ReqGuildTitle(_m_vGuildID, PlayerTitleMgr.instance.selectTitleID);
            }else {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("KingSetTitle_2"));
                SLGBasicUIWnd<GUIWndKing, GUIMonoKing>.instance.showWnd();
            }
        }

        public void RefreshItem(GuildInfo _info)
        {
            // Stored here because the click handlers read it later, after the row may have been
            // refreshed with another guild.
            _m_vGuildID = _info.guildSid;
            if (null != _m_wFlag) {
                _m_wFlag.SetGuildFlag(_info.flagInfo);
            }
            ALUGUICommon.setLabelTxt(wnd.txtGuildCode, _info.guildCode);
            ALUGUICommon.setLabelTxt(wnd.txtGuildName, _info.guildName);
            // The level goes through the language key Level as a format argument, not shown raw.
            ALUGUICommon.setLabelTxt(wnd.txtLevel, SLGLanguageSqlite.instance.getLanguage("Level", _info.guildLevel));
            // The rank label shows the guild's fight power.
            ALUGUICommon.setLabelTxt(wnd.txtRank, _info.guildFightPower);
            ALUGUICommon.setLabelTxt(wnd.txtMember, _info.guildMember);
            ALUGUICommon.setLabelTxt(wnd.txtOccupy, _info.occupyCity);
            ALUGUICommon.setLabelTxt(wnd.txtLang, SLGLanguageSqlite.instance.GetLanguage(_info.guildLang));
        }
    }
}
