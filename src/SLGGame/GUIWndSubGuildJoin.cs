/*
 * Drives a guild-search sub-window. It wires the search and language buttons and sends a
 * guild-list request built from the name input and the chosen language key. When the reply
 * arrives, it fills a child grid. Replies come through the GUILD_UPDATE_JOIN message, whose
 * boolean payload picks between appending to and replacing the grid contents. The language picker
 * reports its choice through UPDATE_CREATE_GUILD_LANG. Both handlers are registered on show and
 * removed on hide, so list and language updates are handled only while the window is visible.
 */
using UnityEngine;
using System.Collections.Generic;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndSubGuildJoin : _ATALBasicUISubWnd<GUIMonoSubGuildJoin>
    {
        public string InputSearchName { get { return wnd.inputName.text; } }
        /// <summary>
        /// The key starts empty, so until a language is picked, searches send "GuildLanguage_0".
        /// After a selection, the stored key is sent as it is.
        /// </summary>
        public string InputSearchLang { get { return guildLangKey == string.Empty ? "GuildLanguage_0" : guildLangKey; } }
        public GUIWndSubGuildJoin( GUIMonoSubGuildJoin _wnd ) : base( _wnd )
        {
            guildLangKey = string.Empty;
        }

        protected override void _onWndInitDone()
        {
            if ( null == wnd )
            {
                return;
            }

            // The grid wrapper exists only if the prefab supplies a grid. Every later grid call
            // checks for null, so the window still works without one.
            if ( null != wnd.monoJoinGrid )
            {
                wndJoinGrid = new GUIWndGuildJoinGrid( wnd.monoJoinGrid );
            }

            ALUGUICommon.combineBtnClick( wnd.btnSearch, OnClickSearch );
            ALUGUICommon.combineBtnClick( wnd.btnInputLang, OnClickLang );
        }

        protected override void _onShowWnd()
        {
            if ( wndJoinGrid != null )
            {
                wndJoinGrid.showWnd();
            }

            // These registrations are paired with the unregistrations in _onHideWnd, so showing
            // the window again does not stack duplicate handlers as long as each show is followed
            // by a hide.
            SlgMsgSend.RegisterMsg( SlgMsgType.GUILD_UPDATE_JOIN , _onUpdateJoin );
            SlgMsgSend.RegisterMsg( SlgMsgType.UPDATE_CREATE_GUILD_LANG , _onUpdateGuildLang );
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg( SlgMsgType.GUILD_UPDATE_JOIN , _onUpdateJoin );
            SlgMsgSend.UnregisterMsg( SlgMsgType.UPDATE_CREATE_GUILD_LANG , _onUpdateGuildLang );
        }

        protected override void _onReset()
        {
            if ( wndJoinGrid != null )
            {
                wndJoinGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if ( wndJoinGrid != null )
            {
                wndJoinGrid.discard();
            }
        }

        public void OpenWnd()
        {
            // Sends the request with the current name text and language before showing. The grid
            // is filled later, when the reply message reaches _onUpdateJoin.
            Singleton<GuildMgr>.instance.Send_GCWriter_010_002_GuildList( 0 , InputSearchName , InputSearchLang , false );
            showWnd();
        }

        /// <summary>
        /// 重新设置列表
        /// </summary>
        private void RereshItemList( List<GuildApplyInfo> _list )
        {
            if ( wndJoinGrid != null )
            {
                wndJoinGrid.setItemsList( _list );
            }
        }


        /// <summary>
        /// 更新列表
        /// </summary>
        private void UpdateItemList( List<GuildApplyInfo> _list )
        {
            if ( wndJoinGrid != null )
            {
                wndJoinGrid.setAppendItemList( _list );
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void OnClickSearch( GameObject _go )
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_002_GuildList( 0 , InputSearchName , InputSearchLang , false );
        }

        /// <summary>
        /// 语言选择
        /// </summary>
        private void OnClickLang( GameObject _go )
        {
            SLGBasicUIWnd<GUIWndGuildLanguageSelection , GUIMonoGuildLanguageSelection>.instance.showWnd();
        }

        /// <summary>
        /// 刷新列表回调
        /// </summary>
        private void _onUpdateJoin( object _objs )
        {
            // The payload must be a SlgMsgBool. True appends the manager's guildJoinList to the
            // existing grid items, and false replaces the grid contents with it.
            bool isAppend = ( ( SlgMsgBool )_objs ).value;
            if ( isAppend )
            {
                UpdateItemList( Singleton<GuildMgr>.instance.guildJoinList );
            }
            else
            {
                RereshItemList( Singleton<GuildMgr>.instance.guildJoinList );
            }
        }

        /// <summary>
        /// 选择语种回调
        /// </summary>
        /// <param name="_objs"></param>
        private void _onUpdateGuildLang( object _objs )
        {
            // Stores the key so the next search sends it. The language field shows the localized
            // text for the key rather than the key itself.
            guildLangKey = (string)_objs;
            
            ALUGUICommon.setLabelTxt( wnd.inputLang , SLGLanguageSqlite.instance.GetLanguage( guildLangKey ) );
        }
    }
}
