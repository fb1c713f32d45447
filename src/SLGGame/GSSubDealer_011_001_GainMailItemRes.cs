/*
 * Handles the mail attachment claim response. On failure it logs and stops. On success it wraps
 * each returned item info as an ItemReward, shows the rewards in the receive scene and refreshes
 * the system mail window's reward state.
 */
using System.Collections.Generic;

using GC2GS.p011_InteractionOp;
using UnityEngine;

namespace SLGGame {
	public class GSSubDealer_011_001_GainMailItemRes : WCGSubDealer<GC2GS_011_001_GainMailItemRes> {

        List<ItemReward> items = new List<ItemReward>();

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_001_GainMailItemRes _msg) {
			if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED) {
				Debug.LogError("GSSubDealer_011_001_GainMailItemRes : 领取奖励失败！");
                return;
            }
            // The items field is reused by every response, so it is emptied first to keep earlier
            // rewards out of this display.
            items.Clear();
            for (int i=0;i< _msg.getItemInfos().Count;i++)
            {
                items.Add(new ItemReward(_msg.getItemInfos()[i]));
            }
            GUIAddSceneItemReceive.instance.EnterScene(items);
            GUIWndSystemMail.instance.RefreshRecReward();



        }
	}
}
