/*
 * Pop-up for choosing a guild language from a grid of GeneralTable.Instance.GuildLanguageCount
 * entries. On init it builds and shows the grid, starts the selection at index 0 and clears the
 * chosen key; SetLanguage stores the key to use. On confirm, a president sends the key to the
 * server as a guild language update. Anyone else broadcasts it as UPDATE_CREATE_GUILD_LANG for
 * local listeners. The window closes in both cases.
 */
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelection : SLGBasicUIWnd<GUIWndGuildLanguageSelection, GUIMonoGuildLanguageSelection>
    {
        public GUIWndGuildLanguageSelection() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildLanguageSelection.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildLanguageSelection.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            // Without the window object nothing can be wired, so init stops before building the
            // grid or the buttons.
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.GuildLanguageSelectionGridMono)
            {
                _m_wGUIWndGuildLanguageSelectionGrid = new GUIWndGuildLanguageSelectionGrid(wnd.GuildLanguageSelectionGridMono);
                // isClear must be false, or the grid's row refresh returns without filling
                // anything.
                _m_wGUIWndGuildLanguageSelectionGrid.isClear = false;
                _m_wGUIWndGuildLanguageSelectionGrid.showWnd();

                // The grid reads curSelectIndex to decide which row to mark, so it is set before
                // the item count is given.
                curSelectIndex = 0;
                _m_wGUIWndGuildLanguageSelectionGrid.setItemCount(GeneralTable.Instance.GuildLanguageCount);
            }

            // Stays empty until SetLanguage is called.
            _m_wSelectLanguageKey = string.Empty;

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickBtnSure);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            // Resetting the grid sets its isClear flag, after which its rows are no longer filled.
            if (_m_wGUIWndGuildLanguageSelectionGrid != null)
            {
                _m_wGUIWndGuildLanguageSelectionGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndGuildLanguageSelectionGrid != null)
            {
                _m_wGUIWndGuildLanguageSelectionGrid.resetWnd();
            }
            // The reference is dropped so the discarded grid is not used again.
            _m_wGUIWndGuildLanguageSelectionGrid = null;
        }

        private void OnClickBtnClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        private void OnClickBtnSure(UnityEngine.GameObject _go)
        {
            // Only a president changes the guild's language on the server. Anyone else's choice
            // goes out as a message to listeners of UPDATE_CREATE_GUILD_LANG.
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_026_GuildLangUpdate(_m_wSelectLanguageKey);
            }
            else
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CREATE_GUILD_LANG, _m_wSelectLanguageKey);
            }
            
            hideWnd();
        }

        public void SetLanguage(string _language)
        {
            _m_wSelectLanguageKey = _language;
        }
    }
}
