/*
 * Forwards each guild prosperity update reply to the GuildMgr singleton without checking a result
 * code or showing a tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_051_GuildProsperityUpdateRes : WCGSubDealer<GC2GS_010_051_GuildProsperityUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_051_GuildProsperityUpdateRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_051_GuildProsperityUpdateRes(_msg);
        }
    }
}
