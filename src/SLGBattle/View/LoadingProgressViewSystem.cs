/*
 * Hides the loading window when the battle starts. Initialize registers the system as a
 * battle-state listener on the battle entity, and TearDown removes that listener only if the
 * entity still has one. OnBattleState reacts only to the Doing state, asking the window to hide on
 * the next frame if it is showing.
 */
using Entitas;
using SLGGame;

namespace SLGBattle.View
{
    public class LoadingProgressViewSystem : IInitializeSystem, IExecuteSystem, IBattleStateListener, ITearDownSystem
    {
        private Contexts _m_Contexts;

        public LoadingProgressViewSystem(Contexts _contexts)
        {
            _m_Contexts = _contexts;
        }

        public void Initialize()
        {
            _m_Contexts.logic.battleEntity.AddBattleStateListener(this);
        }

        public void Execute()
        {
            if(_m_Contexts.logic.battleState.BattleState == BattleState.Doing || _m_Contexts.logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }

            if (_m_Contexts.view.hasLoadingProgressView)
            {
                var ViewProgress = _m_Contexts.view.loadingProgressView.ViewProgress;
            }
        }

        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            // Other states, including Over, leave the window as it is.
            if (BattleState == SLGBattle.BattleState.Doing)
            {
                if (SLGBasicUIWnd<GUIWndLoading, GUIMonoLoading>.instance.isShow)
                    SLGBasicUIWnd<GUIWndLoading, GUIMonoLoading>.instance.HideWndWatiNextFrame();
            }
        }

        public void TearDown()
        {
            if (_m_Contexts.logic.battleEntity.hasBattleStateListener)
            {
                _m_Contexts.logic.battleEntity.RemoveBattleStateListener(this);
            }
        }
    }
}
