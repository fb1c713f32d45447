/*
 * An icon cell for one halo. InitializeInfo stores the HaloDoc, sets its icon, and greys it unless
 * its id is in the active list. With _canSelect it also subscribes to UPDATE_HALO_SELECTCHG and
 * marks halo 1 as selected. A click broadcasts this cell's HaloDoc. Subscribed cells then move
 * their markers, and GUIWndHaloOverview shows that halo's details.
 */
using GarvaFen;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHaloItem : _ATALBasicUISubWnd<GUIMonoHaloItem>
    {
        public GUIWndHaloItem(GUIMonoHaloItem _wnd)
            : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            _m_HaloIcon = new WCGGuiWndSprite(wnd.imgHalo);
            ALUGUICommon.combineBtnClick(wnd.btnHaloItem.gameObject, BtnHaloItemOnClick);
        }

        protected override void _onShowWnd()
        {

        }

        private void BtnHaloItemOnClick(GameObject _go)
        {
            // The message is sent whether or not the cell was made selectable.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, _m_Halo);

        }

        public void InitializeInfo(HaloDoc _halo, List<int> _haloList, bool _canSelect = false)
        {
            _m_Halo = _halo;
            _m_HaloIcon.setTexture(_halo.HaloIcon.Value.MainId, _halo.HaloIcon.Value.SubId);
            RefreshActivate(_haloList);

            if (_canSelect)
            {
                // The existing subscription is removed before registering, because InitializeInfo
                // can run several times on one cell.
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, UpdateHaloSelectchg);
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, UpdateHaloSelectchg);
                // Halo 1 is the default selection, matching the halo that
                // GUIWndHaloOverview.ShowWnd loads first.
                ALUGUICommon.setGameObjEnable(wnd.goSelect, _m_Halo.Id == 1);
            }
        }

        void UpdateHaloSelectchg(object _objs)
        {
            HaloDoc _halo = (HaloDoc)_objs;
            ALUGUICommon.setGameObjEnable(wnd.goSelect, _halo.Id == _m_Halo.Id);
        }

        public void RefreshActivate(List<int> _haloList)
        {
            // With an active list of {1, 3}, halo 3 shows in colour and halo 2 shows grey.
            bool _b = _haloList.Contains(_m_Halo.Id);
            if (_b)
            {
                SLGGameCommonInfo.disgrayImage(wnd.imgHalo);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.imgHalo);
            }
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, UpdateHaloSelectchg);
        }

        protected override void _onDiscard()
        {
            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discard();
                _m_HaloIcon = null;
            }
        }

        protected override void _onReset()
        {
            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discardShowTexture();
            }
        }
    }
}
