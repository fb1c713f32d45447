namespace SLGGame
{
    public partial class GUIWndBattlePause
    {
        /// <summary> the level of the battle, and the stage it was entered from (quit goes back by it) </summary>
        private int _m_LevelID;
        private SLGStageType _m_OldStageType;
    }
}
