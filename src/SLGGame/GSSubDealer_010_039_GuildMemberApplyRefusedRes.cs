/*
 * Passes every reply about a refused guild member application to GuildMgr; no result code is
 * checked and no tip is shown here.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_039_GuildMemberApplyRefusedRes : WCGSubDealer<GC2GS_010_039_GuildMemberApplyRefusedRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_039_GuildMemberApplyRefusedRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_039_GuildMemberApplyRefusedRes(_msg);
        }
    }
}
