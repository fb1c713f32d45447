/*
 * Forwards each guild help update reply to GuildMgr unconditionally; this handler reads no result
 * code and shows no tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_036_GuildHelpUpdateRes : WCGSubDealer<GC2GS_010_036_GuildHelpUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_036_GuildHelpUpdateRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_036_GuildHelpUpdateRes(_msg);
        }
    }
}
