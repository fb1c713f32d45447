/*
 * Dealer for category 7 with second argument 40; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGSGMainDealer_007_FriendOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGSGMainDealer_007_FriendOp() : base(7, 40)
        {
        }
    }
}
