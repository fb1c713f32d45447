/*
 * Forwards each guild info update reply to GuildMgr as is, with no result code check or tip in
 * this handler.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_040_GuildInfoUpdateRes : WCGSubDealer<GC2GS_010_040_GuildInfoUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_040_GuildInfoUpdateRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_040_GuildInfoUpdateRes(_msg);
        }
    }
}
