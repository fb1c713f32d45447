using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_013_008_StrengthScoreList
    {
        /// <summary>
        /// Creates GC2GS_013_008_StrengthScoreList
        /// </summary>
        public static GC2GS.p013_MainCityOp.GC2GS_013_008_StrengthScoreList make_013_008_StrengthScoreList()
        {
            GC2GS.p013_MainCityOp.GC2GS_013_008_StrengthScoreList _mes = new GC2GS.p013_MainCityOp.GC2GS_013_008_StrengthScoreList();
            return _mes;
        }
    }
}
