/*
 * Hands the owned city list reply to GuildMgr unconditionally; this handler neither reads the
 * result code nor shows a tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_041_GuildOwnCityListRes : WCGSubDealer<GC2GS_010_041_GuildOwnCityListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_041_GuildOwnCityListRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_041_GuildOwnCityListRes(_msg);
        }
    }
}
