/*
 * Broadcasts UPDATE_NAME_CHECK with the check type and the result code cast to CheckNameResEnum.
 * Non-success codes are forwarded as they are, not dropped.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
using Object = System.Object;
namespace SLGGame
{
    public class GSSubDealer_007_002_CheckNameRes : WCGSubDealer<GC2GS_007_002_CheckNameRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_002_CheckNameRes _msg)
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NAME_CHECK, new SlgMsgNameCheck(_msg.getType(),(CheckNameResEnum)_msg.getResultCode()));
        }
    }
}
