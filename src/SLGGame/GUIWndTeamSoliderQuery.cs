/*
 * Pop-up that lets the player browse unit kinds through five toggles; each toggle reloads the
 * embedded soldier grid with that kind's army IDs. ShowWnd hides the team allocation window and
 * opens this one with Dwarf selected, and the close button reverses that swap.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndTeamSoliderQuery : SLGBasicUIWnd<GUIWndTeamSoliderQuery, GUIMonoTeamSoliderQuery>
    {
        public GUIWndTeamSoliderQuery()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {

        }

        protected override string _monoAssetPath { get { return GUIMonoTeamSoliderQuery.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoTeamSoliderQuery.objName; } }

        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onShowWnd()
        {
            // Listeners are attached on each show and all removed on hide, so reopening the window
            // does not add them twice.
            wnd.togArcher.onValueChanged.AddListener(TogArcher);
            wnd.togDwarf.onValueChanged.AddListener(TogDwarf);
            wnd.togRaider.onValueChanged.AddListener(TogRaider);
            wnd.togWing.onValueChanged.AddListener(TogWing);
            wnd.togWitch.onValueChanged.AddListener(TogWitch);
        }

        protected override void _onHideWnd()
        {
            wnd.togArcher.onValueChanged.RemoveAllListeners();
            wnd.togDwarf.onValueChanged.RemoveAllListeners();
            wnd.togRaider.onValueChanged.RemoveAllListeners();
            wnd.togWing.onValueChanged.RemoveAllListeners();
            wnd.togWitch.onValueChanged.RemoveAllListeners();
            // Toggles are switched off only after the listeners are gone. Resetting them therefore
            // triggers no grid refresh, and the next ShowWnd's Dwarf selection counts as a real
            // value change.
            wnd.togArcher.isOn = false;
            wnd.togDwarf.isOn = false;
            wnd.togRaider.isOn = false;
            wnd.togWing.isOn = false;
            wnd.togWitch.isOn = false;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {      
        }
    

        protected override void _onWndInitDone()
        {
            // The grid wrapper is made once here and reused by every toggle handler.
            _m_TeamSoliderGrid = new GUIWndTeamSoliderGrid(wnd.teamSoliderGrid);
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
        }
 
 
        private void BtnClosedOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.showWnd();
            hideWnd();
        }

        private void TogArcher(bool _vale)
        {
            // Only the true value acts. The value a toggle reports when it is switched off is
            // ignored, so one selection change refreshes the grid once.
            if (_vale)
            {
                _m_TeamSoliderGrid.RefreshList(SLGGame.RefData.EnumArmyKindType.Archer);
            }
        }


        private void TogDwarf(bool _vale)
        {
            if (_vale)
            {
                _m_TeamSoliderGrid.RefreshList(SLGGame.RefData.EnumArmyKindType.Dwarf);
            }
        }

        private void TogRaider(bool _vale)
        {
            if (_vale)
            {
                _m_TeamSoliderGrid.RefreshList(SLGGame.RefData.EnumArmyKindType.Raider);
            }
        }

        private void TogWitch(bool _vale)
        {
            if (_vale)
            { 
                _m_TeamSoliderGrid.RefreshList(SLGGame.RefData.EnumArmyKindType.Witch);
            }
        }

        private void TogWing(bool _vale)
        {
            if (_vale)
            {
                _m_TeamSoliderGrid.RefreshList(SLGGame.RefData.EnumArmyKindType.Wing);
            }
        }

        public void ShowWnd()
        {
            SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.hideWnd();
            showWnd();
            // Set after showWnd so the listener attached on show can react. Because hide clears
            // every toggle, this is a real change and fires TogDwarf.
            wnd.togDwarf.isOn = true;
        }
    }
}
