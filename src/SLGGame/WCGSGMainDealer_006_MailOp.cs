/*
 * Dealer for category 6 with second argument 20; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGSGMainDealer_006_MailOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGSGMainDealer_006_MailOp() : base(6, 20)
        {
        }
    }
}
