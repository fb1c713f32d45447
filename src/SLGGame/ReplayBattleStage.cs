/*
 * Replay stage that holds a battle record from construction and, on entry, shows the loading
 * window, rebuilds the battle from that record and starts the PvP music.
 */
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class ReplayBattleStage : _ASLGStageBattle
    {
        private BattleRecord _m_BattleRecord;


        public ReplayBattleStage(BattleRecord _battleRecord)
        {
            // The record is only stored here and used when the stage is entered.
            _m_BattleRecord = _battleRecord;
        }

        private void StartBattle()
        {
            SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateBattleRecord(_m_BattleRecord);
        }

        public override SLGStageType stageType
        {
            get { return SLGStageType.BATTLEREPLAY; }
        }

        protected override void _onEnterStage()
        {
            base._onEnterStage();
            SLGBasicUIWnd<GUIWndLoading,GUIMonoLoading>.instance.ShowWndInit();
            StartBattle();
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMPvP);
        }

        protected override void _onQuitStage()
        {
            base._onQuitStage();
        }
    }
}
