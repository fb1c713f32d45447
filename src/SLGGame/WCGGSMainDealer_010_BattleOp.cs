/*
 * Dealer for category 10 with second argument 50; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_010_BattleOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_010_BattleOp() : base(10, 50)
        {
        }
    }
}
