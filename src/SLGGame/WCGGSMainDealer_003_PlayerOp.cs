/*
 * Dealer for category 3 with second argument 60; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_003_PlayerOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_003_PlayerOp() : base(3, 60)
        {
        }
    }
}
