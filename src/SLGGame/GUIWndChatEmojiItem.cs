/*
 * Represents one emoji cell. It holds a sprite helper for its icon and records the ids last
 * applied by SetIcon. On toggle click it reports its grid index and those ids through
 * _m_dClickItemDelegate. RefreshSelect sets the toggle and, when turning it on, runs the same
 * click path so the owner learns of the selection.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using DG.Tweening;


namespace SLGGame
{
    public partial class GUIWndChatEmojiItem : _ATALUGUIBasicGridItemWnd<GUIMonoChatEmojiItem>
    {
        public GUIWndChatEmojiItem(GUIMonoChatEmojiItem _wnd) : base(_wnd) { }
        
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            
            // The click is bound to the toggle's game object, so a tap goes through
            // OnClickBtnSelect.
            ALUGUICommon.combineBtnClick(wnd.tgSelect.gameObject, OnClickBtnSelect);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wIcon != null)
                _m_wIcon.discardTexture();
        }

        protected override void _onDiscard()
        {
            if(_m_wIcon != null)
                _m_wIcon.discard();
            _m_wIcon = null;
            // The delegate is cleared, and since OnClickBtnSelect checks for null, clicks after
            // discard report nothing.
            _m_dClickItemDelegate = null;
        }

        void OnClickBtnSelect(GameObject _go)
        {
            if (_m_dClickItemDelegate != null)
                _m_dClickItemDelegate(base.itemIdx, _m_wMainID, _m_wSubID);
        }

        public void SetIcon(int _mainID, int _subID)
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_mainID, _subID);
                // The ids are recorded only when the icon helper exists. Without one, clicks
                // report whatever ids were stored before.
                _m_wMainID = _mainID;
                _m_wSubID = _subID;
            }
        }

        public void RefreshSelect(bool _isOn = true)
        {
            if (wnd.tgSelect != null)
            {
                wnd.tgSelect.isOn = _isOn;
                // Only switching on runs the click path. Switching off changes the toggle without
                // notifying the owner.
                if (_isOn)
                    OnClickBtnSelect(wnd.tgSelect.gameObject);
            }
        }

    }
}
