namespace SLGGame
{
    public partial class GUIWndArenaRecordGridItem
    {
        private WCGGuiWndSprite headIcon;
        /// <summary> the duel shown, and the opponent's id </summary>
        private GC2GS.GC2GS_ArenaBattleRecordInfo _m_RecordInfo;
        private long uid;
    }
}
