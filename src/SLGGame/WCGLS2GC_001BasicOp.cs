/*
 * Handlers for three LS-to-client messages in the 001 BasicOp group: the queue cancel result,
 * queue entry and queue head index. Each subclass binds WCGSubDealer to one message type and
 * overrides _dealProtocolByLog with a body that takes no action.
 */
using UnityEngine;
using WCGLS2GC.p001_BasicOp;
using GarvaFen;
using ALBasicProtocolPack;

namespace SLGGame
{
    public class WCGLSSubDealer_001_003_CancelQueueRes : WCGSubDealer<WCGLS2GC_001_003_CancelQueueRes> {

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGLS2GC_001_003_CancelQueueRes _msg)
        {
        }
    }

    public class WCGLSSubDealer_001_004_EnterQueue : WCGSubDealer<WCGLS2GC_001_004_EnterQueue> {

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGLS2GC_001_004_EnterQueue _msg)
        {
        }
    }

    public class WCGLSSubDealer_001_005_RetQueueHeadIdx : WCGSubDealer<WCGLS2GC_001_005_RetQueueHeadIdx> {

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGLS2GC_001_005_RetQueueHeadIdx _msg)
        {
        }
    }
}
