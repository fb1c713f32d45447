/*
 * Forwards each guild donate reply to GuildMgr without checking its result code or showing any
 * tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_054_GuildDonateRes : WCGSubDealer<GC2GS_010_054_GuildDonateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_054_GuildDonateRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_054_GuildDonateRes(_msg);
        }
    }
}
