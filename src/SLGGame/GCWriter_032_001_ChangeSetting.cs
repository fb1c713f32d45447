using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_032_001_ChangeSetting
    {
        /// <summary>
        /// Creates GC2GS_032_001_ChangeSetting
        /// </summary>
        public static GC2GS.p032_SettingOp.GC2GS_032_001_ChangeSetting make_032_001_ChangeSetting(int _type, int _value)
        {
            GC2GS.p032_SettingOp.GC2GS_032_001_ChangeSetting _mes = new GC2GS.p032_SettingOp.GC2GS_032_001_ChangeSetting();
            _mes.setType(_type);
            _mes.setValue(_value);
            return _mes;
        }
    }
}
