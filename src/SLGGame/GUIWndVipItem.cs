/*
 * Drives one privilege row in the VIP panel. InitializeInfo colors the row text with the active or
 * inactive tag and tints the sign image to match, and each lifecycle override only hands off to
 * its XLua bridge when one is set.
 */
namespace SLGGame
{
    using GarvaFen;
    using LitJson;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    public partial class GUIWndVipItem : _ATALBasicUISubWnd<GUIMonoVipItem>
    {
        /// <summary>
        /// Wraps an existing row mono. GUIWndVip creates one of these per privilege label and keeps
        /// them in its row lists.
        /// </summary>
        public GUIWndVipItem(GUIMonoVipItem _wnd) : base(_wnd)
        {
            DelegateBridge _c__Hotfix0_ctor = GUIWndVipItem._c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor != null)
            {
                _c__Hotfix0_ctor.__Gen_Delegate_Imp325(this, _wnd);
            }
        }

        protected override void _onWndInitDone()
        {
            DelegateBridge __Hotfix0__onWndInitDone = GUIWndVipItem.__Hotfix0__onWndInitDone;
            if (__Hotfix0__onWndInitDone != null)
            {
                __Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onShowWnd()
        {
            DelegateBridge __Hotfix0__onShowWnd = GUIWndVipItem.__Hotfix0__onShowWnd;
            if (__Hotfix0__onShowWnd != null)
            {
                __Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onHideWnd()
        {
            DelegateBridge __Hotfix0__onHideWnd = GUIWndVipItem.__Hotfix0__onHideWnd;
            if (__Hotfix0__onHideWnd != null)
            {
                __Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onDiscard()
        {
            DelegateBridge __Hotfix0__onDiscard = GUIWndVipItem.__Hotfix0__onDiscard;
            if (__Hotfix0__onDiscard != null)
            {
                __Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onReset()
        {
            DelegateBridge __Hotfix0__onReset = GUIWndVipItem.__Hotfix0__onReset;
            if (__Hotfix0__onReset != null)
            {
                __Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// The label text becomes colorTag + _context + DmColorEnd, so both color arguments should
        /// be opening tags that DmColorEnd closes. GUIWndVip passes the RgbValue strings of its two
        /// WordColorDocTable entries.
        /// </summary>
        public void InitializeInfo(string _context, bool _active, string _activeColor, string _noActiveColor)
        {
            string colorTag;
            DelegateBridge __Hotfix0_InitializeInfo = GUIWndVipItem.__Hotfix0_InitializeInfo;
            if (__Hotfix0_InitializeInfo != null)
            {
                __Hotfix0_InitializeInfo.__Gen_Delegate_Imp1996(this, _context, _active, _activeColor, _noActiveColor);
            }
            else
            {
                if (!_active)
                {
                    colorTag = _noActiveColor;
                }
                else
                {
                    colorTag = _activeColor;
                }
                ALUGUICommon.setLabelTxt(base.wnd.txtContent, StringUtil.StringBuild(colorTag, _context, DmConstant.DmColorEnd));
                // Inactive rows get a gray sign and active rows a white one, so the image agrees
                // with the text color.
                base.wnd.imgSign.color = !_active ? DmConstant.DmColorGray : DmConstant.DmColorWhite;
            }
        }
    }
}
