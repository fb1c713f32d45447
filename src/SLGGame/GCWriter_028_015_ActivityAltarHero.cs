using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_015_ActivityAltarHero
    {
        /// <summary>
        /// Creates GC2GS_028_015_ActivityAltarHero
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_015_ActivityAltarHero make_028_015_ActivityAltarHero(SLGGame.RefData.EnumAltarType _altarType, DrawTimesType _timesType)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_015_ActivityAltarHero _mes = new GC2GS.p028_ActivityOp.GC2GS_028_015_ActivityAltarHero();
            _mes.setAltarType((int)_altarType);
            _mes.setTimesType((int)_timesType);
            return _mes;
        }
    }
}
