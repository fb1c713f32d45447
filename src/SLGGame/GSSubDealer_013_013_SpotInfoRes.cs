/*
 * Checks the reply to saving tracking points and logs an error only when the result code is
 * nonzero; success triggers nothing.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_013_SpotInfoRes : WCGSubDealer<GC2GS_013_013_SpotInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_013_SpotInfoRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_013_013_SpotInfoRes 保存埋点失败！");
            }
        }
    }
}
