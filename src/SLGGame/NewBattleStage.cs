/*
 * Battle stage for one level and team, passed in at construction. On entry it shows the loading
 * window for that level, records the level ID on the battle controller, creates the level battle
 * and starts the PvE music.
 */
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class NewBattleStage : _ASLGStageBattle
    {
        private int _m_TeamID;
        private int _m_stageID;

        public NewBattleStage(int _stageID, int _teamID)
        {
            _m_TeamID = _teamID;
            _m_stageID = _stageID;
        }


        private void StartBattle()
        {
            // LevelId is set before CreateLevelBattle so the controller already holds it while
            // building the battle.
            SingletonMonoBehaviour<BattleControllerMono>.Instance.LevelId = _m_stageID;
            SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateLevelBattle(_m_stageID, _m_TeamID);
        }

        public int GetTeamID()
        {
            return _m_TeamID;
        }

        protected override void _onEnterStage()
        {
            base._onEnterStage();
            SLGBasicUIWnd<GUIWndLoading,GUIMonoLoading>.instance.ShowWndInit(_m_stageID);
            StartBattle();
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMPvE);
        }

        protected override void _onQuitStage()
        {
            base._onQuitStage();
        }
    }
}
