/*
 * One team tab in the garrison team list. InitInfo writes the team's power and name and shows the
 * marker if this tab's index is the selected team. A click asks GUIWndTeamGarrisonManage to switch
 * to this tab's index, and SelectShow lets the caller move the marker afterwards.
 */
using GarvaFen;

namespace SLGGame
{
    public class GUIWndGarrisonListItem : _ATALBasicUISubWnd<GUIMonoGarrisonListItem>
    {
        public GUIWndGarrisonListItem(GUIMonoGarrisonListItem _wnd)
            : base(_wnd)
        {

        }

        public UnityEngine.GameObject go { get { return wnd.gameObject; } }

        protected override void _onWndInitDone()
        {

        }

        protected override void _onShowWnd()
        {
            // The click handler is bound when the tab is shown, not at init.
            ALUGUICommon.combineBtnClick(wnd.btnTeam, BtnTeamOnClick);
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onDiscard()
        {

        }

        protected override void _onReset()
        {

        }

        private void BtnTeamOnClick(UnityEngine.GameObject _go)
        {
            GUIWndTeamGarrisonManage.instance.SelectTeamChg(wnd.index);
        }

        public void SelectShow(int _teamID)
        {
            // Only the tab whose index equals _teamID shows the marker.
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _teamID == wnd.index);
        }

        public void InitInfo(GC2GS.GC2GS_GarrisonUserInfo _info, int _selectTeam)
        {
            ALUGUICommon.setLabelTxt(wnd.txtPowerNum, _info.getPower());
            // txtTeamNum receives the team name from the record.
            ALUGUICommon.setLabelTxt(wnd.txtTeamNum, _info.getName());
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _selectTeam == wnd.index);
        }
    }
}
