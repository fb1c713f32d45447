/*
 * Sends each owned city delete reply on to GuildMgr as received; no result code is checked and no
 * tip is shown here.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_048_GuildOwnCityDelRes : WCGSubDealer<GC2GS_010_048_GuildOwnCityDelRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_048_GuildOwnCityDelRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_048_GuildOwnCityDelRes(_msg);
        }
    }
}
