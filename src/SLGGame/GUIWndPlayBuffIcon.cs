/*
 * A small icon that shows an item's picture as a buff icon. The sprite wrapper is created on init,
 * its texture is dropped on reset, and the wrapper is released on discard.
 */
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndPlayBuffIcon : _ATALBasicUISubWnd<GUIMonoPlayBuffIcon>
    {
        public GUIWndPlayBuffIcon(GUIMonoPlayBuffIcon _wnd)
            : base(_wnd)
        {
        }

        /// <summary>
        /// The sprite wrapper is created only on init, so InitBuffInfo needs initialisation to have
        /// run.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_BuffIcon = new WCGGuiWndSprite(wnd.imgBuffIcon);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onDiscard()
        {
            if (_m_BuffIcon != null)
            {
                _m_BuffIcon.discard();
                _m_BuffIcon = null;
            }
        }

        protected override void _onReset()
        {
            if (_m_BuffIcon != null)
            {
                _m_BuffIcon.discardTexture();
            }
        }
        
        public void InitBuffInfo(int _itemID)
        {
            var item = ItemTable.ItemsByKey(_itemID);
            // Only the item's first icon entry, index 0, is used.
            _m_BuffIcon.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
        }
    }
}
