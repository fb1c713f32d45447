/*
 * Wraps a SpriteRenderer for show, hide and discard calls, and hands the renderer to the base
 * class through _getSpriteRenderer. Hiding releases the texture before it deactivates the
 * GameObject; after discard, the wrapper holds no renderer and show and hide do nothing.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using fpmath;

namespace SLGGame
{
    public class GuiWndAtlasSprite : _AGuiWndBasicAtlasSprite
    {
        [CSharpCallLua]
        public GuiWndAtlasSprite(SpriteRenderer _image)
        {
            _m_riImageWnd = _image;
        }

        public SpriteRenderer image => _m_riImageWnd;

        [XLua.LuaCallCSharp]
        public void showWnd()
        {
            // Unity's equality operator also treats a destroyed renderer as null here.
            if (null == _m_riImageWnd)
            {
                return;
            }

            _m_riImageWnd.gameObject.SetActive(true);
        }

        [XLua.LuaCallCSharp]
        public void hideWnd()
        {
            if (null == _m_riImageWnd)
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

        protected override SpriteRenderer _getSpriteRenderer()
        {
            return _m_riImageWnd;
        }

        private SpriteRenderer _m_riImageWnd;
    }
}
