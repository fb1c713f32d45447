/*
 * Shows a detail window with a countdown for one buff type and a list of level rows filled by a
 * sub-container. Showing the window registers the buff-time and level-up handlers, reads the
 * remaining seconds from CharacterMgr and rebuilds the list, and hiding removes those handlers
 * along with the per-second timer handler. The countdown lives in _m_vRemainTime: RefreshDetail
 * and UpdateBuffTime set it from CharacterMgr, and ShowRemainTime lowers it by one per
 * TimerInSecond message until it reaches zero and then unsubscribes itself. The container is
 * created only if its mono exists, and each use of it checks for null.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndBattleShadowDetail : SLGBasicUIWnd<GUIWndBattleShadowDetail, GUIMonoBattleShadowDetail>
    {
        public GUIWndBattleShadowDetail() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            
        }

        protected override string _monoAssetPath { get { return GUIMonoBattleShadowDetail.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoBattleShadowDetail.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            // With no wnd, nothing is set up here: no container, no close handler, and
            // _m_vBuffType keeps its default value.
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.BattleShadowDetailContainerMono)
            {
                _m_wGUIWndBattleShadowDetailContainer = new GUIWndBattleShadowDetailContainer(wnd.BattleShadowDetailContainerMono);
            }

            // The one buff type this window follows; UpdateBuffTime ignores messages that carry
            // any other type.
            _m_vBuffType = 92;
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BUFF_TIME, UpdateBuffTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_LEVELUP, UpdatePlayerLv);
            RefreshDetail();
            RefreshContainer();
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BUFF_TIME, UpdateBuffTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_LEVELUP, UpdatePlayerLv);
            // The timer handler is removed here as well, because RefreshDetail or UpdateBuffTime
            // may have registered it while the window was shown.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
        }

        protected override void _onReset()
        {
            if (null != _m_wGUIWndBattleShadowDetailContainer)
            {
                _m_wGUIWndBattleShadowDetailContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wGUIWndBattleShadowDetailContainer)
            {
                _m_wGUIWndBattleShadowDetailContainer.discard();
            }

            // Cleared after discard so that _onReset and RefreshContainer skip the container from
            // then on.
            _m_wGUIWndBattleShadowDetailContainer = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void RefreshContainer()
        {
            if (null != _m_wGUIWndBattleShadowDetailContainer)
            {
                _m_wGUIWndBattleShadowDetailContainer.RefreshContainer();
            }
        }

        private void ShowRemainTime(object _objs)
        {
            // Each TimerInSecond message counts as one second: 125 becomes 124 and the label shows
            // 124 seconds in HMS form inside the "DurationCountdown" text, and at zero or below
            // the label is emptied.
            _m_vRemainTime--;
            ALUGUICommon.setLabelTxt(wnd.txtTime
                , _m_vRemainTime <= 0
                ? string.Empty
                : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
            if (_m_vRemainTime <= 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }

        private void UpdateBuffTime(object _objs)
        {
            int _vBuffType = ((SlgMsgInt)_objs).value;
            if (_m_vBuffType == _vBuffType)
            {
                // The old value decides whether to subscribe. If it was zero or less, the timer
                // handler had stopped itself or had never started, so it is registered again. If
                // the new time is also zero, the first tick drives it below zero and the handler
                // unregisters itself.
                int remainTime = _m_vRemainTime;
                _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
                ALUGUICommon.setLabelTxt(wnd.txtTime
                    , _m_vRemainTime <= 0
                    ? string.Empty
                    : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));
                if (remainTime <= 0)
                {
                    SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
                }
            }
        }

        private void UpdatePlayerLv(object _objs)
        {
            // A level-up message only rebuilds the container rows, so the highlighted row moves
            // with the level.
            RefreshContainer();
        }

        private void RefreshDetail()
        {
            _m_vRemainTime = Singleton<CharacterMgr>.instance.GetBuffTime(_m_vBuffType);
            ALUGUICommon.setLabelTxt(wnd.txtTime
                , _m_vRemainTime <= 0
                ? string.Empty
                : SLGLanguageSqlite.instance.getLanguage("DurationCountdown", TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime)));

            // The countdown runs only while the window is shown: _onHideWnd stops it, and a show
            // starts it again here.
            if (_m_vRemainTime > 0)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            }
        }
    }
}
