using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_027_003_AltarFetch
    {
        /// <summary>
        /// Creates GC2GS_027_003_AltarFetch
        /// </summary>
        public static GC2GS.p027_AltarOp.GC2GS_027_003_AltarFetch make_027_003_AltarFetch()
        {
            GC2GS.p027_AltarOp.GC2GS_027_003_AltarFetch _mes = new GC2GS.p027_AltarOp.GC2GS_027_003_AltarFetch();
            return _mes;
        }
    }
}
