/*
 * Singleton that animates reward icons flying from a start point to the matching widget on the
 * main window. CreatFlyItems merges duplicate ids by summing counts, rewrites the caller's lists
 * in place, and queues an ItemsFlyTask that launches one merged entry every 0.1 s through
 * CreatFlyItem. CreatFlyItem turns an amount into a small icon count, pulls icons from
 * UiFlyItemCache and aims each at a target chosen by item type. Icons return through PushBackItem,
 * which hides them and pools them. itemDict is scratch state reused by both CreatFlyItems
 * overloads.
 */
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame {
    /// <summary>
    /// 活动界面飘屏界面
    /// </summary>
    public class UiFlyItemMgr : Singleton<UiFlyItemMgr> {

        private UiFlyItemCache itemCache;
        /// <summary>
        /// Scratch map from item id to summed count, cleared at the start of each CreatFlyItems
        /// call.
        /// </summary>
        Dictionary<int, int> itemDict;
        public UiFlyItemMgr() {
            itemDict = new Dictionary<int, int>();

            // The pool parents icons under the main camera's flyItemRoot, so WCGGame must already
            // exist when this singleton is first built.
            itemCache = new UiFlyItemCache(Singleton<WCGGame>.instance.mainCamera.flyItemRoot.transform);
        }

        public void Discard() {
            itemCache.Discard();
        }

        /// <summary>
        /// 创建飞奖励物品(缺省的时候调用这个 飞出位置一样间隔递增，有些就不应该这样干)
        /// </summary>
        /// <param name="_itemIds"></param>
        /// <param name="_itemNumList"></param>
        /// <param name="_startPosList"></param>
        public void CreatFlyItems(List<int> _itemIds, List<int> _itemNumList, List<Vector3> _startPosList) {
            // Merging example: ids [5, 7, 5] with counts [10, 3, 2] become 5 → 12 and 7 → 3.
            itemDict.Clear();
            for (int i = 0; i < _itemIds.Count; i++) {
                if (itemDict.ContainsKey(_itemIds[i])) {
                    itemDict[_itemIds[i]] += _itemNumList[i];
                } else {
                    itemDict.Add(_itemIds[i], _itemNumList[i]);
                }
            }

            // The caller's lists are overwritten with the merged entries; Keys and Values
            // enumerate in matching order, so index i still pairs an id with its count.
            _itemIds.Clear();
            _itemIds.AddRange(itemDict.Keys);
            _itemNumList.Clear();
            _itemNumList.AddRange(itemDict.Values);

            // The task keeps these same list objects, so later changes by the caller affect the
            // running task. Start positions are passed as given and read by merged index.
            ALMonoTaskMgr.instance.addMonoTask(new ItemsFlyTask(_itemIds, _itemNumList, _startPosList));
        }

        public void CreatFlyItems(List<int> _itemIds, List<int> _itemNumList, Vector3 _startPos) {
            // The clip plays once per call, before any icon is launched.
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20125, null, Vector3.zero);

            itemDict.Clear();
            for (int i = 0; i < _itemIds.Count; i++) {
                if (itemDict.ContainsKey(_itemIds[i])) {
                    itemDict[_itemIds[i]] += _itemNumList[i];
                } else {
                    itemDict.Add(_itemIds[i], _itemNumList[i]);
                }
            }

            _itemIds.Clear();
            _itemIds.AddRange(itemDict.Keys);
            _itemNumList.Clear();
            _itemNumList.AddRange(itemDict.Values);

            ALMonoTaskMgr.instance.addMonoTask(new ItemsFlyTask(_itemIds, _itemNumList, _startPos));
        }

        /// <summary>
        /// 挂到上层
        /// </summary>
        /// <param name="_itemId"></param>
        /// <param name="_itemNum"></param>
        /// <param name="_startPos"></param>
        /// <param name="_isRandomDelayTime"></param>
        public void CreatFlyItem(int _itemId, int _itemNum, Vector3 _startPos, bool _isRandomDelayTime = true) {
            Item itemRef = ItemTable.ItemsByKey(_itemId);
            // Amount becomes an icon count, e.g. Gold 4500 gives 4500 / 1000 = 4 icons.
            GetFlyItemCount(itemRef.ItemType, ref _itemNum);
            for (int i = 0; i < _itemNum; i++) {
                UiFlyItem item = itemCache.PopItem();
                if (item != null) {
                    ALUGUICommon.setGameObjEnable(item.gameObject, true);
                    // The target is looked up per icon from the current window transforms.
                    item.StartFly(_itemId, _startPos, GetItemTarUiPos(itemRef.ItemType),_isRandomDelayTime);
                }
            }
        }

        /// <summary>
        /// Resource types fly to their own counters, the listed currencies and experience types to
        /// the player head, and everything else to the backpack; a missing transform yields
        /// Vector3.zero.
        /// </summary>
        Vector3 GetItemTarUiPos(EnumItemType _itemType) {
            Transform targetPosTrans = null;
            switch (_itemType) {
                case EnumItemType.Gold:
                case EnumItemType.Gold_S:
                    targetPosTrans = GUIWndMain.instance.getGoldTransform();
                    break;
                case EnumItemType.Wood:
                case EnumItemType.Wood_S:
                    targetPosTrans = GUIWndMain.instance.getWoodTransform();
                    break;
                case EnumItemType.Stone:
                case EnumItemType.Stone_S:
                    targetPosTrans = GUIWndMain.instance.getStoneTransform();
                    break;
                case EnumItemType.Iron:
                case EnumItemType.Iron_S:
                    targetPosTrans = GUIWndMain.instance.getIronTransform();
                    break;
                case EnumItemType.Grain:
                case EnumItemType.Grain_S:
                    targetPosTrans = GUIWndMain.instance.getGrainTransform();
                    break;
                case EnumItemType.Diamond:
                case EnumItemType.Diamond_S:
                case EnumItemType.Energy:
                case EnumItemType.WarToken:
                case EnumItemType.ExpStive:
                case EnumItemType.VipExp:
                case EnumItemType.TeamExp:
                case EnumItemType.Feats:
                case EnumItemType.HuntToken:
                    targetPosTrans = GUIWndMain.instance.getPlayerHeadTransform();
                    break;
                default:
                    targetPosTrans = GUIWndMain.instance.getBackPackTransform();
                    break;
            }
            if (targetPosTrans == null) {
                return Vector3.zero;
            }
            return targetPosTrans.position;
        }

        public void PushBackItem(UiFlyItem _item) {
            // Hidden before pooling, since CreatFlyItem shows it again on reuse.
            ALUGUICommon.setGameObjEnable(_item.gameObject, false);
            itemCache.PushBackItem(_item);
        }

        /// <summary>
        /// Integer division then clamp: Gold 300 gives 0, raised to 2; Wood 9000 gives 6, capped at
        /// 5; Diamond 50 gives 0, raised to 1; unlisted types always get 1 icon.
        /// </summary>
        public void GetFlyItemCount(EnumItemType _itemType, ref int _itemNum) {
            switch (_itemType) {
                case EnumItemType.Gold:
                case EnumItemType.Gold_S:
                    _itemNum = Mathf.Clamp(_itemNum / 1000, 2, 5);
                    break;
                case EnumItemType.Wood:
                case EnumItemType.Stone:
                case EnumItemType.Grain:
                case EnumItemType.Wood_S:
                case EnumItemType.Stone_S:
                case EnumItemType.Grain_S:
                    _itemNum = Mathf.Clamp(_itemNum / 1500, 2, 5);
                    break;
                case EnumItemType.Iron:
                case EnumItemType.Iron_S:
                    _itemNum = Mathf.Clamp(_itemNum / 1500, 2, 5);
                    break;
                case EnumItemType.Diamond:
                case EnumItemType.Diamond_S:
                    _itemNum = Mathf.Clamp(_itemNum / 100, 1, 5);
                    break;
                case EnumItemType.ExpStive:
                    _itemNum = Mathf.Clamp(_itemNum / 100, 1, 5);
                    break;
                case EnumItemType.Energy:
                case EnumItemType.WarToken:
                case EnumItemType.HuntToken:
                    _itemNum = Mathf.Clamp(_itemNum / 10, 1, 5);
                    break;
                case EnumItemType.VipExp:
                    _itemNum = Mathf.Clamp(_itemNum / 500, 2, 5);
                    break;
                default:
                    _itemNum = 1;
                    break;
            }
        }

        /// <summary>
        /// Launches one merged entry per interval over successive frames instead of spawning every
        /// entry at once.
        /// </summary>
        protected class ItemsFlyTask : _IALBaseMonoTask {
            List<int> itemIds;
            List<int> itemNumList;
            List<Vector3> startPosList;
            Vector3 startPos;

            /// <summary>
            /// time accumulates frame time toward the next launch; index is the next entry to
            /// launch.
            /// </summary>
            float time;
            int index;

            public ItemsFlyTask(List<int> _itemIds, List<int> _itemNumList, List<Vector3> _startPosList) {
                itemIds = _itemIds;
                itemNumList = _itemNumList;
                startPosList = _startPosList;
            }

            public ItemsFlyTask(List<int> _itemIds, List<int> _itemNumList, Vector3 _startPos) {
                itemIds = _itemIds;
                itemNumList = _itemNumList;
                startPos = _startPos;
            }

            public void deal() {
                time += Time.deltaTime;
                // An entry fires only once more than 0.1 s has built up; resetting to 0 drops the
                // overshoot.
                if (time > 0.1f) {
                    time = 0;
                    // A position list gives each entry its own start point; otherwise all entries
                    // share one. Both paths turn off random delay.
                    if (startPosList != null) {
                        Singleton<UiFlyItemMgr>.instance.CreatFlyItem(itemIds[index], itemNumList[index], startPosList[index], false);
                        index++;
                    } else {
                        Singleton<UiFlyItemMgr>.instance.CreatFlyItem(itemIds[index], itemNumList[index], startPos, false);
                        index++;
                    }
                }
                // The task re-queues itself for the next frame until every entry has been
                // launched.
                if (index < itemIds.Count) {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }
    }
}
