namespace SLGGame
{
    public partial class GUIWndBattleHeroItem
    {
        private WCGGuiWndSprite heroIcon;
        private WCGGuiWndSprite heroFrame;
        /// <summary> the battle id of the hero, whose skill a click casts </summary>
        private uint _herouniqueID;
        /// <summary> a replay shows the bar but takes no clicks </summary>
        private bool _m_IsReplay;
        /// <summary> seconds the skill-ready mark stays up </summary>
        private int _restTime;
    }
}
