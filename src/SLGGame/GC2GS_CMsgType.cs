namespace SLGGame
{
    /// <summary>
    /// A game-server message the client can wait for (WCGGSClientListener.DoActAfterRecv): the
    /// value is the message's main order in the high byte and its sub order in the low byte.
    /// </summary>
    public enum GC2GS_CMsgType
    {
        /// <summary> the world map's city load answer (GC2GS_005_001_LoadWorldCityRes, 5/1) </summary>
        _GC2GS_005_000_LOADWORLDCITYRES = (5 << 8) | 1,
    }
}
