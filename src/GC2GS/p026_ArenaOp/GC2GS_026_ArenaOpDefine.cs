namespace GC2GS
{
    namespace p026_ArenaOp
    {
        /// <summary>
        /// Sub orders of main order 26 (arena), for the messages that name theirs by constant.
        /// </summary>
        public enum GC2GS_026_ArenaOp
        {
            GETOPPONENTLIST = 1,
        }
    }
}
