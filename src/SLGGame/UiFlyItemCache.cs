/*
 * Pools UiFlyItem objects under one parent transform. PopItem reuses the last free item or, when
 * none is free, instantiates the fly prefab under the parent; either way the item is recorded as
 * in use. PushBackItem moves an item back to the free list, and Discard destroys every item in
 * both lists.
 */
using GarvaFen;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame {
    /// <summary>
    /// 飘字缓存
    /// </summary>
    public partial class UiFlyItemCache {
        // Items free for reuse, and items flying now.
        private List<UiFlyItem> unUseItemList;
        private List<UiFlyItem> useItemList;
        private Transform parent;
        public UiFlyItemCache(Transform _parent) {
            unUseItemList = new List<UiFlyItem>();
            useItemList = new List<UiFlyItem>();
            parent = _parent;
        }

        public UiFlyItem PopItem() {
            if (unUseItemList.Count > 0) {
                // Takes the last free item and moves it to the in-use list.
                UiFlyItem item = unUseItemList[unUseItemList.Count - 1];
                unUseItemList.Remove(item);
                useItemList.Add(item);

                return item;
            } else {
                // Pool is empty, so a new instance is made; scale is reset after SetParent because
                // reparenting keeps world scale and can leave a local scale other than one.
                GameObject item = GameObject.Instantiate(SLGGameCommonInfo.instance.obj.FlyItemPrefab);
                item.transform.SetParent(parent);
                item.transform.localScale = Vector3.one;
                UiFlyItem ui = item.GetComponent<UiFlyItem>();

                useItemList.Add(ui);
                return ui;
            }
        }

        public void PushBackItem(UiFlyItem _item) {
            // An item not tracked as in use is still added to the free list.
            if (useItemList.Contains(_item)) {
                useItemList.Remove(_item);
            }
            // Position is reset before the item waits for reuse.
            _item.transform.position = Vector3.zero;
            unUseItemList.Add(_item);
        }

        /// <summary>
        /// 释放（几乎不用）
        /// </summary>
        public void Discard() {
            // Each item's own Discard runs before its GameObject is destroyed; after both lists
            // are cleared, a later PopItem instantiates fresh items.
            for (int i = 0; i < unUseItemList.Count; i++) {
                unUseItemList[i].Discard();
                GameObject.Destroy(unUseItemList[i].gameObject);
                unUseItemList[i] = null;
            }
            unUseItemList.Clear();
            for (int i = 0; i < useItemList.Count; i++) {
                useItemList[i].Discard();
                GameObject.Destroy(useItemList[i].gameObject);
                useItemList[i] = null;
            }
            useItemList.Clear();
        }
    }
}
