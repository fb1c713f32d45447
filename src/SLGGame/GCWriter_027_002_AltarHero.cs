using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_027_002_AltarHero
    {
        /// <summary>
        /// Creates GC2GS_027_002_AltarHero
        /// </summary>
        public static GC2GS.p027_AltarOp.GC2GS_027_002_AltarHero make_027_002_AltarHero(SLGGame.RefData.EnumAltarType _altarType, DrawTimesType _timesType)
        {
            GC2GS.p027_AltarOp.GC2GS_027_002_AltarHero _mes = new GC2GS.p027_AltarOp.GC2GS_027_002_AltarHero();
            _mes.setAltarType((int)_altarType);
            _mes.setTimesType((int)_timesType);
            return _mes;
        }
    }
}
