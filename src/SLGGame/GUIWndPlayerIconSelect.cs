/*
 * Lets the player pick a head icon from a grid and send the change to the server. _onShowWnd does
 * nothing, so callers must call InitWnd after showing to fill the grid. Confirm only acts when the
 * grid's selId differs from the current HeadId.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndPlayerIconSelect : SLGBasicUIWnd<GUIWndPlayerIconSelect, GUIMonoPlayerIconSelect>
    {
        /// <summary>
        /// Opens on the ADDITION layer.
        /// </summary>
        public GUIWndPlayerIconSelect()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPlayerIconSelect.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPlayerIconSelect.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            headGird = new GuiWndPlayerIconSelectGird(wnd.gird);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.comfirmBtn, _onClicComfirmBtn);

        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            if (headGird != null)
            {
                headGird.hideWnd();
            }

        }

        protected override void _onReset()
        {
            if (headGird != null)
            {
                headGird.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            headGird = null;
        }


        /// <summary>
        /// The only path that shows and fills the grid; the show hook does not do it.
        /// </summary>
        public void InitWnd()
        {
            if (headGird != null)
            {
                headGird.showWnd();
                headGird.RefreshListData();
            }
        }

        private void _onClickCloseBtn(GameObject go)
        {
            hideWnd();
        }

        private void _onClicComfirmBtn(GameObject go)
        {
            // If the selection equals the current head, confirm does nothing and the window stays
            // open.
            if (headGird != null && headGird.selId != Singleton<CharacterMgr>.instance.HeadId)
            {
                hideWnd();
                // Hides first, then sends the change request with the selected icon id.
                WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_005_ChangeIcon(headGird.selId));
            }
        }
    }
}
