/*
 * Guide battle stage: on entry it shows the loading window, creates a battle from the tutorial
 * ally and enemy teams in the general table, and starts the PvP music.
 */
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class GuideBattleStage : _ASLGStageBattle
    {
        public override SLGStageType stageType
        {
            get { return SLGStageType.GUIDE; }
        }

        protected override void _onEnterStage()
        {
            base._onEnterStage();
            // The loading window is shown before the battle is created.
            SLGBasicUIWnd<GUIWndLoading,GUIMonoLoading>.instance.ShowWndInit();
            StartBattle();
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMPvP);
        }

        private void StartBattle()
        {
            SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateGuildBattle(GeneralTable.Instance.TutorialAllyTeam, GeneralTable.Instance.TutorialEnemyTeam);
        }

        protected override void _onQuitStage()
        {
            base._onQuitStage();
        }
    }
}
