/*
 * Forwards every reply about a removed guild president application to GuildMgr; this handler reads
 * no result code and shows no tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_029_GuildPresidentApplyDelRes : WCGSubDealer<GC2GS_010_029_GuildPresidentApplyDelRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_029_GuildPresidentApplyDelRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_029_GuildPresidentApplyDelRes(_msg);
        }
    }
}
