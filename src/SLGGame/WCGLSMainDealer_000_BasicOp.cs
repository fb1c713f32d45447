/*
 * Dealer for main order 0 that registers no sub-dealers; its base takes 0 and 10.
 */
namespace SLGGame {
    using ALBasicProtocolPack;
    using XLua;

    [Hotfix]
    public class WCGLSMainDealer_000_BasicOp : ALBasicProtocolMainOrderDealer {
        public WCGLSMainDealer_000_BasicOp()
            : base(0, 10) {
        }
    }
}
