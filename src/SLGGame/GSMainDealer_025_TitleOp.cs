/*
 * Builds the main-order dealer for order 25. It passes 25 and 10 to the base and registers eight
 * GSSubDealer_025 instances, 001 to 008, in ascending order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_025_TitleOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// 10 is above the last registered number, 008, so 009 and 010 have no class in this list.
        /// </summary>
        public GSMainDealer_025_TitleOp() : base(25, 10)
        {
            regDealer(new GSSubDealer_025_001_TitleInfoRes());
            regDealer(new GSSubDealer_025_002_TitleAnnouncementUpdateRes());
            regDealer(new GSSubDealer_025_003_TitleGrantCancelRes());
            regDealer(new GSSubDealer_025_004_TitleSelectPlayerRes());
            regDealer(new GSSubDealer_025_005_TitleGrantPlayerRes());
            regDealer(new GSSubDealer_025_006_TitleGrantGuildRes());
            regDealer(new GSSubDealer_025_007_TitleAddRes());
            regDealer(new GSSubDealer_025_008_TitleDelRes());        
        }
    }
}
