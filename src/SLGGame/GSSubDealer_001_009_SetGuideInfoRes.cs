/*
 * Checks the result of saving tutorial guide progress; a nonzero code is only logged, and success
 * does nothing further.
 */
using GC2GS.p001_BasicOp;
using LitJson;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_009_SetGuideInfoRes : WCGSubDealer<GC2GS_001_009_SetGuideInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_009_SetGuideInfoRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                // The text reports an error while setting guide progress.
                object[] args = new object[] { "GSSubDealer_001_009_SetGuideInfoRes 设置引导进度出错！" };
                Debug.LogError(StringUtil.StringBuild(args));
            }
        }
    }
}
