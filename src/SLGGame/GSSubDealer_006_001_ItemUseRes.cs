/*
 * Shows what the server returned from using an item, but only when the result code is success and
 * at least one item came back. If the backpack window is open and marked for a resource-bundle
 * use, the item ids and quantities feed the flying-icon effect starting at the backpack icon, and
 * the mark is then cleared. Otherwise the items are merged by refId and shown in the
 * reward-receive scene. When the backpack is closed, the same merged list is shown unless the
 * resource-bundle window is open, in which case nothing is shown.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p006_ItemOp;
using Object = System.Object;
using System.Collections.Generic;
namespace SLGGame
{
    public class GSSubDealer_006_001_ItemUseRes : WCGSubDealer<GC2GS_006_001_ItemUseRes> {
        /// <summary>
        /// Parallel lists: entry i of idList and entry i of numList describe the same returned
        /// item. Both are cleared and refilled on each bundle use.
        /// </summary>
        List<int> idList = new List<int>();
        List<int> numList = new List<int>();
		Dictionary<int, ItemReward> itemDic = new Dictionary<int, ItemReward>();
		List<ItemReward> Itemlist = new List<ItemReward>();
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_006_001_ItemUseRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_006_001_ItemUseRes错误");
                return;
            }
            if(_msg.getItems().Count > 0)
            {
                if(GUIWndBackpackView.instance.isShow)
                {
                    if(GUIWndBackpackView.instance.isUseResBundle)
                    {
                        idList.Clear();
                        numList.Clear();
                        for(int i = 0;i<_msg.getItems().Count;i++)
                        {
                            idList.Add(_msg.getItems()[i].getItemId());
                            numList.Add(_msg.getItems()[i].getQuanity());
                        }
                        UiFlyItemMgr.instance.CreatFlyItems(idList, numList, GUIWndBackpackView.instance.getBackPackItemIconTransform().position);
                        // Clearing the mark sends the next reply with the backpack open down the
                        // merged-reward path, unless the mark is set again first.
                        GUIWndBackpackView.instance.isUseResBundle = false;
                    }
                    else
                    {
                        itemDic.Clear();
                        Itemlist.Clear();
                       
                        for(int i = 0;i<_msg.getItems().Count;i++)
                        {
                            ItemReward temp = new ItemReward(_msg.getItems()[i]);
                            if(!itemDic.ContainsKey(temp.refId))
                            {
                                itemDic.Add(temp.refId, temp);

                            }
                            else
                            {
                                // A repeated refId adds its count to the entry already stored. For
                                // example, counts 3 and 2 for refId 5 become one reward of count
                                // 5, and the first ItemReward object is the one changed.
                                itemDic[temp.refId].count += temp.count;
                            }
                        }
                        Itemlist.AddRange(itemDic.Values);

                        GUIAddSceneItemReceive.instance.EnterScene(Itemlist, null);
                    }
                }
                else
                {
                    if (GUIWndResBundleUse.instance.isShow)
                    {
                        // This return comes before the collections are cleared, so they keep their
                        // contents from the previous message.
                        return;
                    }
                    itemDic.Clear();
                    Itemlist.Clear();
                    
                    for (int i = 0; i < _msg.getItems().Count; i++)
                    {
                        ItemReward temp = new ItemReward(_msg.getItems()[i]);
                        if (!itemDic.ContainsKey(temp.refId))
                        {
                            itemDic.Add(temp.refId, temp);
                        }
                        else
                        {
                            itemDic[temp.refId].count += temp.count;
                        }
                    }
                    Itemlist.AddRange(itemDic.Values);

                    GUIAddSceneItemReceive.instance.EnterScene(Itemlist, null);
                }
            }
        }
    }
}
