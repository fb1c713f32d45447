/*
 * Manages the rows of the activity shop list, creating item windows on demand through the base
 * container's addItemWnd and reusing them across calls. SetItemList shows one row per goods entry
 * and hides extra rows left over from a longer earlier list. SetInfoChange updates only the
 * dynamic parts of the rows currently in use. The row list is created at init, and each row is
 * discarded with the container.
 */
namespace SLGGame {
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    [Hotfix]
    public partial class GUIWndActivityShopContainer : _ATALUGUISubWndBasicContainer<GUIMonoActivityShopItem, GUIMonoActivityShopContainer, GUIWndActivityShopItem> {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndActivityShopItem> _m_lItemWndList;
        public GUIWndActivityShopContainer(GUIMonoActivityShopContainer _containerMono) : base(_containerMono) {
        }

        protected override GUIWndActivityShopItem _createItemWnd(GUIMonoActivityShopItem _itemMono) {
            return new GUIWndActivityShopItem(_itemMono);
        }

        /// <summary>
        /// The row list exists only after init, so SetItemList depends on init having run.
        /// </summary>
        protected override void _onWndInitDone() {
            this._m_lItemWndList = new List<GUIWndActivityShopItem>();
        }

        protected override void _onShowWnd() {
        }

        protected override void _onHideWnd() {
        }

        protected override void _onReset() {
        }

        /// <summary>
        /// Each row is discarded before the list is cleared and set to null.
        /// </summary>
        protected override void _onDiscard() {
            if(this._m_lItemWndList != null) {
                for(int i = 0; i < this._m_lItemWndList.Count; i++) {
                    this._m_lItemWndList[i].discard();
                }
                this._m_lItemWndList.Clear();
                this._m_lItemWndList = null;
            }
        }

        /// <summary>
        /// Grows the row list only when the new goods list is longer. For example, with 3 rows and
        /// 5 goods, rows 3 and 4 are added and all five are filled and shown; with 5 rows and 3
        /// goods, rows 3 and 4 are hidden but kept. A null list returns at once and leaves the rows
        /// untouched.
        /// </summary>
        public void SetItemList(List<FestivalShopDoc> _itemInfoList, StructCommonResource? _iconStruct, int _coinRefId) {
            if(_itemInfoList == null) {
                return;
            }
            itemInfoList = _itemInfoList;
            GUIWndActivityShopItem itemWnd = null;
            for(int i = 0; i < _itemInfoList.Count; i++) {
                if(i >= _m_lItemWndList.Count) {
                    itemWnd = addItemWnd();
                    if(itemWnd == null) {
                        continue;
                    }
                    _m_lItemWndList.Add(itemWnd);
                }
                itemWnd = _m_lItemWndList[i];
                itemWnd.SetData(_itemInfoList[i], i, _iconStruct, _coinRefId);
                itemWnd.showWnd();
            }
            for(int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++) {
                _m_lItemWndList[i].hideWnd();
            }
        }

        /// <summary>
        /// Loops over the goods count saved by the last SetItemList, so it must follow a
        /// SetItemList call.
        /// </summary>
        public void SetInfoChange() {
            for(int i = 0; i < this.itemInfoList.Count; i++) {
                this._m_lItemWndList[i].SetItemDynamic();
            }
        }
    }
}
