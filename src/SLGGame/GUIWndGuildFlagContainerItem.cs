/*
 * One toggle in the guild flag grid: it shows a texture picked by a (main, sub) ID pair and
 * reports that pair to _m_dClickItemDelegate when its toggle is tapped or selected from code. The
 * sprite wrapper and the click hookup are made in _onWndInitDone. Reset drops only the texture,
 * while discard drops the wrapper and the delegate.
 */
using GarvaFen;
using System;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndGuildFlagContainerItem : _ATALBasicUISubWnd<GUIMonoGuildFlagContainerItem>
    {
        #region members

        private WCGGuiWndSprite _m_wIcon;
        private int _m_wMainID;
        private int _m_wSubID;
        /// <summary>
        /// Multicast; the container adds to it with +=, and every handler receives the stored IDs.
        /// </summary>
        public Action<int, int> _m_dClickItemDelegate;

        #endregion

        #region constructor

        public GUIWndGuildFlagContainerItem(GUIMonoGuildFlagContainerItem _wnd) : base(_wnd)
        {
        }

        #endregion

        #region override function

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.imgIcon)
            {
                // Created only when the prefab has an icon image; every later icon call checks for
                // null.
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            if (null != wnd.tgSelect)
            {
                ALUGUICommon.combineBtnClick(wnd.tgSelect.gameObject, OnClickBtnSelect);
            }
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
            {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }

            _m_wIcon = null;
            _m_dClickItemDelegate = null;
        }

        #endregion

        #region internal function

        private void OnClickBtnSelect(GameObject _go)
        {
            if (_m_dClickItemDelegate != null)
                _m_dClickItemDelegate(_m_wMainID, _m_wSubID);
        }

        #endregion

        #region public function

        public void SetGuildFlagIcon(int _mainID, int _subID)
        {
            // The IDs are stored only when an icon wrapper exists; otherwise they stay at 0 and a
            // tap reports (0, 0).
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_mainID, _subID);
                _m_wMainID = _mainID;
                _m_wSubID = _subID;
            }
        }

        public void SetTgGroup(ToggleGroup _group)
        {
            if (wnd.tgSelect != null)
                wnd.tgSelect.group = _group;
        }

        public void RefreshSelect()
        {
            if (wnd.tgSelect != null)
            {
                wnd.tgSelect.isOn = true;
                // Calls the click handler directly, so selecting from code reports the IDs just as
                // a tap does.
                OnClickBtnSelect(wnd.tgSelect.gameObject);
            }
        }

        #endregion
    }
}
