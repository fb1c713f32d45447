/*
 * Passes every guild member invite reply unchanged to the GuildMgr singleton; no result code is
 * read and no tip is shown here.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_024_GuildMemberInviteAddRes : WCGSubDealer<GC2GS_010_024_GuildMemberInviteAddRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_024_GuildMemberInviteAddRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_024_GuildMemberInviteAddRes(_msg);
        }
    }
}
