/*
 * Draws one strength breakdown row, either as a section title showing only a name or as a bonus
 * row with a name and a point value; its lifecycle overrides do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

using GarvaFen;

namespace SLGGame
{
    public class GUIWndPlayerStrengthPointItem : _ATALBasicUISubWnd<GUIMonoPlayerStrengthPointItem>
    {
        public GUIWndPlayerStrengthPointItem(GUIMonoPlayerStrengthPointItem _wnd)
            :base(_wnd)
        {
        }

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

        public void RefrshItem(bool _isTitle, string _name, long _value)
        {
            // Exactly one of the two groups is visible and only its labels are written, so the
            // hidden group keeps its old text.
            ALUGUICommon.setGameObjEnable(wnd.goBonus, !_isTitle);
            ALUGUICommon.setGameObjEnable(wnd.goTitle, _isTitle);
            if (_isTitle)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTitle, _name);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtName, _name);
                ALUGUICommon.setLabelTxt(wnd.txtValue, _value);
            }
        }
    }
}
