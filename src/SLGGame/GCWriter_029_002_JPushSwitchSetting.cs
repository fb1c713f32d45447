using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_029_002_JPushSwitchSetting
    {
        /// <summary>
        /// Creates GC2GS_029_002_JPushSwitchSetting
        /// </summary>
        public static GC2GS.p029_JPushOp.GC2GS_029_002_JPushSwitchSetting make_029_002_JPushSwitchSetting(int _pushType, bool _open)
        {
            GC2GS.p029_JPushOp.GC2GS_029_002_JPushSwitchSetting _mes = new GC2GS.p029_JPushOp.GC2GS_029_002_JPushSwitchSetting();
            _mes.setPushType(_pushType);
            _mes.setOpen(_open);
            return _mes;
        }
    }
}
