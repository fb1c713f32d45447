namespace SLGGame
{
    public partial class GUIWndArenaSettlement
    {
        /// <summary> the stage the duel was entered from; leaving goes back by it </summary>
        private SLGStageType _m_OldStageType;
        private int _m_SoundID;
        private long _m_SoundUniqueID;
        private WCGGuiWndSprite myHeadIcon;
        private WCGGuiWndSprite eHeadIcon;
        private WCGGuiWndSprite itemAwardIcon;
    }
}
