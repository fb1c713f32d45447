/*
 * Shows one arena team entry. InitInfo sets the team label from a language key chosen by team type
 * and writes the team's fighting power. RefreshPower later overwrites only the power text. The
 * life-cycle hooks do nothing.
 */
using UnityEngine;
using SLGBattle;
using SLGGame.RefData;
using SLGGame.Module.ConfigManager;
using GarvaFen;
using SLGGame;

namespace SLGGame
{
    public class GUIWndArenaTeamItem : _ATALBasicUISubWnd<GUIMonoArenaTeamItem>
    {

        #region constructor

        public GUIWndArenaTeamItem(GUIMonoArenaTeamItem _wnd) : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
        }
		
        protected override void _onShowWnd()
        {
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

		public void InitInfo(TeamType _type, BattleTeamInfo _info)
        {
            // ArenaAttack uses the "$ArenaTeamEdit3" text; every other TeamType uses
            // "$ArenaTeamEdit4".
            string _str = _type == TeamType.ArenaAttack ? SLGLanguageSqlite.instance.getLanguage("$ArenaTeamEdit3") : SLGLanguageSqlite.instance.getLanguage("$ArenaTeamEdit4");
            ALUGUICommon.setLabelTxt(this.wnd.txtTeamNum, _str);
            ALUGUICommon.setLabelTxt(this.wnd.txtPowerNum, _info.FightingPower);
        }

        /// <summary>
        /// Only the power label changes here; the team label set by InitInfo stays as it is.
        /// </summary>
        public void RefreshPower(long _power)
        {
            ALUGUICommon.setLabelTxt(this.wnd.txtPowerNum, _power);
        }
                
        #endregion
    }
}
