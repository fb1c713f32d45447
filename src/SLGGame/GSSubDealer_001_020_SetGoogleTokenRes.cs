/*
 * Checks the result of sending the push token to the server; a nonzero code is only logged, and
 * nothing is retried or stored.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_020_SetGoogleTokenRes : WCGSubDealer<GC2GS_001_020_SetGoogleTokenRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_020_SetGoogleTokenRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_001_020_SetGoogleTokenRes 设置Google推送Token失败！");
            }
        }
    }
}
