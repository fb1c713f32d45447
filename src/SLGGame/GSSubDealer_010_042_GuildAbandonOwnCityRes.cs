/*
 * Forwards the abandon owned city reply to GuildMgr without reading its result code or showing a
 * tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_042_GuildAbandonOwnCityRes : WCGSubDealer<GC2GS_010_042_GuildAbandonOwnCityRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_042_GuildAbandonOwnCityRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_042_GuildAbandonOwnCityRes(_msg);
        }
    }
}
