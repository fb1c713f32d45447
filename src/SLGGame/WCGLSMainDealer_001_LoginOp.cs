/*
 * Dealer for main order 1 whose constructor registers five sub-dealers. They cover basic info, the
 * enter-game result, queue cancel, queue entry and the maintenance notice; its base takes 1 and
 * 10.
 */
namespace SLGGame {
    using ALBasicProtocolPack;
    using UnityEngine;
    using WCGLS2GC.p001_BasicOp;
    using XLua;

    [Hotfix]
    public class WCGLSMainDealer_001_LoginOp : ALBasicProtocolMainOrderDealer {
        public WCGLSMainDealer_001_LoginOp()
            : base(1, 10) {
            regDealer(new WCGLSSubDealer_001_001_RetBasicInfo());
            regDealer(new WCGLSSubDealer_001_002_EnterGameRes());
            regDealer(new WCGLSSubDealer_001_003_CancelQueueRes());
            regDealer(new WCGLSSubDealer_001_004_EnterQueue());
            regDealer(new SLGLSSubDealer_001_006_ServerMaintainNoticeRes());
        }
    }
}
