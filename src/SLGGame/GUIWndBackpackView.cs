/*
 * Shows a backpack window that lists the player's items by category, using a parent tab toggle and
 * a child toggle for each category. OpenWnd records the requested category and sets initView. The
 * first show after that turns on the matching toggles, builds the list and updates the red-dot
 * indicators; later shows only redraw the grid. Every change of any registered toggle goes to
 * OnToggleClick, which works out curItemType from the toggle states. RefreshWnd then fetches items
 * from ItemMgr, sorts them with one of the comparison methods and hands itemGridList to the grid
 * sub-window. While shown, UPDATE_NOTICE messages rebuild the list without scrolling and recompute
 * the red dots.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndBackpackView : SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>
    {
        #region 类变量

        /// <summary>
        /// All category toggles, parent tabs and child tabs alike, so that InitTogList can attach
        /// the same listener to each one.
        /// </summary>
        private List<Toggle> togList = new List<Toggle>();
        /// <summary>
        /// Cleared and refilled on every RefreshWnd and cleared again on each toggle event, so
        /// GetFirstItem sees the first entry of the most recent sorted build.
        /// </summary>
        private List<ItemReward> itemGridList = new List<ItemReward>();       // 选中类型装备列表

        /// <summary>
        /// Written by OpenWnd before the window shows and read by RefreshItemType to preset the
        /// toggles. OnToggleClick then overwrites it from the toggle states, and _onUpdateNotice
        /// reuses it.
        /// </summary>
        private ItemTogType curItemType = ItemTogType.ItemAll;                // 当前所选分页

        /// <summary>
        /// Scratch buffer used only by the ItemAll case, so each item group can be sorted on its
        /// own before it is appended.
        /// </summary>
        private List<ItemReward> tempAllList = new List<ItemReward>();

        #endregion

        #region 构造函数

        /**********************************************************************
        * 构造函数。
        **********************************************************************/
        public GUIWndBackpackView() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {

        }

        /// <summary>
        /// Null until _onWndInitDone has run with a backpackGrid present, and null again after
        /// _onDiscard.
        /// </summary>
        public GUIWndBackpackGrid BackpackGrid
        {
            get { return _m_wPackbackGrid; }
        }

        #endregion

        #region 接口方法

        protected override string _monoAssetPath
        {
            get { return GUIMonoBackpackView.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBackpackView.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /***********************************************************************
        * 窗口初始化之后的操作。
        ***********************************************************************/
        protected override void _onWndInitDone()
        {
            // Without the mono object nothing below runs: no sub-windows, no close-button binding
            // and no toggle listeners.
            if (wnd == null)
                return;
            // Each sub-window is wrapped only when its mono part exists, which is why the show,
            // reset and discard paths check these fields for null.
            if (null != wnd.backpackGrid)
                _m_wPackbackGrid = new GUIWndBackpackGrid(wnd.backpackGrid);
            if (null != wnd.itemDetails)
                _m_wItemDetails = new GUIWndBackpackItemDetails(wnd.itemDetails);

            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickCloseBtn);

            InitTogList();
        }

        /// <summary>
        /// Registers 17 toggles in a fixed order. The handler does not receive which toggle
        /// changed, only the new value, and it rereads every toggle state, so the result does not
        /// depend on the order in which events arrive.
        /// </summary>
        private void InitTogList()
        {
            togList.Add(wnd.itemTog);
            togList.Add(wnd.itemAllTog);
            togList.Add(wnd.itemResourceTog);
            togList.Add(wnd.itemBuffTog);
            togList.Add(wnd.itemBundleTog);
            togList.Add(wnd.itemSpeedUpTog);
            togList.Add(wnd.itemOtherTog);
            togList.Add(wnd.equipTog);
            togList.Add(wnd.equipIntactTog);
            togList.Add(wnd.equipFragmentTog);
            togList.Add(wnd.treasureTog);
            togList.Add(wnd.HeroTog);
            togList.Add(wnd.HeroCardTog);
            togList.Add(wnd.HeroCardShardTog);
            togList.Add(wnd.HeroRuneTog);
            togList.Add(wnd.materialTog);
            togList.Add(wnd.materialAllTog);
            for (int i = 0; i < togList.Count; i++)
            {
                // The lambda captures no index, so every toggle triggers exactly the same handler.
                togList[i].onValueChanged.AddListener((bool value) =>
                {
                    OnToggleClick(value);
                });
            }
        }

        /***********************************************************************
        * 请求显示并刷新窗口，外界可能会调用一些必要的数据刷新接口。
        ***********************************************************************/
        protected override void _onShowWnd()
        {
            // initView is true only right after OpenWnd, so full setup happens once per open and
            // not on every re-show.
            if (initView)
            {
                if (_m_wPackbackGrid != null)
                    _m_wPackbackGrid.showWnd();
                if (_m_wItemDetails != null)
                    _m_wItemDetails.showWnd();
                // RefreshItemType turns toggles on, which can already fire OnToggleClick. The
                // explicit call that follows still forces a rebuild when the toggles were on
                // before, because a Unity Toggle raises no event when isOn is set to its current
                // value.
                RefreshItemType();
                OnToggleClick(true);
                RefreshRedIcon();
                // Cleared so that a later show without OpenWnd keeps the current category and only
                // redraws.
                initView = false;
            }
            else
            {
                // Keeps the existing list and category and only redraws the cells.
                if (_m_wPackbackGrid != null)
                    _m_wPackbackGrid.forceRefreshAllItem();
            }
            // Registered on each show and paired with the unregister in _onHideWnd, so notices are
            // handled only while the window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, this._onUpdateNotice);
        }

        /***********************************************************************
        * 请求隐藏，这步不能直接调用，通过 WndControler 调用来才是安全方式。
        ***********************************************************************/
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, this._onUpdateNotice);
        }

        /***********************************************************************
        * 窗口重置部分功能项及状态。
        ***********************************************************************/
        protected override void _onReset()
        {
            if (_m_wPackbackGrid != null)
                _m_wPackbackGrid.resetWnd();
            if (_m_wItemDetails != null)
                _m_wItemDetails.resetWnd();
        }

        /***********************************************************************
        * 窗口销毁。
        ***********************************************************************/
        protected override void _onDiscard()
        {
            // Each sub-window is discarded and then set to null, so the null guards elsewhere skip
            // it until the window is rebuilt.
            if (_m_wPackbackGrid != null)
                _m_wPackbackGrid.discard();
            _m_wPackbackGrid = null;
            if (_m_wItemDetails != null)
                _m_wItemDetails.discard();
            _m_wItemDetails = null;
        }

        /// <summary>
        /// Opens on the ItemAll category.
        /// </summary>
        public void OpenWnd()
        {
            initView = true;
            curItemType = ItemTogType.ItemAll;
            showWnd();
        }

        /// <summary>
        /// Opens on the given category. A value with no case in RefreshItemType leaves the toggles
        /// as they were, and the category is then taken from whatever toggles are on.
        /// </summary>
        public void OpenWnd(ItemTogType _type)
        {
            curItemType = _type;
            initView = true;
            showWnd();
        }

        private void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        #endregion

        #region 类方法

        /// <summary>
        /// Maps curItemType to its parent tab toggle and child toggle. For example, Treasure turns
        /// on equipTog and treasureTog.
        /// </summary>
        private void RefreshItemType()
        {
            switch (curItemType)
            {
                case ItemTogType.ItemAll:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemAllTog.isOn = true;
                    }
                    break;
                case ItemTogType.Resource:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemResourceTog.isOn = true;
                    }
                    break;
                case ItemTogType.Buff:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemBuffTog.isOn = true;
                    }
                    break;
                case ItemTogType.Bundle:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemBundleTog.isOn = true;
                    }
                    break;
                case ItemTogType.SpeedUp:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemSpeedUpTog.isOn = true;
                    }
                    break;
                case ItemTogType.Other:
                    {
                        wnd.itemTog.isOn = true;
                        wnd.itemOtherTog.isOn = true;
                    }
                    break;
                case ItemTogType.Equip:
                    {
                        wnd.equipTog.isOn = true;
                        wnd.equipIntactTog.isOn = true;
                    }
                    break;
                case ItemTogType.EquipFragment:
                    {
                        wnd.equipTog.isOn = true;
                        wnd.equipFragmentTog.isOn = true;
                    }
                    break;
                case ItemTogType.Treasure:
                    {
                        wnd.equipTog.isOn = true;
                        wnd.treasureTog.isOn = true;
                    }
                    break;
                case ItemTogType.HeroCard:
                    {
                        wnd.HeroTog.isOn = true;
                        wnd.HeroCardTog.isOn = true;
                    }
                    break;
                case ItemTogType.HeroCardShard:
                    {
                        wnd.HeroTog.isOn = true;
                        wnd.HeroCardShardTog.isOn = true;
                    }
                    break;
                case ItemTogType.HeroRune:
                    {
                        wnd.HeroTog.isOn = true;
                        wnd.HeroRuneTog.isOn = true;
                    }
                    break;
                case ItemTogType.Material:
                    {
                        wnd.materialTog.isOn = true;
                        wnd.materialAllTog.isOn = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only handles events where a toggle turned on, so an event from a toggle turning off
        /// triggers no rebuild. The list is cleared and an UPDATE_ITEM_DETAILS message carrying
        /// false and null is sent before the new category is chosen.
        /// </summary>
        private void OnToggleClick(bool value)
        {
            if (value)
            {
                itemGridList.Clear();
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_DETAILS, new SlgMsgItemDetails(false, null));

                // All four groups are hidden first so that at most one is shown. Parent tabs are
                // tested in the order item, equip, hero, material, and the first one on wins. If
                // no child toggle under the winning tab is on, curItemType keeps its previous
                // value. For example, equipTog plus equipFragmentTog on gives EquipFragment.
                wnd.HideGameObject(wnd.itemGroup);
                wnd.HideGameObject(wnd.equipGroup);
                wnd.HideGameObject(wnd.heroGroup);
                wnd.HideGameObject(wnd.materialGroup);
                if (wnd.itemTog.isOn)
                {
                    wnd.ShowGameObject(wnd.itemGroup);
                    if (wnd.itemAllTog.isOn)
                    {
                        curItemType = ItemTogType.ItemAll;
                    }
                    else if (wnd.itemResourceTog.isOn)
                    {
                        curItemType = ItemTogType.Resource;
                    }
                    else if (wnd.itemBuffTog.isOn)
                    {
                        curItemType = ItemTogType.Buff;
                    }
                    else if (wnd.itemBundleTog.isOn)
                    {
                        curItemType = ItemTogType.Bundle;
                    }
                    else if (wnd.itemSpeedUpTog.isOn)
                    {
                        curItemType = ItemTogType.SpeedUp;
                    }
                    else if (wnd.itemOtherTog.isOn)
                    {
                        curItemType = ItemTogType.Other;
                    }
                }
                else if (wnd.equipTog.isOn)
                {
                    wnd.ShowGameObject(wnd.equipGroup);
                    if (wnd.equipIntactTog.isOn)
                    {
                        curItemType = ItemTogType.Equip;
                    }
                    else if (wnd.equipFragmentTog.isOn)
                    {
                        curItemType = ItemTogType.EquipFragment;
                    }
                    else if (wnd.treasureTog.isOn)
                    {
                        curItemType = ItemTogType.Treasure;
                    }
                }
                else if (wnd.HeroTog.isOn)
                {
                    wnd.ShowGameObject(wnd.heroGroup);
                    if (wnd.HeroCardTog.isOn)
                    {
                        curItemType = ItemTogType.HeroCard;
                    }
                    else if (wnd.HeroCardShardTog.isOn)
                    {
                        curItemType = ItemTogType.HeroCardShard;
                    }
                    else if (wnd.HeroRuneTog.isOn)
                    {
                        curItemType = ItemTogType.HeroRune;
                    }
                }
                else if (wnd.materialTog.isOn)
                {
                    wnd.ShowGameObject(wnd.materialGroup);
                    if (wnd.materialAllTog.isOn)
                    {
                        curItemType = ItemTogType.Material;
                    }
                }
                // Always rebuilds with _needShowTop left at true, so a tab change resets the grid
                // list and scrolls to the top.
                RefreshWnd(curItemType);
            }
        }

        /// <summary>
        /// Rebuilds itemGridList for _type. With _needShowTop true the grid receives the new list
        /// and moves to the top. With false, only the count is updated and the cells are redrawn,
        /// so the scroll position is kept; _onUpdateNotice uses this form.
        /// </summary>
        public void RefreshWnd(ItemTogType _type, bool _needShowTop = true)
        {
            itemGridList.Clear();
            switch (_type)
            {
                // Concatenates five groups in a fixed order, each sorted separately through
                // tempAllList so groups never interleave: special items, resource bundles,
                // speed-ups, buff effects and gift bundles.
                case ItemTogType.ItemAll:
                    {
                        tempAllList.Clear();
                        // Within this group, SortByRecoverPotion puts RecoverPotion items ahead of
                        // everything else.
                        tempAllList.AddRange(ItemMgr.instance.GetSpecialItemList());
                        tempAllList.Sort((p1, p2) => SortByRecoverPotion(p1, p2));
                        itemGridList.AddRange(tempAllList);
                        tempAllList.Clear();
                        tempAllList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.ResBundle));
                        tempAllList.Sort((p1, p2) => SortByResBundle(p1, p2));
                        itemGridList.AddRange(tempAllList);
                        tempAllList.Clear();
                        tempAllList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.SpeedUp));
                        tempAllList.Sort((p1, p2) => SortBySpeedUp(p1, p2));
                        itemGridList.AddRange(tempAllList);
                        tempAllList.Clear();
                        tempAllList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.BuffEffect));
                        tempAllList.Sort((p1, p2) => SortByQuality(p1, p2));
                        itemGridList.AddRange(tempAllList);
                        tempAllList.Clear();
                        tempAllList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.GiftBundle));
                        tempAllList.Sort((p1, p2) => SortByQuality(p1, p2));
                        itemGridList.AddRange(tempAllList);
                    }
                    break;
                case ItemTogType.Resource:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.ResBundle));
                        itemGridList.Sort((p1, p2) => SortByResBundle(p1, p2));
                    }
                    break;
                case ItemTogType.Buff:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.BuffEffect));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.Bundle:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.GiftBundle));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.SpeedUp:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.SpeedUp));
                        itemGridList.Sort((p1, p2) => SortBySpeedUp(p1, p2));
                    }
                    break;
                case ItemTogType.Other:
                    {

                    }
                    break;
                case ItemTogType.Equip:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetEquipList(true));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.EquipFragment:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.EquipChip));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.Treasure:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetTreasureList(true));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.HeroCard:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.HeroCard));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.HeroCardShard:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.HeroCardShard));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.HeroRune:
                    {
                        itemGridList.AddRange(ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.Rune));
                        itemGridList.Sort((p1, p2) => SortByQuality(p1, p2));
                    }
                    break;
                case ItemTogType.Material:
                    {

                    }
                    break;
            }

            // With no grid sub-window the list is still rebuilt, so GetFirstItem keeps working,
            // but nothing is displayed.
            if (_m_wPackbackGrid != null)
            {
                if (_needShowTop)
                {
                    _m_wPackbackGrid.setItemsList(_type, itemGridList);
                    _m_wPackbackGrid.moveToTop();
                }
                else
                {
                    // The list passed by the last setItemsList call is not replaced here; only the
                    // count and the redraw change.
                    _m_wPackbackGrid.setItemCount(itemGridList.Count);
                    _m_wPackbackGrid.forceRefreshAllItem();
                }
            }
        }

        /// <summary>
        /// Lights both the equip tab dot and the equip-fragment dot when any equip chip can be
        /// merged, and both hero card dots when any hero card shard can. This runs on the first
        /// show and on each update notice, not on tab changes.
        /// </summary>
        private void RefreshRedIcon()
        {
            List<ItemReward> fragmentList = ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.EquipChip);
            bool cantyCombineFragment = GetExistCanMerge(fragmentList);

            ALUGUICommon.setGameObjEnable(wnd.goEquipRedIcon, cantyCombineFragment);
            ALUGUICommon.setGameObjEnable(wnd.goEquipFragmentRedIcon, cantyCombineFragment);

            List<ItemReward> cardShardList = ItemMgr.instance.GetBackpackItemList(RefData.EnumItemType.HeroCardShard);
            bool cantyCombineShard = GetExistCanMerge(cardShardList);
            ALUGUICommon.setGameObjEnable(wnd.goCardRedIcon, cantyCombineShard);
            ALUGUICommon.setGameObjEnable(wnd.goCardShardRedIcon, cantyCombineShard);
        }

        /// <summary>
        /// The message payload is ignored. The current category is rebuilt in place without
        /// scrolling, and the red dots are recomputed.
        /// </summary>
        private void _onUpdateNotice(object _objs)
        {
            RefreshWnd(curItemType, false);
            RefreshRedIcon();
        }

        /// <summary>
        /// Does nothing while the window is hidden. Otherwise it drops the grid's selected item and
        /// clears the details panel.
        /// </summary>
        public void ResetSelectItem()
        {
            if (IsShow)
            {
                _m_wPackbackGrid.item = null;
                _m_wItemDetails.Clear();
            }
        }

        /// <summary>
        /// Returns null when the last build produced no items, for example for a category that adds
        /// nothing to the list.
        /// </summary>
        public ItemReward GetFirstItem()
        {
            if (itemGridList != null && itemGridList.Count > 0)
            {
                return itemGridList[0];
            }
            return null;
        }

        // 判断物品列表中是否有可以合成的装备
        public bool GetExistCanMerge(List<ItemReward> _itemList)
        {
            // Returns true at the first mergeable entry. A null or empty list gives false.
            if (_itemList != null)
            {
                for (int i = 0; i < _itemList.Count; i++)
                {
                    if (ItemMgr.instance.GetCanMerge(_itemList[i]))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the window has not been built or the details icon image is missing.
        /// </summary>
        public Transform getBackPackItemIconTransform()
        {
            if (null != wnd && null != wnd.itemDetails.itemDetail.imgIcon)
            {
                return wnd.itemDetails.itemDetail.imgIcon.transform;
            }
            return null;
        }

        #region 排序算法

        /// <summary>
        /// Gives RecoverPotion items the key -1 and all others 9999, so potions sort first, then by
        /// ascending refId. For example, a potion with refId 50 comes before a non-potion with
        /// refId 10.
        /// </summary>
        private static int SortByRecoverPotion(ItemReward _item1, ItemReward _item2)
        {
            int re = 0;
            int item1Type = _item1.itemType == RefData.EnumItemType.RecoverPotion ? -1 : 9999;
            int item2Type = _item2.itemType == RefData.EnumItemType.RecoverPotion ? -1 : 9999;
            re = item1Type.CompareTo(item2Type);
            if (re == 0)
            {
                re = _item1.refId.CompareTo(_item2.refId);
            }
            return re;
        }

        /// <summary>
        /// Reads both ResBundle rows by refId and orders them by descending ItemType, because
        /// reward2 is compared against reward1, then by ascending Id. For example, ItemType 3 comes
        /// before ItemType 1.
        /// </summary>
        private static int SortByResBundle(ItemReward _item1, ItemReward _item2)
        {
            int re = 0;
            RefData.ResBundle reward1 = RefData.ResBundleTable.ResBundlesByKey(_item1.refId);
            RefData.ResBundle reward2 = RefData.ResBundleTable.ResBundlesByKey(_item2.refId);
            re = reward2.ItemType.CompareTo(reward1.ItemType);
            if (re == 0)
            {
                re = reward1.Id.CompareTo(reward2.Id);
            }
            return re;
        }

        /// <summary>
        /// Reads both SpeedUp rows by refId and orders them by ascending SpeedUpType, then by
        /// ascending Id.
        /// </summary>
        private static int SortBySpeedUp(ItemReward _item1, ItemReward _item2)
        {
            int re = 0;
            RefData.SpeedUp reward1 = RefData.SpeedUpTable.SpeedUpsByKey(_item1.refId);
            RefData.SpeedUp reward2 = RefData.SpeedUpTable.SpeedUpsByKey(_item2.refId);
            re = reward1.SpeedUpType.CompareTo(reward2.SpeedUpType);
            if (re == 0)
            {
                re = reward1.Id.CompareTo(reward2.Id);
            }
            return re;
        }

        /// <summary>
        /// Only _item1's type is checked, and _item2 is looked up in the same table, so both items
        /// must be of the same kind. The single-type lists in RefreshWnd meet this. For chips the
        /// key is "needs more than owned". Because false sorts before true, pieces that already
        /// have enough come first. For example, a chip needing 10 with 12 owned gives false, one
        /// needing 10 with 4 owned gives true, and the first goes ahead.
        /// </summary>
        private static int SortByQuality(ItemReward _item1, ItemReward _item2)
        {
            int re = 0;
            if (_item1.IsChip())
            {
                switch (_item1.itemType)
                {
                    case RefData.EnumItemType.EquipChip:
                        {
                            RefData.EquipChip chip1 = RefData.EquipChipTable.EquipChipsByKey(_item1.refId);
                            RefData.EquipChip chip2 = RefData.EquipChipTable.EquipChipsByKey(_item2.refId);
                            bool chip1Compare = chip1.ChipCount > _item1.count;
                            re = chip1Compare.CompareTo(chip2.ChipCount > _item2.count);
                        }
                        break;
                    case RefData.EnumItemType.HeroCardShard:
                        {
                            RefData.HeroCardShard chip1 = RefData.HeroCardShardTable.HeroCardShardsByKey(_item1.refId);
                            RefData.HeroCardShard chip2 = RefData.HeroCardShardTable.HeroCardShardsByKey(_item2.refId);
                            bool chip1Compare = chip1.NeedShard > _item1.count;
                            re = chip1Compare.CompareTo(chip2.NeedShard > _item2.count);
                        }
                        break;
                }
            }
            // If the chip rule leaves a tie, or the item is not a chip, items are ordered by
            // descending quality and then by ascending refId.
            if (re == 0)
            {
                // _item2 is compared against _item1, so higher quality sorts first.
                re = _item2.itemQuality.CompareTo(_item1.itemQuality);
            }
            if (re == 0)
            {
                re = _item1.refId.CompareTo(_item2.refId);
            }
            return re;
        }
        #endregion
        #endregion
    }
}
