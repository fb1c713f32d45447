/*
 * Queues popup messages and shows them one at a time. showMes appends an item to a linked list and
 * calls tryPopAndShowNotice. That method does nothing while a popup is showing; otherwise it drops
 * null items from the front and shows the first real one. The showing flag is cleared only by
 * setMesShowDone, which does not show the next item itself, so a later tryPopAndShowNotice call is
 * needed for it to appear. The button helpers build the item, and showTips bypasses the queue
 * entirely.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using FixedPointMath;

namespace SLGGame
{
    public class CYNOTOMesMgr
    {
        #region construct
        /// <summary>
        /// Created eagerly, so the getter's null check only matters if this field were ever
        /// cleared.
        /// </summary>
        static CYNOTOMesMgr _g_instance = new CYNOTOMesMgr();

        protected CYNOTOMesMgr()
        {
            _m_lMesItemList = new LinkedList<_IWCGMesItem>();
            _m_bIsShowing = false;
        }

        public static CYNOTOMesMgr instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = new CYNOTOMesMgr();
                }
                return _g_instance;
            }
        }

        #endregion

        /// <summary>
        /// Pending items in arrival order; an item is removed before it is shown, so the list never
        /// holds the item currently on screen.
        /// </summary>
        private LinkedList<_IWCGMesItem> _m_lMesItemList;

        /// <summary>
        /// True from the moment an item is shown until setMesShowDone; while it is true, new items
        /// are only queued.
        /// </summary>
        private bool _m_bIsShowing;

        //展示消息提示
        public void showMes(_IWCGMesItem _mesItem)
        {
            // Example: with one popup showing, two showMes calls leave both queued until the flag
            // is cleared and tryPopAndShowNotice runs again.
            _m_lMesItemList.AddLast(_mesItem);
            tryPopAndShowNotice();
        }

        public void showOneBtnMes(string _mes, string _btnTxt, Action _clickDelegate = null)
        {
            // If the PGUIWndCircle window is showing, it is hidden before the message is queued.
            if (SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.isShow)
            {
                SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.hideWnd(null);
            }
            showMes(new WCGMesItem_OneBtn(_mes, _btnTxt, _clickDelegate));
        }

        public void showTwoBtnMes(string _mes, string _leftBtnTxt, Action _clickLeftBtnDelegate, string _rightBtnTxt, Action _clickRightBtnDelegate)
        {
            if (SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.isShow)
            {
                SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.hideWnd(null);
            }
            showMes(new WCGMesItem_TwoBtn(_mes, _leftBtnTxt, _clickLeftBtnDelegate, _rightBtnTxt, _clickRightBtnDelegate));
        }

        // The language table the messages are looked up in.
        public SLGLanguageSqlite getSLGLanguageSqlite()
        {
            return SLGLanguageSqlite.instance;
        }

        // A short text tip, shown without buttons.
        public void showTips(string _tips)
        {
            // Calls GUIWndTipMessage directly and touches neither the queue nor the showing flag.
            GUIWndTipMessage.instance.showTextInfo(_tips);
        }

        //弹窗展示完毕
        public void setMesShowDone()
        {
            // Any queued item stays waiting until tryPopAndShowNotice is next called, for example
            // by the next showMes.
            _m_bIsShowing = false;
        }

        //尝试展示一个
        public void tryPopAndShowNotice()
        {
            if (_m_bIsShowing)
            {
                return;
            }
            _IWCGMesItem _mesItem;
            while (_m_lMesItemList.Count > 0)
            {
                _mesItem = _m_lMesItemList.First.Value;
                // Null entries are dropped so they cannot stall the items behind them.
                if (null == _mesItem)
                {
                    _m_lMesItemList.RemoveFirst();
                }
                else
                {
                    _m_lMesItemList.RemoveFirst();
                    // The flag is set before showMes so that an item which queues another message
                    // while showing gets it queued rather than shown at the same time.
                    _m_bIsShowing = true;
                    _mesItem.showMes();
                    break;
                }
            }
        }
    }
}
