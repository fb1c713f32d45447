/*
 * Passes the full equipment list from the server straight to ItemMgr.OnGetEquipList. This handler
 * checks no result code and keeps no state of its own.
 */
using GC2GS.p014_EquipOp;

namespace SLGGame
{
    public class GSSubDealer_014_015_EquipListRes : WCGSubDealer<GC2GS_014_015_EquipListRes>
    {
        public GSSubDealer_014_015_EquipListRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_015_EquipListRes _msg)
        {
            Singleton<ItemMgr>.instance.OnGetEquipList(_msg.getEquipList());
        }

    }

}
