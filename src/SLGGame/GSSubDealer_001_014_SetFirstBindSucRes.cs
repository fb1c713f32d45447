/*
 * Records that the first account bind succeeded on the server by setting CharacterMgr's flag to
 * true.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_014_SetFirstBindSucRes : WCGSubDealer<GC2GS_001_014_SetFirstBindSucRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_014_SetFirstBindSucRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                // On failure the flag is left unchanged, and the only effect is this log line.
                Debug.LogError("GSSubDealer_001_014_SetFirstBindSucRes 服务端设置绑定失败");
            }
            else
            {
                Singleton<CharacterMgr>.instance.SetFirstBlind(true);
            }
        }
    }
}
