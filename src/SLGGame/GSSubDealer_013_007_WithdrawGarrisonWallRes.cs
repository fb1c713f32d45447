/*
 * Handles the reply to withdrawing the wall garrison. A nonzero result code is only logged, while
 * success calls WorldMapMgr.OnRecvWithdrawGarrisonWall without passing any field of the reply.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_007_WithdrawGarrisonWallRes : WCGSubDealer<GC2GS_013_007_WithdrawGarrisonWallRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_007_WithdrawGarrisonWallRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.Log("GC2GS_013_007_WithdrawGarrisonWallRes");
                return;
            }
            Singleton<WorldMapMgr>.instance.OnRecvWithdrawGarrisonWall();
        }
    }
}
