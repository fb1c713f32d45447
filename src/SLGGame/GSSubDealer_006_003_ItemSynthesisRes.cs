/*
 * Handles the item synthesis reply. On success, ItemMgr turns the returned item into a reward
 * list, which is shown in the reward-receive scene, and then UPDATE_ITEM_MERGE is broadcast with
 * no payload. A failure only logs.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p006_ItemOp;
using Object = System.Object;
namespace SLGGame
{
    public class GSSubDealer_006_003_ItemSynthesisRes : WCGSubDealer<GC2GS_006_003_ItemSynthesisRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_006_003_ItemSynthesisRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.LogError("GSSubDealer_006_003_ItemSynthesisRes ， 合成失败");
                return;
            }
			GUIAddSceneItemReceive.instance.EnterScene(ItemMgr.instance.GetItemRewardList(_msg.getItem()), null);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_MERGE, null);
        }
    }
}
