/*
 * Dealer for category 5 with second argument 20; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_005_ShopOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_005_ShopOp() : base(5, 20)
        {
        }
    }
}
