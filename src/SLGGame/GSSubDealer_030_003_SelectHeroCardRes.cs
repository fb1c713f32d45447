/*
 * Handles the hero card selection reply by passing the returned hero id to RechargeGiftMgr as the
 * monthly card hero, without checking a result code.
 */
namespace SLGGame
{
    using GC2GS.p030_GiftOp;

    public class GSSubDealer_030_003_SelectHeroCardRes : WCGSubDealer<GC2GS_030_003_SelectHeroCardRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_030_003_SelectHeroCardRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.SetMonthlyCardHeroCardId(_msg.getHeroId());
        }
    }
}
