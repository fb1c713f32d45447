/*
 * Shows the title icon of either a player or a guild, chosen by a sid, with a tip panel that a tap
 * on the title button opens and closes. SetPointInfo sets the shared state (isPlayer, playerSid,
 * preTip) and fills the sprite and both labels from the title table. While the window is shown,
 * three messages re-read the title for the stored sid. UpdateKing calls both handlers, but each
 * returns early unless the mode matches. Reset releases only the sprite's texture, while discard
 * releases the sprite wrapper and the no-close list.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;


namespace SLGGame
{
    public partial class GUIWndSubTitleIcon : GarvaFen._ATALBasicUISubWnd<GUIMonoSubTitleIcon>
    {
        public GUIWndSubTitleIcon(GUIMonoSubTitleIcon _wnd) : base(_wnd){}
        protected override void _onWndInitDone()
        {
            if(null == wnd){
                return;
            }
            // preTip starts empty, so labels built before SetPointInfo has found a title have no
            // prefix.
            preTip = string.Empty;
            if(null != wnd.imgTitle){
                // The sprite wrapper exists only when the prefab has an image, and every later
                // icon and label update sits inside a null check on it, so without an image the
                // labels are never filled.
                _m_vTitle = new WCGGuiWndSprite(wnd.imgTitle);
            }
            // Holds objects passed to the raycaster setup with the tip; it is filled on the first
            // open only.
            _m_vNoCloseList = new List<GameObject>();
            ALUGUICommon.combineBtnClick(wnd.btnTitle, OnClickTitle);
        }

        protected override void _onShowWnd()
        {
            // Handlers run only between show and hide, so any message added here needs a matching
            // UnregisterMsg below.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_TITLE, UpdatePlayerTitle);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_TITLE, UpdateGuildTitle);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_TITLE, UpdatePlayerTitle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_TITLE, UpdateGuildTitle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);
        }

        protected override void _onReset()
        {
            if(_m_vTitle != null){
                // Only the texture is dropped, so the wrapper can take a new setTexture after
                // reset; discard removes the wrapper itself.
                _m_vTitle.discardTexture();
            }
            if(_m_vNoCloseList != null){
                _m_vNoCloseList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if(_m_vTitle != null){
                _m_vTitle.discard();
                _m_vTitle = null;
            }
            if(_m_vNoCloseList != null){
                _m_vNoCloseList.Clear();
                _m_vNoCloseList = null;
            }
        }

        //-----------------------------------------------

        private void OnClickTitle(GameObject _go)
        {
            if(null == wnd || null == wnd.goTip || null == wnd.imgTitle){
                return;
            }
            // Each tap toggles the tip: an open tip is closed and its raycaster setup removed, a
            // closed one is opened.
            if(wnd.goTip.activeSelf){
                ALUGUICommon.setGameObjDisable(wnd.goTip);
                DelSLGGraphicRaycaster();
            }else{
                ALUGUICommon.setGameObjEnable(wnd.goTip, true);
                // The button's target graphic object is added once, so repeated opens reuse the
                // same entry instead of adding duplicates; this needs _go to carry a Button with a
                // targetGraphic.
                if(_m_vNoCloseList.Count == 0){
                    _m_vNoCloseList.Add(_go.GetComponent<UnityEngine.UI.Button>().targetGraphic.gameObject);
                }
                // Undone by DelSLGGraphicRaycaster when the tip is next closed.
                SetSLGGraphicRaycaster(_m_vNoCloseList, wnd.goTip);
                // Inside the world map, the main window's world-map menu is reset to None when the
                // tip opens.
                if(Singleton<WorldMapMgr>.instance.isEnter){
                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero, WorldMapMenuResType.None);
                }
            }
        }

        public void SetPointInfo(long _sid, bool _isPlayer)
        {
            playerSid = _sid;
            isPlayer = _isPlayer;
            // A title id of -1 means no title for this sid.
            int titleId = isPlayer ? Singleton<PlayerTitleMgr>.instance.GetPlayerTitle(playerSid) : Singleton<PlayerTitleMgr>.instance.GetGuildTitle(playerSid);
            // Retargeting always starts with the tip closed.
            ALUGUICommon.setGameObjEnable(wnd.goTip, false);
            // With no title the whole widget is disabled. For example, GetGuildTitle returning -1
            // disables the gameObject and hides the sprite.
            ALUGUICommon.setGameObjEnable(wnd.gameObject, titleId != -1);
            if(_m_vTitle != null){
                if(titleId == -1){
                    _m_vTitle.hideWnd();
                }else{
                    GrandMapTitle titleData = GrandMapTitleTable.GrandMapTitlesByKey(titleId);
                    // Only the first icon entry of the title row is used.
                    _m_vTitle.setTexture(titleData.Icon(0).Value.MainId, titleData.Icon(0).Value.SubId);
                    _m_vTitle.showWnd();
                    // preTip is kept for the update handlers, which reuse it instead of choosing
                    // it again.
                    preTip = isPlayer ? SLGLanguageSqlite.instance.GetLanguage("Win_King_03_Tips") : SLGLanguageSqlite.instance.GetLanguage("Win_King_04_Tips");
                    ALUGUICommon.setLabelTxt(wnd.txtTitle, StringUtil.StringBuild(preTip, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey)));
                    ALUGUICommon.setLabelTxt(wnd.txtSingleTitle, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey));
                }
            }
        }
        //_isPlayer=true个人头衔 _isPlayer=false军团头衔
        public void SetPointInfo(bool _isPlayer)
        {
            // Clears the sid to 0 and hides everything; later messages for this mode then query
            // sid 0.
            playerSid = 0;
            isPlayer = _isPlayer;
            ALUGUICommon.setGameObjEnable(wnd.goTip, false);
            ALUGUICommon.setGameObjEnable(wnd.gameObject, false);
            if(_m_vTitle != null){
                _m_vTitle.hideWnd();
            }
        }
        //-----------------------------------------------

        private void UpdatePlayerTitle(object _obj){
            // Acts only in player mode; UpdateGuildTitle is the guild-mode mirror.
            if(null == wnd.goTip || !isPlayer){
                return;
            }
            int titleId = Singleton<PlayerTitleMgr>.instance.GetPlayerTitle(playerSid);
            // The tip can only stay open or close here, never open. It stays open only if it was
            // already open and a title still exists.
            ALUGUICommon.setGameObjEnable(wnd.goTip, wnd.goTip.activeSelf && titleId != -1);
            // Unlike SetPointInfo, which toggles the whole gameObject, this toggles just the
            // button.
            ALUGUICommon.setGameObjEnable(wnd.btnTitle, titleId != -1);
            if(_m_vTitle != null){
                if(titleId == -1){
                    _m_vTitle.hideWnd();
                }else{
                    GrandMapTitle titleData = GrandMapTitleTable.GrandMapTitlesByKey(titleId);
                    _m_vTitle.setTexture(titleData.Icon(0).Value.MainId, titleData.Icon(0).Value.SubId);
                    _m_vTitle.showWnd();
                    // Uses preTip from the last SetPointInfo call that found a title, or the empty
                    // start value if none did.
                    ALUGUICommon.setLabelTxt(wnd.txtTitle, StringUtil.StringBuild(preTip, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey)));
                    ALUGUICommon.setLabelTxt(wnd.txtSingleTitle, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey));
                }
            }
        }

        private void UpdateGuildTitle(object _obj){
            // Returns in player mode, so only one of the two handlers can act for a given state.
            if(null == wnd.goTip || isPlayer){
                return;
            }
            int titleId = Singleton<PlayerTitleMgr>.instance.GetGuildTitle(playerSid);
            ALUGUICommon.setGameObjEnable(wnd.goTip, wnd.goTip.activeSelf && titleId != -1);
            ALUGUICommon.setGameObjEnable(wnd.btnTitle, titleId != -1);
            if(_m_vTitle != null){
                if(titleId == -1){
                    _m_vTitle.hideWnd();
                }else{
                    GrandMapTitle titleData = GrandMapTitleTable.GrandMapTitlesByKey(titleId);
                    _m_vTitle.setTexture(titleData.Icon(0).Value.MainId, titleData.Icon(0).Value.SubId);
                    _m_vTitle.showWnd();
                    ALUGUICommon.setLabelTxt(wnd.txtTitle, StringUtil.StringBuild(preTip, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey)));
                    ALUGUICommon.setLabelTxt(wnd.txtSingleTitle, SLGLanguageSqlite.instance.GetLanguage(titleData.NameKey));
                }
            }
        }

        private void UpdateKing(object _obj)
        {
            // Because of the mode checks, at most one of these calls changes anything.
            UpdatePlayerTitle(null);
            UpdateGuildTitle(null);
        }
    }
}
