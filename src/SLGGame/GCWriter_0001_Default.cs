/*
 * Builds outgoing client-to-server messages for basic player operations: each static factory
 * creates a fresh GC2GS_001 message object, copies its argument into it and returns it unsent, so
 * the caller chooses when to send it, for example through WCGGSClientListener.sendMesByLog.
 */
using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// 玩家基础协议组装器
    /// </summary>
	public static class GCWriter_001_012_UserName
	{
		
        /// <summary>
        /// 创建 GC2GS_001_012_UserName
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_012_UserName make_001_012_UserName(string _name ) 
        {
			GC2GS.p001_BasicOp.GC2GS_001_012_UserName _mes = new GC2GS.p001_BasicOp.GC2GS_001_012_UserName();
			
            // The name is passed through as given; this method does no check for null or empty
            // values.
            _mes.setNewName( _name );
            return _mes;
		}
	}

	public static class GCWriter_001_014_SetFirstBindSuc
	{
        /// <summary>
        /// 创建 GC2GS_001_014_SetFirstBindSuc
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_014_SetFirstBindSuc make_001_014_SetFirstBindSuc() 
        {
			GC2GS.p001_BasicOp.GC2GS_001_014_SetFirstBindSuc _mes = new GC2GS.p001_BasicOp.GC2GS_001_014_SetFirstBindSuc();
			
            return _mes;
		}
	}

	public static class GCWriter_001_020_SetGoogleToken
	{
        /// <summary>
        /// 创建 GC2GS_001_020_SetGoogleToken
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken make_001_020_SetGoogleToken(int _platType )
        {
            GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken _mes = new GC2GS.p001_BasicOp.GC2GS_001_020_SetGoogleToken();

            // Only the platform type is written; this method takes no other value to put into the
            // message.
            _mes.setPlatformType(_platType);
            return _mes;
        }
    /*lua start*/
    /*lua end*/
}
}
