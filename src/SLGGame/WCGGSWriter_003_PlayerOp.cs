using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class WCGGSWriter_003_PlayerOp
    {
        /// <summary>
        /// Creates WCGGC2GS_003_004_ReqRename
        /// </summary>
        public static WCGGC2GS.p003_NormalOp.WCGGC2GS_003_004_ReqRename make_004_ReqRename(string _newName)
        {
            WCGGC2GS.p003_NormalOp.WCGGC2GS_003_004_ReqRename _mes = new WCGGC2GS.p003_NormalOp.WCGGC2GS_003_004_ReqRename();
            _mes.setNewName(_newName);
            return _mes;
        }
    }
}
