/*
 * Forwards every reply about an added guild president application to GuildMgr; this handler does
 * not check the result code.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_028_GuildPresidentApplyAddRes : WCGSubDealer<GC2GS_010_028_GuildPresidentApplyAddRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_028_GuildPresidentApplyAddRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_028_GuildPresidentApplyAddRes(_msg);
        }
    }
}
