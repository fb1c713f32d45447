/*
 * Dealer for category 9 with second argument 20; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_009_LevelOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_009_LevelOp() : base(9, 20)
        {
        }
    }
}
