/*
 * Shows an astrology item that has reached its maximum level. _onWndInitDone wraps the icon and
 * description parts of the loaded view in sub-windows and wires the close button. Init then fills
 * them from the AstrologyModel entry for the given id, and _onDiscard releases them.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine.UI;

namespace SLGGame
{
	public partial class GUIWndAstrologyLevelMax : SLGBasicUIWnd<GUIWndAstrologyLevelMax, GUIMonoAstrologyLevelMax>
	{
		public GUIWndAstrologyLevelMax()
			: base(EALUIWndLayer.NORMAL)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoAstrologyLevelMax.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoAstrologyLevelMax.objName; }
		}

		protected override ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}

			iconWin = new GUIWndScienceResearchIcon(wnd.icon);
			descWin = new GUIWndAstrologyResearchDesc(wnd.desc);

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
			if (null != iconWin)
			{
				iconWin.discard();
				iconWin = null;
			}

			if (null != descWin)
			{
				descWin.discard();
				descWin = null;
			}
		}

		public void Init(int scienceId)
		{
			// Needs the sub-windows created in _onWndInitDone, so call it only after the view has
			// loaded.
			var item = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(scienceId);
			iconWin.InitWin(item.GetIconModel());
			descWin.InitWin(item);
		}

		void _onClickCloseBtn(GameObject go)
		{
			// Closing also hides the shared resources bar and reopens the astrology tree.
			hideWnd();

			SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd();
			SLGBasicUIWnd<GUIWndAstrologyTree, GUIMonoAstrologyTree>.instance.showWnd();
		}
	}
}
