/*
 * Applies a gain notice. Heroes, items and equipment from the message are added to their managers,
 * then UPDATE_NOTICE is broadcast with no payload once all three lists are applied.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;

    public class GSSubDealer_100_002_GainNewItemNotice : WCGSubDealer<GC2GS_100_002_GainNewItemNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_002_GainNewItemNotice _msg)
        {
            if (_msg != null)
            {
                HeroModule.BizHero.OnAddHeroList(_msg.getActorList());
                Singleton<ItemMgr>.instance.OnAddItemList(_msg.getItemList());
                Singleton<ItemMgr>.instance.OnAddEquipList(_msg.getEquipList());
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NOTICE, null);
            }
        }
    }
}
