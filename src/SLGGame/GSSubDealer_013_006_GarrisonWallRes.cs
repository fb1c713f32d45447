/*
 * Handles the wall-garrison reply. A nonzero result code is logged and dropped, and only success
 * calls WorldMapMgr.OnRecvGarrisonWall, which receives no data from the reply.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_006_GarrisonWallRes : WCGSubDealer<GC2GS_013_006_GarrisonWallRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_006_GarrisonWallRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.Log("GC2GS_013_006_GarrisonWallRes");
                return;
            }
            Singleton<WorldMapMgr>.instance.OnRecvGarrisonWall();
        }
    }
}
