/*
 * Shows the items returned by a successful sale in the reward-receive scene. A failure code logs
 * and shows nothing.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p006_ItemOp;
using Object = System.Object;
using System.Collections.Generic;
using SLGGame.RefData;
namespace SLGGame
{
    public class GSSubDealer_006_005_ItemSellRes : WCGSubDealer<GC2GS_006_005_ItemSellRes>
    {
    	/// <summary>
    	/// Reused across messages and cleared at the start of each successful reply.
    	/// </summary>
    	List<ItemReward> list = new List<ItemReward>();
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_006_005_ItemSellRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.LogError("GSSubDealer_006_005_ItemSellRes ， 出售失败");
                return;
            }

            list.Clear();
            Item item = ItemTable.ItemsByKey(_msg.getItem().getItemId());
            // Equipment becomes one reward of count 1 per unit, so a quantity of 2 gives two
            // entries and a quantity of 0 gives none. Any other type stays a single entry with its
            // full quantity.
            if (item.ItemType == SLGGame.RefData.EnumItemType.Equip)
            {
                for (int i = 0; i < _msg.getItem().getQuanity(); i++)
                {
					list.Add(new ItemReward(_msg.getItem().getItemId(), 1));
				}
            }
            else
            {
                list.Add(new ItemReward(_msg.getItem()));
            }
			GUIAddSceneItemReceive.instance.EnterScene(list, null);
        }

    }
}
