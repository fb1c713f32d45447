/*
 * Passes each owned city add reply to GuildMgr as received; this handler checks no result code and
 * shows no tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_046_GuildOwnCityAddRes : WCGSubDealer<GC2GS_010_046_GuildOwnCityAddRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_046_GuildOwnCityAddRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_046_GuildOwnCityAddRes(_msg);
        }
    }
}
