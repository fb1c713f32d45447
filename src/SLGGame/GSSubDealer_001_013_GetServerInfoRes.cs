/*
 * Stores the server id from the reply in the login URL config as a string, with no result check.
 */
using GC2GS.p001_BasicOp;
namespace SLGGame
{
    public class GSSubDealer_001_013_GetServerInfoRes : WCGSubDealer<GC2GS_001_013_GetServerInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_013_GetServerInfoRes _msg)
        {
            WCGPHPUrlForLoginConfig phpUrlForLoginConfig = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig;
            // The number is boxed into an argument array and passed through StringBuild to produce
            // the string serverId holds.
            object[] args = new object[] { _msg.getServerId() };
            phpUrlForLoginConfig.serverId = StringUtil.StringBuild(args);
        }
    }
}
