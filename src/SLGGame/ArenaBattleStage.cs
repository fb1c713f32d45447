/*
 * A battle stage of type ARENA that plays out a given BattleRecord. On entering, it shows the
 * loading window, hands the record to BattleControllerMono and starts the PvP background music.
 */
using SLG;
using SLGBattle;
using SLGGame.RefData;

namespace SLGGame
{
    public class ArenaBattleStage : _ASLGStageBattle
    {

        BattleRecord _m_BattleRecord;

        public ArenaBattleStage(BattleRecord _battleRecord)
        {
            _m_BattleRecord = _battleRecord;
        }

        public override SLGStageType stageType
        {
            get { return SLGStageType.ARENA; }
        }

        /// <summary>
        /// 开始战斗
        /// </summary>
        void StartBattle()
        {
            BattleControllerMono.Instance.CreateBattleRecord(_m_BattleRecord);
        }


        protected override void _onEnterStage()
        {
            // The base enter logic runs before the loading window and the battle are started.
            base._onEnterStage();
            GUIWndLoading.instance.ShowWndInit();

            StartBattle();
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMPvP);
        }

        protected override void _onQuitStage()
        {
            base._onQuitStage();
        }
    }
}
