/*
 * Mirrors the gain notice. Heroes, items and equipment from the message are removed from their
 * managers, then UPDATE_NOTICE is broadcast with no payload once all three lists are applied.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;

    public class GSSubDealer_100_006_DeleteItemNotice : WCGSubDealer<GC2GS_100_006_DeleteItemNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_006_DeleteItemNotice _msg)
        {
            if (_msg != null)
            {
                HeroModule.BizHero.OnDelHeroList(_msg.getActorList());
                Singleton<ItemMgr>.instance.OnDelItemList(_msg.getItemList());
                Singleton<ItemMgr>.instance.OnDelEquipList(_msg.getEquipList());
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NOTICE, null);
            }
        }
    }
}
