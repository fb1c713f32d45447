/*
 * Manages the tile's sprite wrapper. Initialisation creates it, a reset drops only the loaded
 * texture so the tile can be reused, and discard releases the wrapper and clears the reference.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndScienceResearchIcon
    {
        #region override
        protected override void _onWndInitDone()
        {
            if (null == wnd) return;
            // Created only when the mono window exists. InitWin relies on this field.
            icon = new WCGGuiWndSprite(wnd.icon);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Keeps the wrapper for reuse and frees only its texture.
            if (icon != null)
            {
                icon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (icon != null)
            {
                icon.discard();
            }
            icon = null;
        }
        #endregion
    }
}
