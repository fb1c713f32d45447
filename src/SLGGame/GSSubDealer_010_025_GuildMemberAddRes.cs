/*
 * Hands each guild member add reply to GuildMgr without looking at its result code or showing any
 * tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_025_GuildMemberAddRes : WCGSubDealer<GC2GS_010_025_GuildMemberAddRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_025_GuildMemberAddRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_025_GuildMemberAddRes(_msg);
        }
    }
}
