namespace SLGGame
{
    public partial class GUIWndArenaRecordGrid
    {
        /// <summary> the past duels, one a row </summary>
        private System.Collections.Generic.List<GC2GS.GC2GS_ArenaBattleRecordInfo> recordList;
    }
}
