/*
 * Handles the server's reply to a by-name player lookup and turns it into one GET_NAMEPLAYER_INFO
 * broadcast, whatever the outcome.
 */
using GC2GS.p001_BasicOp;
namespace SLGGame
{
    public class GSSubDealer_001_008_GetOtherBaseByNameRes : WCGSubDealer<GC2GS_001_008_GetOtherBaseByNameRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_008_GetOtherBaseByNameRes _msg)
        {
            // Any nonzero result counts as failure, and listeners see it as a null payload rather
            // than an error code.
            if (_msg.getResult() != 0)
            {
                SlgMsgSend.SendMsg(SlgMsgType.GET_NAMEPLAYER_INFO, null);
            }
            else
            {
                // The nine fields are copied one by one from the message into a new
                // PlayerBaseInfo, which becomes the payload.
                PlayerBaseInfo info2 = new PlayerBaseInfo {
                    uid = _msg.getUid(),
                    name = _msg.getName(),
                    level = _msg.getLevel(),
                    vipLevel = _msg.getVipLevel(),
                    icon = _msg.getIcon(),
                    power = _msg.getPower(),
                    guildId = _msg.getGuildId(),
                    guildName = _msg.getGuildName(),
                    guildCode = _msg.getGuildCode()
                };
                SlgMsgSend.SendMsg(SlgMsgType.GET_NAMEPLAYER_INFO, info2);
            }
        }
    }
}
