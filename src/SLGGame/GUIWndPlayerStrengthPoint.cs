/*
 * Shows a popup with the player's total strength points and a per-category breakdown. At init it
 * wraps the container view in GUIWndPlayerStrengthPointContainer. Each show sets the total label
 * from StrengthMgr and asks the container to rebuild its rows. Reset and discard are passed on to
 * the container, and discard also drops the reference.
 */
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndPlayerStrengthPoint : SLGBasicUIWnd<GUIWndPlayerStrengthPoint, GUIMonoPlayerStrengthPoint>
    {
        #region overrides
        public GUIWndPlayerStrengthPoint() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoPlayerStrengthPoint.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoPlayerStrengthPoint.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }


        protected override void _onWndInitDone()
        {
            // Without the view there is nothing to wrap or bind, so init stops early.
            if (null == wnd)
            {
                return;
            }
            if (null != wnd.PlayerStrengthPointContainerMono)
            {
                _m_wGUIWndPlayerStrengthPointContainer = new GUIWndPlayerStrengthPointContainer(wnd.PlayerStrengthPointContainerMono);
            }
            //Close
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshPoint();
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            if (null != _m_wGUIWndPlayerStrengthPointContainer)
            {
                _m_wGUIWndPlayerStrengthPointContainer.resetWnd();
            }
        }


        protected override void _onDiscard()
        {
            if (null != _m_wGUIWndPlayerStrengthPointContainer)
            {
                _m_wGUIWndPlayerStrengthPointContainer.discard();
                // Nulling the field makes RefreshPoint skip the container after discard.
                _m_wGUIWndPlayerStrengthPointContainer = null;
            }
        }
        #endregion

        #region 内部

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void RefreshPoint()
        {
            // The total is read from StrengthMgr only here, so the label is set each time the
            // window is shown.
            ALUGUICommon.setLabelTxt(wnd.txtTotalPoint, Singleton<StrengthMgr>.instance.GetTotalPoint());

            if (null != _m_wGUIWndPlayerStrengthPointContainer)
            {
                _m_wGUIWndPlayerStrengthPointContainer.RefreshContainer();
            }
        }
        #endregion
    }
}
