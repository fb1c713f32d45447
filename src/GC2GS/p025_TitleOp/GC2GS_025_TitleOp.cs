namespace GC2GS
{
    namespace p025_TitleOp
    {
        /// <summary>
        /// Sub orders of main order 25 (titles). A request and its reply share one sub order.
        /// </summary>
        public enum GC2GS_025_TitleOp
        {
            TITLEANNOUNCEMENTUPDATERES = 2,
            TITLEGRANTCANCEL = 3,
            TITLEGRANTCANCELRES = 3,
            TITLESELECTPLAYER = 4,
            TITLESELECTPLAYERRES = 4,
            TITLEGRANTPLAYER = 5,
            TITLEGRANTPLAYERRES = 5,
            TITLEGRANTGUILD = 6,
            TITLEGRANTGUILDRES = 6,
            TITLEADDRES = 7,
            TITLEDELRES = 8,
        }
    }
}
