/*
 * Dealer for category 11 with second argument 20; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGSGMainDealer_011_ClientDataOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGSGMainDealer_011_ClientDataOp() : base(11, 20)
        {
        }
    }
}
