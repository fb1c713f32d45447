using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_027_001_AltarInfo
    {
        /// <summary>
        /// Creates GC2GS_027_001_AltarInfo
        /// </summary>
        public static GC2GS.p027_AltarOp.GC2GS_027_001_AltarInfo make_027_001_AltarInfo()
        {
            GC2GS.p027_AltarOp.GC2GS_027_001_AltarInfo _mes = new GC2GS.p027_AltarOp.GC2GS_027_001_AltarInfo();
            return _mes;
        }
    }
}
