/*
 * Builds the main-order dealer for order 27. It passes 27 and 3 to the base and registers three
 * GSSubDealer_027 instances, 001 to 003.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_027_AltarOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_027_AltarOp() : base(27, 3)
        {
            regDealer(new GSSubDealer_027_001_AltarInfoRes());
            regDealer(new GSSubDealer_027_002_AltarHeroRes());
            regDealer(new GSSubDealer_027_003_AltarFetchRes());
        }
    }
}
