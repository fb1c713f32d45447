using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class WCGLSWriter_001_LoginOp
    {
        /// <summary>
        /// Creates WCGGC2LS_001_001_ReqBasicInfo
        /// </summary>
        public static WCGGC2LS.p001_BasicOp.WCGGC2LS_001_001_ReqBasicInfo make_001_001_ReqBasicInfo()
        {
            WCGGC2LS.p001_BasicOp.WCGGC2LS_001_001_ReqBasicInfo _mes = new WCGGC2LS.p001_BasicOp.WCGGC2LS_001_001_ReqBasicInfo();
            return _mes;
        }

        /// <summary>
        /// Creates WCGGC2LS_001_002_EnterGame
        /// </summary>
        public static WCGGC2LS.p001_BasicOp.WCGGC2LS_001_002_EnterGame make_001_002_EnterGame()
        {
            WCGGC2LS.p001_BasicOp.WCGGC2LS_001_002_EnterGame _mes = new WCGGC2LS.p001_BasicOp.WCGGC2LS_001_002_EnterGame();
            return _mes;
        }
    }
}
