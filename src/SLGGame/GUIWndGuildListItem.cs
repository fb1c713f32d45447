/*
 * Shows one guild from a `GuildInfo` as a row in a guild list. Init wraps the flag view in a flag
 * sub-window and then calls the `_onBtnEventInit` hook. Show and hide call the register and
 * unregister hooks, which are empty here so that subclasses can bind buttons and messages.
 * `SetGuildInfo` always calls `Clear` first. As a result, every action button and the validity
 * period stay hidden unless other code turns them on afterwards.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildListItem : _ATALUGUIBasicGridItemWnd<GUIMonoGuildListItem>
    {
        public GUIWndGuildListItem(GUIMonoGuildListItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoFlag)
            {
                // The sub-window is built only when a flag view exists. `SetGuildInfo` hands the
                // guild's `flagInfo` to it.
                wndFlag = new GUIWndSubGuildFlag(wnd.monoFlag);
            }
            _onBtnEventInit();
        }

        protected override void _onShowWnd()
        {
            _onInitRegisterMsg();
        }

        protected override void _onHideWnd()
        {
            _onInitUnregisterMsg();
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        public void SetGuildInfo(GuildInfo _info)
        {
            // Clearing first means fields not set below, such as the buttons and validity period,
            // never keep a previous guild's values.
            Clear();
            wndFlag.SetGuildFlag(_info.flagInfo);
            // The tag comes in brackets straight before the name, so code ABC with name Wolves
            // shows "[ABC]Wolves".
            ALUGUICommon.setLabelTxt(wnd.txtGuildName, StringUtil.StringBuild("[", _info.guildCode, "]", _info.guildName));
            // Members show as current/max, with the cap read from `GuildLevelTable` for the
            // guild's level. For example, 23 members at a level whose `Member` is 50 shows
            // "23/50".
            ALUGUICommon.setLabelTxt(wnd.txtGuildMembers, StringUtil.StringBuild(_info.guildMember, "/", GuildLevelTable.GuildLevelsByKey(_info.guildLevel).Member));
            ALUGUICommon.setLabelTxt(wnd.txtGuildLanguage, SLGLanguageSqlite.instance.getLanguage(_info.guildLang));
            ALUGUICommon.setLabelTxt(wnd.txtGuildPower, _info.guildFightPower);
            ALUGUICommon.setLabelTxt(wnd.txtGuildOccupyCity, _info.occupyCity);
            // A null or empty external announcement falls back to the localized
            // `GuildNoAnnounceTips` text.
            ALUGUICommon.setLabelTxt(wnd.txtGuildAnnounce, !string.IsNullOrEmpty(_info.guildExternalAnnouce)?_info.guildExternalAnnouce:SLGLanguageSqlite.instance.GetLanguage("GuildNoAnnounceTips"));
            // The level shows as the localized `Level1` text followed directly by the number.
            ALUGUICommon.setLabelTxt(wnd.txtGuildLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _info.guildLevel));
        }

        void Clear()
        {
            ALUGUICommon.setLabelTxt(wnd.txtGuildName, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildLevel, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildMembers, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildPower, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildOccupyCity, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtGuildAnnounce, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.txtValidtyPeriod, string.Empty);
            ALUGUICommon.setGameObjDisable(wnd.txtValidtyPeriod.gameObject);
            ALUGUICommon.setGameObjDisable(wnd.btnApply);
            ALUGUICommon.setGameObjDisable(wnd.btnApplyed);
            ALUGUICommon.setGameObjDisable(wnd.btnCancelApp);
            ALUGUICommon.setGameObjDisable(wnd.btnJoin);
            ALUGUICommon.setGameObjDisable(wnd.btnAccept);
            ALUGUICommon.setGameObjDisable(wnd.btnReject);
        }

        /// <summary>
        /// Override hooks: button binding runs once at init, message registration on each show and
        /// unregistration on each hide.
        /// </summary>
        protected virtual void _onBtnEventInit()
        {
        }

        protected virtual void _onInitRegisterMsg() { }
        protected virtual void _onInitUnregisterMsg() { }
    }
}
