/*
 * Hands every guild city science reply to GuildMgr unconditionally; this handler reads no result
 * code and shows no tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_053_GuildCityScienceRes : WCGSubDealer<GC2GS_010_053_GuildCityScienceRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_053_GuildCityScienceRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_053_GuildCityScienceRes(_msg);
        }
    }
}
