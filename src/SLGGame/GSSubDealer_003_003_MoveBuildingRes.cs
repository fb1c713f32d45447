/*
 * Handles a move-building reply. A non-zero result code makes CityBuildMgr cancel the building
 * action; a success or a null message does nothing here.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 3, 3, 1)]
    public class GSSubDealer_003_003_MoveBuildingRes : WCGSubDealer<GC2GS.p003_BldgOp.GC2GS_003_003_MoveBldgRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p003_BldgOp.GC2GS_003_003_MoveBldgRes _msg)
        {
            if (null == _msg)
            {
                return;
            }
            if (_msg.getResultCode() != 0)
            {
                CityBuildMgr.instance.CancleBuilding();
            }
        }
    }
}
