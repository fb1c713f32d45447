/*
 * On a successful equip reply, passes the actor id and the equipment id list to
 * HeroModule.BizHero.GetEquipPutOnRes. It then sets the ownerCardId of each listed item in
 * ItemMgr.equipList to that actor, and finally broadcasts UPDATE_EQUIP_INFO. Failed replies change
 * nothing.
 */
using GC2GS.p014_EquipOp;

namespace SLGGame
{
    public class GSSubDealer_014_001_EquipPutOnRes : WCGSubDealer<GC2GS_014_001_EquipPutOnRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_001_EquipPutOnRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                HeroModule.BizHero.GetEquipPutOnRes(_msg.getActorId(), _msg.getEquipSid());
                for (int i = 0; i < _msg.getEquipSid().Count; i++)
                {
                    Singleton<ItemMgr>.instance.equipList[_msg.getEquipSid()[i]].ownerCardId = _msg.getActorId();
                }

                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_EQUIP_INFO);
            }
        }
    }
}
