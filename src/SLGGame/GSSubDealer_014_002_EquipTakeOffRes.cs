/*
 * Handles the server's reply to taking equipment off an actor. On result code 0 it passes the
 * actor id and the list of equipment ids to the hero module, then clears each listed piece's owner
 * in ItemMgr, then broadcasts UPDATE_EQUIP_INFO.
 */
using GC2GS.p014_EquipOp;

namespace SLGGame
{
    public class GSSubDealer_014_002_EquipTakeOffRes : WCGSubDealer<GC2GS_014_002_EquipTakeOffRes>
    {
        public GSSubDealer_014_002_EquipTakeOffRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_002_EquipTakeOffRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                HeroModule.BizHero.GetEquipTakeOffRes
                (
                    _msg.getActorId(),
                    _msg.getEquipSid()
                );

                for (int i = 0; i < _msg.getEquipSid().Count; i++)
                {
                    // An ownerCardId of 0 marks the piece as worn by no card, matching the detach
                    // just reported to the hero module.
                    Singleton<ItemMgr>.instance.equipList[_msg.getEquipSid()[i]].ownerCardId = 0;
                }

                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_EQUIP_INFO);
            }
        }
    }
}
