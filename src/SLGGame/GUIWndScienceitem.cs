/*
 * Drives one node of the science tree. It builds the node's icon sub-panel, shows or hides the
 * connecting lines from the model's state, and sends clicks to either the level-max window or the
 * research detail window. The science id is read from the mono object (wnd.scienceId), not passed
 * in by the caller, and Init stores the tree window so the level-max window can return to it.
 */
using XLua;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    [Hotfix]
    public partial class GUIWndScienceitem : _ATALBasicUISubWnd<GUIMonoScienceItem>
    {
        public GUIWndScienceitem(GUIMonoScienceItem _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            iconWin = new GUIWndScienceResearchIcon(wnd.icon);
            ALUGUICommon.combineBtnClick(wnd.enterBtn, _onClickEnterBtn);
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
            if (iconWin != null)
            {
                iconWin.discard();
            }
            // iconWin is nulled whether or not it existed, so a discard after discard is harmless.
            iconWin = null;
        }

        public void Init(IUIController _wnd)
        {
            if (null == wnd)
                return;

            currentTreeWnd = _wnd;

            // The model is looked up fresh on every Init, so the lines and icon reflect current
            // levels each time the tree redraws.
            currentModel = ScienceModel.instance.GetScienceItemModelBySciencId(wnd.scienceId);
            iconWin.InitWin(currentModel.GetIconModel());

            //线
            ALUGUICommon.setGameObjEnable(wnd.upLineGo, currentModel.IsUnLock());
			// The up line follows unlock state, the down line appears once the science has at
			// least one level, and the horizontal line follows IsAchieveHorizontalLine.
			ALUGUICommon.setGameObjEnable(wnd.downLineGo, currentModel.RefData.ScienceLv > 0);
			ALUGUICommon.setGameObjEnable(wnd.upHorizontalLineGo, currentModel.IsAchieveHorizontalLine());
		}

        private void _onClickEnterBtn(GameObject go)
        {
            if (null == wnd)
                return;

			// A node counts as maxed when its level reaches the type's limit. With a limit of 10,
			// level 10 opens the level-max window and level 9 opens research details.
			bool isMax = currentModel.RefData.ScienceLv >= currentModel.TypeRefData.ScienceLvLimt;
			if (isMax)
            {
                // showWnd comes before Init, because Init uses the icon and description panels
                // that window creates in _onWndInitDone.
                GUIWndScienceLevelMax.instance.showWnd();
                GUIWndScienceLevelMax.instance.Init(currentModel.RefData.ScienceId, currentTreeWnd);
            }
            else
            {
                //打开科技详情
                GUIWndScienceResearch.instance.OpenWnd(currentModel.RefData.ScienceId);
            }
        }
    }
}
