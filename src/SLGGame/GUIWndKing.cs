/*
 * Shows the server king panel with the world-rank city's state and countdown, the current king's
 * icon, name and guild, and buttons that open the announcement, personal-title and guild-title
 * windows. On show it requests king info for the player's server, fills both sections through
 * RefreshWnd, subscribes to city-state and king-update messages and swaps the background music.
 * Hiding unsubscribes and restores the previous music. The icon wrapper _m_vIcon is shared by
 * RefreshKing, _onReset and _onDiscard and may stay null. Each method first checks its static
 * DelegateBridge; when one is set, the call goes to it and the method's own body is skipped.
 */
using XLua;

namespace SLGGame
{
    public partial class GUIWndKing : SLGBasicUIWnd<GUIWndKing, GUIMonoKing>
    {
        /// <summary>
        /// Each static DelegateBridge pairs with one method below, and a non-null value replaces
        /// that method's body.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__onWndInitDone;
        private static DelegateBridge __Hotfix0__onShowWnd;
        private static DelegateBridge __Hotfix0__onHideWnd;
        private static DelegateBridge __Hotfix0__onReset;
        private static DelegateBridge __Hotfix0__onDiscard;
        private static DelegateBridge __Hotfix0_OnClickClose;
        private static DelegateBridge __Hotfix0_OnClickAnnounce;
        private static DelegateBridge __Hotfix0_OnClickPersonalTitle;
        private static DelegateBridge __Hotfix0_OnClickGuildTitle;
        private static DelegateBridge __Hotfix0_UpdateRemainTime;
        private static DelegateBridge __Hotfix0_UpdateState;
        private static DelegateBridge __Hotfix0_UpdateKing;
        private static DelegateBridge __Hotfix0_RefreshCityState;
        private static DelegateBridge __Hotfix0_RefreshKing;
        private static DelegateBridge __Hotfix0_RefreshWnd;
        public GUIWndKing() : base(GarvaFen.EALUIWndLayer.NORMAL) { _c__Hotfix0_ctor?.__Gen_Delegate_Imp6(this); }

