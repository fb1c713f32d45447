/*
 * Dealer for match operations, built with category 2 and second argument 5, registering one
 * handler for battle detail replies.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_002_MatchOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_002_MatchOp() : base(2, 5)
        {
            this.regDealer(new GSSubDealer_002_003_GetBattleDetailRes());
        }
    }
}
