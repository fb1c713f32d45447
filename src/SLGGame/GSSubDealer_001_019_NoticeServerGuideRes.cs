/*
 * Checks the result of a guild guide notice request; a nonzero code is logged as a guild push
 * error, and success is silent.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_019_NoticeServerGuideRes : WCGSubDealer<GC2GS_001_019_NoticeServerGuideRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_019_NoticeServerGuideRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_001_019_NoticeServerGuideRes 联盟推送错误！");
            }
        }
    }
}
