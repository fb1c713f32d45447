/*
 * Fills one invasion row and runs its per-second countdown. RefreshItem stores the entry, writes
 * the icon, level, name and coordinates, and shows either the invade parts or the spied-on parts.
 * It then computes the starting remaining time and slider and subscribes RefreshRemainTime to the
 * TimerInSecond message. That handler is removed when the window hides or when the countdown runs
 * out. The three buttons close the invade window and move the world map to the start, the end, or
 * the marching fleet's estimated current position.
 */
using System;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
    /// <summary>
    /// GUIWndInvadeItem
    /// </summary>
    public partial class GUIWndInvadeItem : _ATALUGUIBasicGridItemWnd<GUIMonoInvadeItem>
    {

        #region 界面创建

        public GUIWndInvadeItem(GUIMonoInvadeItem _wnd)
            : base(_wnd)
        {
        }

        /// <summary>
        /// The icon wrapper is created only when the prefab has an image, which is why every later
        /// icon call checks it for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (wnd.imgIcon != null)
            {
                _m_sIcon = new WCGGuiWndSprite(wnd.imgIcon);
                _m_sIcon.showWnd();
            }
            ALUGUICommon.combineBtnClick(wnd.btnStart, OnClickBegin);
            ALUGUICommon.combineBtnClick(wnd.btnEnd, OnClickEnd);
            ALUGUICommon.combineBtnClick(wnd.btnView, OnClickView);

        }
        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
        }

        protected override void _onReset()
        {
            _m_sIcon?.discardShowTexture();
        }

        protected override void _onDiscard()
        {
            if (_m_sIcon != null)
            {
                _m_sIcon.discard();
                _m_sIcon = null;
            }
        }

        /// <summary>
        /// For an invasion the row tracks distance: each tick removes one second of travel (speed
        /// per second) and one second of time. The handler unsubscribes once the distance drops
        /// below zero, clamping it to zero for one last display. For spied-on rows only the time
        /// counts down, and the slider keeps the already completed share fixed while filling the
        /// rest.
        /// </summary>
        private void RefreshRemainTime(object _obj)
        {
            if (_m_vInfo.invadeType == InvadeType.Invade)
            {
                _m_vRemainLength -= _m_vSpeed;
                _m_vRemainTime--;

                if (_m_vRemainLength < 0)
                {
                    _m_vRemainLength = 0;
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
                }

                if (_m_vRemainTime < 0)
                {
                    _m_vRemainTime = 0;
                }
                if (_m_vRemainLength >= 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToStringByActivity(_m_vRemainTime));
                    ALUGUICommon.setSliderScale(wnd.sldTime, (_m_vTotalLength - _m_vRemainLength) * 1f / _m_vTotalLength);
                }
            }
            else
            {
                _m_vRemainTime--;

                if (_m_vRemainTime < 0)
                {
                    _m_vRemainTime = 0;
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
                }
                if (_m_vRemainTime >= 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToStringByActivity(_m_vRemainTime));
                    // Example: completed share 0.5, total 100 s and 40 s left gives 0.5 + 0.6 ×
                    // 0.5 = 0.8.
                    ALUGUICommon.setSliderScale(wnd.sldTime, _m_vCompletedProgress + (_m_vTotalLength - _m_vRemainTime) * 1f / _m_vTotalLength * (1 - _m_vCompletedProgress));
                }

            }

        }

        private void OnClickBegin(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.GoToCoordinate(_m_vInfo.startPoint);
            SLGBasicUIWnd<GUIWndInvade, GUIMonoInvade>.instance.hideWnd();
        }

        private void OnClickEnd(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.GoToCoordinate(_m_vInfo.endPoint);
            SLGBasicUIWnd<GUIWndInvade, GUIMonoInvade>.instance.hideWnd();
        }

        /// <summary>
        /// The position estimate assumes a straight line from stagePoint toward endPoint at
        /// stageSpeed/1000 units a second. For example, 10 s elapsed at stageSpeed 2000 moves the
        /// point 20 units along that direction. Negative elapsed time is clamped to 0, so the
        /// estimate never runs backwards.
        /// </summary>
        private void OnClickView(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndInvade, GUIMonoInvade>.instance.hideWnd();
            var loc = _m_vInfo.stagePoint;
            var pastTime = _m_vInfo.GetPastTime();
            pastTime = Mathf.Max(0, pastTime);
            var deltaV = _m_vInfo.endPoint - loc;
            // If stagePoint equals endPoint, Unity's normalized gives a zero vector and the camera
            // goes to stagePoint itself.
            var dir = deltaV.normalized;
            loc += dir * pastTime * (_m_vInfo.stageSpeed / 1000f);
            
            Singleton<WorldMapMgr>.instance.GoToCoordinate(loc);
            // The route cache is keyed by player and team; the invader's team is read from its march.
            var march = WorldMapResource.instance.GetMarchInfo(_m_vInfo.uid);
            var marching = march == null ? null : MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(march.uid, march.teamId);
            if (marching != null)
            {
                var marchingMono = marching.GetComponent<MarchingPathMono>();
                Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingMono._CurShowShip);
            }
            else
            {
                // When the fleet object is not yet in the route cache, selection is handed to the
                // world map as a load callback instead.
                Singleton<WorldMapMgr>.instance.SetLoadedWorldMapCallBack(SetSelectMarchingAndStart);
            }
        }

        /// <summary>
        /// Repeats the fleet lookup from OnClickView once the map has loaded; if it still finds
        /// nothing, no fleet is selected.
        /// </summary>
        private void SetSelectMarchingAndStart()
        {
            // The route cache is keyed by player and team; the invader's team is read from its march.
            var march = WorldMapResource.instance.GetMarchInfo(_m_vInfo.uid);
            var marching = march == null ? null : MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(march.uid, march.teamId);
            if (marching != null)
            {
                var marchingMono = marching.GetComponent<MarchingPathMono>();
                Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingMono._CurShowShip);
            }
        }

        #endregion

        #region 界面表现

        public void RefreshItem(PlayerInvadeInfo _info)
        {
            _m_vInfo = _info;
            
            if (_m_sIcon != null)
            {
                _m_sIcon.setTexture(_info.icon);
            }
            // Reset on every refresh so an invasion row does not keep a share left over from a
            // spied-on entry; only the spied-on branch gives it a value.
            _m_vCompletedProgress = 0;

            ALUGUICommon.setLabelTxt(wnd.txtLv, SLGLanguageSqlite.instance.getLanguage("Level", _info.level));
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetPlayerNameWithGuildCode(_info));
            ALUGUICommon.setLabelTxt(wnd.txtStart, StringUtil.StringBuild("X:", _info.startPoint.x, ", Y:", _info.startPoint.y));
            ALUGUICommon.setLabelTxt(wnd.txtEnd, StringUtil.StringBuild("X:", _info.endPoint.x, ", Y:", _info.endPoint.y));
            
            ALUGUICommon.setGameObjEnable(wnd.goInvade, _info.invadeType == InvadeType.Invade);
            ALUGUICommon.setGameObjEnable(wnd.txtStart, _info.invadeType == InvadeType.Invade);
            ALUGUICommon.setGameObjEnable(wnd.btnView, _info.invadeType == InvadeType.Invade);
            
            ALUGUICommon.setGameObjEnable(wnd.goSpiedOn, _info.invadeType == InvadeType.SpiedOn);

            // Speed is in map units per second (stageSpeed/1000). Example: 1000 units left at
            // speed 3 gives ceil(333.3) = 334. Because 1000 % 3 is 1, the count is then raised
            // again to 335.
            if (_info.invadeType == InvadeType.Invade)
            {
                _m_vTotalLength = _info.GetTotalLength();
                _m_vRemainLength = _m_vTotalLength - _info.GetCurLength();
                _m_vSpeed = _info.stageSpeed / 1000f;
                _m_vRemainTime = (int)Math.Ceiling(_m_vRemainLength / _m_vSpeed);

                if ((_m_vRemainLength % _m_vSpeed) != 0)
                {
                    _m_vRemainTime++;
                }
                ALUGUICommon.setSliderScale(wnd.sldTime, (_m_vTotalLength - _m_vRemainLength) * 1f / _m_vTotalLength);
            }
            else
            {
                // Total time is rebuilt as remaining time plus elapsed client time.
                // completedProgress/totalProgress gives the share the slider starts from.
                _m_vRemainTime = _info.GetRemainTime();
                _m_vTotalLength = _m_vRemainTime + _info.GetPastClientTime();
                _m_vCompletedProgress = _info.completedProgress * 1f / _info.totalProgress;
                ALUGUICommon.setSliderScale(wnd.sldTime, _m_vCompletedProgress + (_m_vTotalLength - _m_vRemainTime) * 1f / _m_vTotalLength * (1 - _m_vCompletedProgress));
            }
            // Registration happens on every refresh; it is undone in _onHideWnd or when the
            // countdown ends.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToStringByActivity(_m_vRemainTime));
        }
        
        #endregion

    }
}
