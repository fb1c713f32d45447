/*
 * Reports the outcome of a one-key resource purchase. A failure code only logs an error. Success
 * shows the localized "UseitemSuccess" text as a tip. Nothing besides the result code is read from
 * the reply.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
namespace SLGGame
{
    public class GSSubDealer_007_007_OneKeyBuyResourceRes : WCGSubDealer<GC2GS_007_007_OneKeyBuyResourceRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_007_OneKeyBuyResourceRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.LogError("GSSubDealer_007_007_OneKeyBuyResourceRes 一键购买资源失败！");
            }
            else
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("UseitemSuccess"));
            }
        }
    }
}
