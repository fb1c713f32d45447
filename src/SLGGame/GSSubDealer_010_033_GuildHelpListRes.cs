/*
 * Passes every guild help list reply to GuildMgr as received, with no result code check or tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_033_GuildHelpListRes : WCGSubDealer<GC2GS_010_033_GuildHelpListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_033_GuildHelpListRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_033_GuildHelpListRes(_msg);
        }
    }
}
