/*
 * Handles the gift list reply: it sets isHaveFirstBuyGift when any gift has id 0x44b, then passes
 * the whole list to the recharge gift list window.
 */
namespace SLGGame
{
    using GC2GS.p030_GiftOp;

    public class GSSubDealer_030_001_GiftInfoListRes : WCGSubDealer<GC2GS_030_001_GiftInfoListRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_030_001_GiftInfoListRes _msg)
        {
            // The flag is reset first, so a list without that gift clears an earlier true.
            Singleton<RechargeGiftMgr>.instance.isHaveFirstBuyGift = false;
            for (int i = 0; i < _msg.getGifts().Count; i++)
            {
                if (_msg.getGifts()[i].getGiftId() == 0x44b)
                {
                    Singleton<RechargeGiftMgr>.instance.isHaveFirstBuyGift = true;
                    break;
                }
            }
            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.RefreshData(_msg.getGifts());
        }
    }
}
