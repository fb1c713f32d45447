/*
 * Passes the server-time reply to TimeUtil.OnRecv_ServerTime. A null message is dropped with no
 * effect.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 1, 5, 1)]
    public class GSSubDealer_001_005_GetSeverTimeRes : WCGSubDealer<GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTimeRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTimeRes _msg)
        {
            if (_msg == null)
            {
                return;
            }

            TimeUtil.OnRecv_ServerTime(_msg);
        }
    }
}
