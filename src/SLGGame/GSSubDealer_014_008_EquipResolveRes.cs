/*
 * Handles the reply to breaking equipment down. On success the returned items become a reward list
 * for the item-receive scene, with the recycle window's Clear passed as its callback. On failure
 * the result code is logged.
 */
using GC2GS.p014_EquipOp;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_008_EquipResolveRes : WCGSubDealer<GC2GS_014_008_EquipResolveRes>
    {
        /// <summary>
        /// This list is reused across replies and is cleared before each fill, so every call hands
        /// the same list instance to the receive scene.
        /// </summary>
        private List<ItemReward> list = new List<ItemReward>();

        public GSSubDealer_014_008_EquipResolveRes()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_008_EquipResolveRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                list.Clear();
                for (int i = 0; i < _msg.getItems().Count; i++)
                {
                    RefData.Item item = RefData.ItemTable.ItemsByKey(_msg.getItems()[i].getItemId());

                    if (item.ItemType == RefData.EnumItemType.Equip)
                    {
                        // Equipment is split into one entry per unit, so a quantity of 3 adds
                        // three entries of count 1. Other item types keep one entry carrying their
                        // full quantity.
                        for (int  j = 0; j < _msg.getItems()[i].getQuanity() ; j++)
                        {
                            list.Add(new ItemReward(_msg.getItems()[i].getItemId(), 1));
                        }
                    }
                    else
                    {
                        list.Add(new ItemReward(_msg.getItems()[i]));
                    }
                }

                GUIAddSceneItemReceive.instance.EnterScene(list, GUIWndBuildingRecycle.instance.Clear);
            }
            else
            {
                Debug.LogError("分解失败  id：" + _msg.getResultCode());
            }
        }

    }

}
