/*
 * Turns another player's base-info reply into a PlayerBaseInfo. The result goes first to the
 * world-map march display, then to listeners of GET_OTHERPLAYER_INFO. A null message or a non-zero
 * result only logs and stops, so neither consumer is told.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;

namespace SLGGame
{
    [ProtocolDealerAttribute(true, 1, 6, 1)]
    public class GSSubDealer_001_006_GetOtherBaseInfo : WCGSubDealer<GC2GS.p001_BasicOp.GC2GS_001_006_GetOtherBaseInfoRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p001_BasicOp.GC2GS_001_006_GetOtherBaseInfoRes _msg)
        {
            if (_msg == null || _msg.getResult() != 0) // 0等于成功
            {
                Debug.Log("查看玩家信息失败");
                return;
            }

            // Each field is copied one to one from the matching getter, with no conversion or
            // defaults.
            PlayerBaseInfo data = new PlayerBaseInfo();
            data.uid = _msg.getUid();
            data.name = _msg.getName();
            data.level = _msg.getLevel();
            data.vipLevel = _msg.getVipLevel();
            data.icon = _msg.getIcon();
            data.power = _msg.getPower();
            data.guildId = _msg.getGuildId();
            data.guildName = _msg.getGuildName();
            data.guildCode = _msg.getGuildCode();
            data.militaryRank = _msg.getMilitaryRank();
            // The world map is notified before the general broadcast.
            WorldMapMgr.instance.OnRecvGetOtherBaseInfoShowMarch(data);
            SlgMsgSend.SendMsg(SlgMsgType.GET_OTHERPLAYER_INFO, data);
        }

    }
}
