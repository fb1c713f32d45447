/*
 * Shows a window for a science that has reached its level cap, with icon and description
 * sub-panels filled from that science's item model. Init depends on the sub-panels that
 * _onWndInitDone creates, so the caller shows the window first and then calls Init, as the tree
 * item does. Closing hides this window and the resources window, then reshows the tree window
 * stored by Init.
 */
using XLua;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    [Hotfix]
    public partial class GUIWndScienceLevelMax : SLGBasicUIWnd<GUIWndScienceLevelMax, GUIMonoScienceLevelMax>
    {

        protected override string _monoAssetPath
        {
            get { return GUIMonoScienceLevelMax.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoScienceLevelMax.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndScienceLevelMax() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            iconWin = new GUIWndScienceResearchIcon(wnd.icon);
            descWin = new GUIWndScienceResearchDesc(wnd.desc);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);

        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Each sub-panel is nulled after discard, so a repeated discard skips it.
            if (iconWin != null)
            {
                iconWin.discard();
                iconWin = null;
            }
            if (descWin != null)
            {
                descWin.discard();
                descWin = null;
            }
        }

        /// <summary>
        /// The caller is stored so closing can return to it. The description panel is filled with
        /// false as its second argument.
        /// </summary>
        public void Init(int scienceId, IUIController _wnd)
        {
            currentTreeWnd = _wnd;

            ScienceItemModel model = ScienceModel.instance.GetScienceItemModelBySciencId(scienceId);

            iconWin.InitWin(model.GetIconModel());
            descWin.InitWin(model.GetDescModel(), false);
        }

        private void _onClickCloseBtn(GameObject go)
        {
            // The return order is fixed: hide this window, hide the resources window, then show
            // the remembered tree window.
            hideWnd();
			GGUIWndResources.instance.hideWnd();
			currentTreeWnd.showWnd();
        }
    }
}
