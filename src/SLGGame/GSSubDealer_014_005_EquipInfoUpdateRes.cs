/*
 * Applies a server push for one piece of equipment. ItemMgr refreshes its copy first, the hero
 * module is told when the piece has an owner, and UPDATE_EQUIP_INFO is broadcast last.
 */
using GC2GS;
using GC2GS.p014_EquipOp;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public class GSSubDealer_014_005_EquipInfoUpdateRes : WCGSubDealer<GC2GS_014_005_EquipInfoUpdateRes>
    {
        public GSSubDealer_014_005_EquipInfoUpdateRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_005_EquipInfoUpdateRes _msg)
        {
            Singleton<ItemMgr>.instance.RefreshEquip(_msg.getEquip());

            // An owner id of 0 or below means no actor wears the piece, so no hero update is
            // needed.
            if ( _msg.getEquip().getOwnerActorId() > 0 )
            {
                BizHero.GetEquipUpdateRes
                (
                    _msg.getEquip().getOwnerActorId(),
                    _msg.getEquip()
                );
            }
            
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_EQUIP_INFO);
        }

    }
}