        protected override string _monoAssetPath { get { return GUIMonoKing.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoKing.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            var __gen_delegate = __Hotfix0__onWndInitDone;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null == wnd)
                return;

            // The icon wrapper is created only when the prefab has an image, which is why every
            // later use of _m_vIcon tests for null.
            if (null != wnd.imgIcon) _m_vIcon = new WCGGuiWndSprite(wnd.imgIcon);

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnAnnounce, OnClickAnnounce);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnPersonalTitle, OnClickPersonalTitle);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGuildTitle, OnClickGuildTitle);
        }

        protected override void _onShowWnd()
        {
            var __gen_delegate = __Hotfix0__onShowWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
            // The request goes out before RefreshWnd, so the first fill uses whatever king data
            // PlayerTitleMgr already holds. A later UPDATE_SERVER_KING message, subscribed below,
            // redraws the king section.
            Singleton<PlayerTitleMgr>.instance.ReqKingInfo(Singleton<CharacterMgr>.instance.ServerId);
            RefreshWnd();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateState);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);

            //背景音乐
            Singleton<PlayAudioMgr>.instance.stopBackgroundMusic(true);
            // The music change is deferred through a mono task with a delay argument of 5.1. The
            // IsShow check keeps it from starting music if the window was hidden before the task
            // ran, which would otherwise override the music restored in _onHideWnd.
            GarvaFen.ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
                if (IsShow)
                {
                    Singleton<PlayAudioMgr>.instance.playBackgroundMusic(10007);
                }
            }), 5.1f);
        }

        protected override void _onHideWnd()
        {
            var __gen_delegate = __Hotfix0__onHideWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
            // These unregister the same handlers that _onShowWnd registered, so a hidden window no
            // longer redraws on these messages.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, UpdateState);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SERVER_KING, UpdateKing);

            Singleton<PlayAudioMgr>.instance.playOldBackgroundMusic();
        }

        protected override void _onReset()
        {
            var __gen_delegate = __Hotfix0__onReset;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
            // Reset only drops the texture and keeps the wrapper for reuse. _onDiscard releases
            // the wrapper and nulls the field.
            if (null != _m_vIcon) _m_vIcon.discardTexture();
        }

        protected override void _onDiscard()
        {
            var __gen_delegate = __Hotfix0__onDiscard;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
            if (null != _m_vIcon)
            {
                _m_vIcon.discard();
                _m_vIcon = null;
            }
        }

        void OnClickClose(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickClose;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            hideWnd();
        }

        void OnClickAnnounce(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickAnnounce;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            SLGBasicUIWnd<GUIWndKingdomAnnouncement, GUIMonoKingdomAnnouncement>.instance.showWnd(null);
        }

        void OnClickPersonalTitle(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickPersonalTitle;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            SLGBasicUIWnd<GUIWndKingdomPersonalTitle, GUIMonoKingdomPersonalTitle>.instance.showWnd(null);
        }

        void OnClickGuildTitle(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickGuildTitle;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            SLGBasicUIWnd<GUIWndKingdomGuildTitle, GUIMonoKingdomGuildTitle>.instance.showWnd(null);
        }

        void UpdateRemainTime(object _obj)
        {
            var __gen_delegate = __Hotfix0_UpdateRemainTime;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _obj); return; }

            // The value counts down by one per TimerInSecond message, and the handler unsubscribes
            // itself once the value drops below zero. Example: starting from 2, the label shows 1,
            // then 0, and the third message makes it -1, unregisters the handler and leaves 0 on
            // screen.
            _m_vRemainTime--;
            if (_m_vRemainTime < 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, UpdateRemainTime);
                return;
            }
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemainTime, _m_vRemainTime);
        }

        void UpdateState(object _obj)
        {
            var __gen_delegate = __Hotfix0_UpdateState;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _obj); return; }

            var _msg = (SlgMsgInt)_obj;
            // Only a change to the OCCUPY state triggers a redraw; any other state value is
            // ignored here.
            if (_msg.value == (int)EWorldCityState.OCCUPY)
            {
                RefreshCityState();
            }
        }

        void UpdateKing(object _obj)
        {
            var __gen_delegate = __Hotfix0_UpdateKing;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _obj); return; }

            RefreshKing();
        }

        void RefreshCityState()
        {
            var __gen_delegate = __Hotfix0_RefreshCityState;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // The indexer needs an entry for WORLDRANK_CITY in WorldCityDic, otherwise it throws
            // KeyNotFoundException.
            var _city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[(int)EWorldCityType.WORLDRANK_CITY];
            var _stateStr = Singleton<WorldMapCityMgr>.instance.GetStateString(_city.state);
            // The countdown block is visible only when the city state maps to a non-empty string
            // key. The same key is looked up as localized text for the state label.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goRemainTime, !string.IsNullOrEmpty(_stateStr));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityState, SLGLanguageSqlite.instance.GetLanguage(_stateStr));

            _m_vRemainTime = _city.GetRemainTime();
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRemainTime, _m_vRemainTime);

            // The per-second countdown is subscribed only while time remains. With 0 or less, the
            // label just shows that value and no timer runs.
            if (_m_vRemainTime > 0)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, UpdateRemainTime);
            }
        }

        void RefreshKing()
        {
            var __gen_delegate = __Hotfix0_RefreshKing;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            var _info = Singleton<PlayerTitleMgr>.instance.PlayerKing;
            // With no king info, the icon is hidden, the name and guild labels are cleared and the
            // no-king block replaces the player block.
            var _has = _info != null;
            if (_has)
            {
                if (_m_vIcon != null)
                {
                    _m_vIcon.setTexture(_info.icon);
                    _m_vIcon.showWnd();
                }

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, _info.name);
                // A guildId of 0 leaves the guild label empty. Otherwise, guildCode "ABC" and
                // guildName "Lions" give "[ABC] Lions".
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuild, _info.guildId == 0 ?
                    string.Empty :
                    StringUtil.StringBuild("[", _info.guildCode, "] ", _info.guildName));
            }
            else
            {
                if (null != _m_vIcon)
                {
                    _m_vIcon.hideWnd();
                }

                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, string.Empty);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuild, string.Empty);
            }

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goPlayerInfo, _has);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goNoking, !_has);
        }

        void RefreshWnd()
        {
            var __gen_delegate = __Hotfix0_RefreshWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // This redraws both sections and is called on show, while each message handler redraws
            // only its own section.
            RefreshCityState();
            RefreshKing();
        }
    }
}
