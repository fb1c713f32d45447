/*
 * Forwards every guild city level up reply to GuildMgr; this handler does not tell success from
 * failure.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_049_GuildCityLevelUpRes : WCGSubDealer<GC2GS_010_049_GuildCityLevelUpRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_049_GuildCityLevelUpRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_049_GuildCityLevelUpRes(_msg);
        }
    }
}
