/*
 * Forwards each guild level update reply straight to GuildMgr; this handler checks no result code,
 * so success and failure both go to that method.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_023_GuildLevelUpdateRes : WCGSubDealer<GC2GS_010_023_GuildLevelUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_023_GuildLevelUpdateRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_023_GuildLevelUpdateRes(_msg);
        }
    }
}
