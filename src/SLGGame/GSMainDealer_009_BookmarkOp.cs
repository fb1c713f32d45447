/*
 * Builds the main-order dealer for order 9. It passes 9 and 10 to the base and registers the four
 * GSSubDealer_009 instances numbered 001 to 004.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 书签功能
    /// </summary>
    public class GSMainDealer_009_BookmarkOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_009_BookmarkOp() : base(9, 10)
        {
            regDealer(new GSSubDealer_009_001_BookmarkListRes());
            regDealer(new GSSubDealer_009_002_BookmarkAddRes());
            regDealer(new GSSubDealer_009_003_BookmarkUpdateRes());
            regDealer(new GSSubDealer_009_004_BookmarkDeleteRes());
        }
    }
}
