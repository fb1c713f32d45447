/*
 * Shows attribute bonuses in one of two modes picked by isIterIor: a policy mode that shows a
 * single grid for team 0, and a military mode that also shows a row of team toggles. The grid
 * sub-window is created once in _onWndInitDone, and the show, hide, reset and discard steps pass
 * through to it. The mode toggles and OpenWnd set isIterIor and then call RefreshUi. RefreshUi
 * sets the title, resets the team toggles and reloads the grid. The team toggles reload the grid
 * for their own index.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndPlayerAttributeBonus : SLGBasicUIWnd<GUIWndPlayerAttributeBonus, GUIMonoPlayerAttributeBonus>
    {
        public GUIWndPlayerAttributeBonus()
            : base(EALUIWndLayer.NORMAL)
        {
            // Default mode; OpenWnd overrides it before the window is shown.
            isIterIor = true;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPlayerAttributeBonus.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPlayerAttributeBonus.objName;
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
            // The grid is only built when the mono exists, which is why every later use checks
            // attriGird for null.
            attriGird = new GuiWndPlayeAttributeGird(wnd.gird);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            wnd.policyTog.onValueChanged.AddListener(OnPolicyTogValueChange);
            wnd.MilitaryTog.onValueChanged.AddListener(OnMilitaryTogValueChange);

            for (int i = 0; i < wnd.togTeamList.Count; i++)
            {
                // Copy the loop variable so each lambda keeps its own team index; capturing i
                // directly would give every handler the final value of i, which is
                // togTeamList.Count.
                int index = i;
                wnd.togTeamList[i].onValueChanged.AddListener((_value) =>
                {
                    // Toggles also fire with false when they are switched off; only the switch-on
                    // event reloads the grid.
                    if (_value)
                    {
                        RefreshGrid(index);
                    }
                });
            }
        }

        protected override void _onShowWnd()
        {
            RefreshUi();
            if (attriGird != null)
            {
                attriGird.showWnd();
            }
        }

        protected override void _onHideWnd()
        {
            if (attriGird != null)
            {
                attriGird.hideWnd();
            }
        }


        protected override void _onReset()
        {
            if (attriGird != null)
            {
                attriGird.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (attriGird != null)
            {
                attriGird.discard();
            }
            attriGird = null;
        }

        /// <summary>
        /// The mode must be set before showWnd, because _onShowWnd reads it through RefreshUi.
        /// </summary>
        public void OpenWnd(bool _isIterIor)
        {
            isIterIor = _isIterIor;
            showWnd();
        }

        private void _onClickCloseBtn(GameObject go)
        {
            OnReturn();
        }

        private void RefreshGrid(int _teamId)
        {
            if (attriGird != null)
            {
                // Show the grid first, then fill it with the rows for the current mode and team.
                attriGird.showWnd();
                attriGird.RefreshListData(isIterIor, _teamId);
            }
        }

        private void RefreshUi()
        {
            if (isIterIor)
            {
                ALUGUICommon.setLabelTxt(wnd.titleTxt, SLGLanguageSqlite.instance.GetLanguage("PolicyAttributeBonus"));
                RefreshGrid(0);
            }
            else
            {
                for (int i = 0; i < wnd.togTeamList.Count; i++)
                {
                    if (i == 0)
                    {
                        // Setting isOn to true on a toggle that was off raises onValueChanged, so
                        // the team listener may reload team 0 before the explicit RefreshGrid(0)
                        // below.
                        wnd.togTeamList[i].isOn = true;
                    }
                    else
                    {
                        wnd.togTeamList[i].isOn = false;
                    }
                }
                ALUGUICommon.setLabelTxt(wnd.titleTxt, SLGLanguageSqlite.instance.GetLanguage("MilitaryAttributeBonus"));
                RefreshGrid(0);
            }

            // The team toggle row is visible only in military mode.
            ALUGUICommon.setGameObjEnable(wnd.goToggle, !isIterIor);
        }

        /// <summary>
        /// Selecting the policy tab switches the mode to true and redraws; the false event from the
        /// tab being left is ignored.
        /// </summary>
        private void OnPolicyTogValueChange(bool _isOn)
        {
            if (_isOn)
            {
                isIterIor = true;
                RefreshUi();
            }
        }

        private void OnMilitaryTogValueChange(bool _isOn)
        {
            if (_isOn)
            {
                isIterIor = false;
                RefreshUi();
            }
        }
    }
}
