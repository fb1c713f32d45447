/*
 * Two _IWCGMesItem message items, one with a single button and one with two. Each stores its text
 * and click callbacks at construction and shows nothing until showMes, which forwards them to the
 * shared window instance of the matching type. Because the item only holds values, it can be built
 * ahead of time and shown later.
 */
using System;
using ZyGames.LitJson;
using GarvaFen;
using DG.Tweening;

namespace SLGGame
{
    public class WCGMesItem_OneBtn : _IWCGMesItem
    {
        string _m_sMes;
        string _m_sBtnTxt;
        Action _m_dClickDelegate;

        public WCGMesItem_OneBtn(string _mes, string _btnTxt, Action _clickDelegate)
        {
            _m_sMes = _mes;
            _m_sBtnTxt = _btnTxt;
            _m_dClickDelegate = _clickDelegate;
        }

        public void showMes()
        {
            SLGBasicUIWnd<WCGPGUIWndMes_OneBtn, WCGPGUIMonoMesItem_OneBtn>.instance.loadAndShowWnd(_m_sMes, _m_sBtnTxt, _m_dClickDelegate);
        }
    }

    public class WCGMesItem_TwoBtn : _IWCGMesItem
    {
        string _m_sMes;
        string _m_sLeftBtnTxt;
        Action _m_dLeftBtnDelegate;

        string _m_sRightBtnTxt;
        Action _m_dRightBtnDelegate;

        /// <summary>
        /// Arguments are stored in pairs of button text and callback and are passed on to the
        /// window in that same left-then-right order.
        /// </summary>
        public WCGMesItem_TwoBtn(string _mes, string _leftBtnTxt, Action _clickLeftBtnDelegate,
            string _rightBtnTxt, Action _clickRightBtnDelegate)
        {
            _m_sMes = _mes;
            _m_sLeftBtnTxt = _leftBtnTxt;
            _m_sRightBtnTxt = _rightBtnTxt;
            _m_dLeftBtnDelegate = _clickLeftBtnDelegate;
            _m_dRightBtnDelegate = _clickRightBtnDelegate;
        }

        public void showMes()
        {
            SLGBasicUIWnd<WCGPGUIWndMes_TwoBtn, WCGPGUIMonoMesItem_TwoBtn>.instance.loadAndShowWnd
                (_m_sMes, _m_sLeftBtnTxt, _m_dLeftBtnDelegate, _m_sRightBtnTxt, _m_dRightBtnDelegate);
        }
    }
}
