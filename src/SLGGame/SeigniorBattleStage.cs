/*
 * Seignior battle stage for a team on a city map. The constructor records the map ID in the level
 * manager before entry. Entering shows the loading window, creates the battle from the team and
 * map, and starts the PvE music.
 */
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class SeigniorBattleStage : _ASLGStageBattle
    {
        private int _m_TeamID;
        private CityMap _m_CityMap;


        public SeigniorBattleStage(int _teamID, CityMap _cityMap)
        {
            _m_TeamID = _teamID;
            _m_CityMap = _cityMap;
            // The map's Id is read at construction, so _cityMap must be non-null, and the level
            // manager holds this map ID before the stage is entered.
            Singleton<LevelMgr>.instance.SetSeigniorMapID(_m_CityMap.Id);
        }

        public int GetTeamID()
        {
            return _m_TeamID;
        }

        private void StartBattle()
        {
            SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateSeigniorBattle(_m_TeamID, _m_CityMap);
        }

        public override SLGStageType stageType
        {
            get { return SLGStageType.SEIGNIOR; }
        }

        protected override void _onEnterStage()
        {
            base._onEnterStage();
            SLGBasicUIWnd<GUIWndLoading, GUIMonoLoading>.instance.ShowWndInit();
            StartBattle();
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(GeneralTable.Instance.BGMPvE);
        }

        protected override void _onQuitStage()
        {
            base._onQuitStage();
        }
    }
}
