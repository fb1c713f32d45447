using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_005_054_GetArenaOpenGift
    {
        /// <summary>
        /// Creates GC2GS_005_054_GetArenaOpenGift
        /// </summary>
        public static GC2GS.p005_WorldCityOp.GC2GS_005_054_GetArenaOpenGift make_005_054_GetArenaOpenGift(int _arenaId)
        {
            GC2GS.p005_WorldCityOp.GC2GS_005_054_GetArenaOpenGift _mes = new GC2GS.p005_WorldCityOp.GC2GS_005_054_GetArenaOpenGift();
            _mes.setArenaId(_arenaId);
            return _mes;
        }
    }
}
