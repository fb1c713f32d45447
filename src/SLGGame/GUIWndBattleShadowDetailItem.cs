/*
 * Represents one list row with level and time labels and three background objects.
 * RefreshItemState turns on exactly one of goOdd, goEven and goCurrent.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndBattleShadowDetailItem : _ATALBasicUISubWnd<GUIMonoBattleShadowDetailItem>
    {
        public GUIWndBattleShadowDetailItem(GUIMonoBattleShadowDetailItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        public void RefreshItem(string _level, string _time)
        {
            ALUGUICommon.setLabelTxt(wnd.txtLevel, _level);
            ALUGUICommon.setLabelTxt(wnd.txtTime, _time);
        }

        /// <summary>
        /// The current state overrides the striping: when _isCurrent is true only goCurrent is
        /// shown, and otherwise _isOdd chooses between goOdd and goEven.
        /// </summary>
        public void RefreshItemState(bool _isOdd, bool _isCurrent)
        {
            ALUGUICommon.setGameObjEnable(wnd.goOdd, !_isCurrent && _isOdd);
            ALUGUICommon.setGameObjEnable(wnd.goEven, !_isCurrent && !_isOdd);
            ALUGUICommon.setGameObjEnable(wnd.goCurrent, _isCurrent);
        }
    }
}
