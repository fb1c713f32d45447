/*
 * Forwards each guild help delete reply to GuildMgr without checking its result code or showing a
 * tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_037_GuildHelpDelRes : WCGSubDealer<GC2GS_010_037_GuildHelpDelRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_037_GuildHelpDelRes _msg)
        {
            Singleton<GuildMgr>.instance.Recv_010_037_GuildHelpDelRes(_msg);
        }
    }
}
