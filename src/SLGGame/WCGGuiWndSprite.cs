/*
 * Wraps a UI Image for show, hide and discard calls, and supplies it to the base class through
 * _getImage. Hiding releases the texture before it deactivates the GameObject; once discard clears
 * the reference, show and hide return without effect.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using fpmath;

namespace SLGGame
{
    public class WCGGuiWndSprite:_AWCGGuiWndBasicSprite
    {
        [CSharpCallLua]
        public WCGGuiWndSprite(Image _image)
        {
            _m_riImageWnd = _image;
        }

        public Image image => _m_riImageWnd;

        [XLua.LuaCallCSharp]
        public void showWnd()
        {
            // A destroyed Image also compares equal to null here through Unity's equality
            // operator.
            if(null == _m_riImageWnd)
            {
                return;
            }

            _m_riImageWnd.gameObject.SetActive(true);
        }

        [XLua.LuaCallCSharp]
        public void hideWnd()
        {
            if(null == _m_riImageWnd)
            {
                return;
            }

            discardTexture();
            _m_riImageWnd.gameObject.SetActive(false);
        }

        [XLua.LuaCallCSharp]
        public override void discard()
        {
            base.discard();
            _m_riImageWnd = null;
        }

        protected override Image _getImage()
        {                
            return _m_riImageWnd;
        }


        Image _m_riImageWnd;
    }
}
