/*
 * Empties GuildMgr's occupyNewCityList before broadcasting GUILD_ADD_NEW_CITY, so listeners see
 * the list already cleared. The message's contents are not read.
 */
using GC2GS.p010_GuildOp;
using SLG.Guild;

namespace SLGGame
{
    public class GSSubDealer_010_085_GuildClickCityRedPointRes : WCGSubDealer<GC2GS_010_085_GuildClickCityRedPointRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_085_GuildClickCityRedPointRes _msg)
        {
            GuildMgr.instance.occupyNewCityList.Clear();
            SlgMsgSend.SendMsg(SlgMsgType.GUILD_ADD_NEW_CITY);

        }
    }
}
