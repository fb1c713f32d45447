/*
 * Lifecycle hooks of the description window. They do no setup, so all display state comes from
 * InitWin.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndScienceResearchDesc
    {
        #region override
        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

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
        #endregion
    }
}
