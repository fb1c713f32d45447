using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_005_053_GetCityHegemonyState
    {
        /// <summary>
        /// Creates GC2GS_005_053_GetCityHegemonyState
        /// </summary>
        public static GC2GS.p005_WorldCityOp.GC2GS_005_053_GetCityHegemonyState make_005_053_GetCityHegemonyState()
        {
            GC2GS.p005_WorldCityOp.GC2GS_005_053_GetCityHegemonyState _mes = new GC2GS.p005_WorldCityOp.GC2GS_005_053_GetCityHegemonyState();
            return _mes;
        }
    }
}
