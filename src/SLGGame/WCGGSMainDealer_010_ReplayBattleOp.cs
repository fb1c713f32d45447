/*
 * Dealer built with category 10 and second argument 50; it registers no handlers.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_010_ReplayBattleOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_010_ReplayBattleOp() : base(10, 50)
        {
        }
    }
}
