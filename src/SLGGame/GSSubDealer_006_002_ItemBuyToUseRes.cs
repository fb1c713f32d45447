/*
 * Handles the reply to buying and using an item in one step. A non-success code logs an error and
 * stops. Success only notifies CharacterMgr and passes it no message data.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p006_ItemOp;
using Object = System.Object;
namespace SLGGame
{
    public class GSSubDealer_006_002_ItemBuyToUseRes : WCGSubDealer<GC2GS_006_002_ItemBuyToUseRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_006_002_ItemBuyToUseRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.LogError("购买使用物品失败");
                return;
            }
            CharacterMgr.instance.OnRecvItemBuyToUse();
        }
    }
}
