/*
 * Lists recycle candidates in a grid and tracks which ones are picked, with rules that depend on
 * the recycle type. Hero rebirth allows one pick, kept as the recycle window's selectHero and
 * matched by refId. The other types allow up to five, kept in a list that is the same object as
 * the recycle window's selectItems and matched by sid. setItemsList binds the data and must run
 * before clicks or refreshes. Each item window reports its toggles to OnClick, which updates the
 * picks and the count label.
 */
using System;
using System.Collections.Generic;
using FastBuf;

namespace SLGGame
{
    public partial class GUIWndSelectGrid :
        GarvaFen._AALUGUIBasicGridSubWnd<
            GUIMonoSelectItem, GUIMonoSelectGrid, GUIWndSelectItem>
    {
        public GUIWndSelectGrid(GUIMonoSelectGrid _gridMono) : base(_gridMono)
        {
            idx = -1;
        }

        private int MaxSelectNum
        {
            get
            {
                return this.recycleType == RecycleType.HeroRebirth
                    ? 1
                    : 5;
            }
        }

        private ItemReward SelectHero
        {
            get
            {
                return GUIWndBuildingRecycle.instance.selectHero;
            }
            set
            {
                GUIWndBuildingRecycle.instance.selectHero = value;
            }
        }

        protected override GUIWndSelectItem _createItemWnd(GUIMonoSelectItem _itemMono)
        {
            var wndItem = new GUIWndSelectItem(_itemMono);
            wndItem._m_dClickItemDelegate += this.OnClick;
            return wndItem;
        }

        protected override void _refreshItemwnd(
            GUIWndSelectItem _itemWnd, int _itemIdx)
        {

            // Slots beyond the data list get a null item, which SetItemData ignores, so such a
            // slot keeps whatever it showed before.
            if (_itemIdx >= _m_lItemDataList.Count)
            {
                _itemWnd.SetItemData(null, recycleType);
                return;
            }

            _itemWnd.SetItemData(this._m_lItemDataList[_itemIdx], recycleType);

            // SetItemData has already cleared the select mark, so only matching items need it
            // turned back on: by refId for the single rebirth hero, and by sid for the other
            // types.
            if (this.recycleType == RecycleType.HeroRebirth)
            {
                if (this.SelectHero == null)
                {
                    return;
                }

                if (this.SelectHero.refId == _itemWnd.wndItem.ItemRewardData.refId)
                {
                    _itemWnd.SetSelectItem(true);
                }
            }
            else
            {
                if (this.selectItems.Count == 0)
                {
                    return;
                }

                this.idx = this
                    .selectItems
                    .FindIndex(x => x.sid == _itemWnd.wndItem.ItemRewardData.sid);

                if (this.idx != -1)
                {
                    _itemWnd.SetSelectItem(true);
                }
            }
        }

        protected override void _onWndInitDone()
        {
            GarvaFen.ALUGUICommon.combineBtnClick(
                wnd.btnAutoSelect, OnClickAutoSelect);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickAutoSelect(UnityEngine.GameObject _go)
        {
            // Auto-select replaces the current picks with the first entries in list order. With 3
            // candidates and a cap of 5, all 3 are picked and the label reads 3/5. setItemsList
            // hides this button for hero rebirth.
            this.selectItems.Clear();

            for (int i = 0; i < this.MaxSelectNum; i++)
            {
                if (i >= _m_lItemDataList.Count)
                {
                    break;
                }

                this.selectItems.Add(_m_lItemDataList[i]);
            }

            this.SetSelectNum();

            this.forceRefreshAllItem();
            this.moveToTop();
        }

        private void OnClick(ItemReward _item, bool _isSelect)
        {
            if (!IsCanSelect(_item))
            {
                return;
            }

            if (_isSelect)
            {
                if (this.recycleType == RecycleType.HeroRebirth)
                {
                    // Picking a rebirth hero overwrites any earlier pick. IsCanSelect only lets
                    // this through when no hero is held or it is the same hero.
                    this.SelectHero = _item;
                }
                else
                {
                    if (!this.selectItems.Contains(_item))
                    {
                        this.selectItems.Add(_item);
                    }
                }
            }
            else
            {
                if (this.recycleType == RecycleType.HeroRebirth)
                {
                    this.SelectHero = null;
                }
                else
                {
                    // Deselecting removes every entry with the same sid, so any other object
                    // sharing that sid is dropped too.
                    this.selectItems.RemoveAll(x => x.sid == _item.sid);
                }
            }

            this.SetSelectNum();
        }

        public bool IsCanSelect(ItemReward _item)
        {
             if (this.recycleType == RecycleType.HeroRebirth)
            {
                // For rebirth with a hero held, only that hero (same refId) passes, which is how
                // it can be deselected. With no hero held, any hero passes.
                if (this.SelectHero != null) return this.SelectHero.refId == _item.refId;
                else return this.SelectHero == null;
            }
             else 
            {
                // For the other types, an item already picked always passes so it can be
                // deselected. A new item passes only while fewer than the cap are picked, so a
                // sixth pick fails when five are held.
                int _index = this.selectItems.FindIndex(x => x.sid == _item.sid);
                if (_index >= 0)
                {
                    return true;
                }
                else
                {
                    return this.selectItems.Count < this.MaxSelectNum;
                }
            }
        }

        public void SetSelectNum()
        {
            if (this.recycleType == RecycleType.HeroRebirth)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(
                    wnd.txtSelectNum, StringUtil.StringBuild(
                        this.SelectHero == null ? 0 : 1, "/", this.MaxSelectNum)
                );
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(
                    wnd.txtSelectNum,
                    StringUtil.StringBuild(this.selectItems.Count, "/",
                        this.MaxSelectNum)
                );
            }
        }

        public void setItemsList(
            List<ItemReward> _recordInfoList, RecycleType _type)
        {
            if (_recordInfoList == null)
            {
                return;
            }

            _m_lItemDataList = _recordInfoList;
            // Picks are stored in the recycle window's list itself, not a copy, so changes made
            // here are seen there directly.
            selectItems = GUIWndBuildingRecycle.instance.selectItems;
            recycleType = _type;

            if (_m_lItemDataList == null)
            {
                this.setItemCount(0);
            }
            else
            {
                this.setItemCount(_m_lItemDataList.Count);
            }

            GarvaFen.ALUGUICommon.setGameObjEnable(
                wnd.btnAutoSelect, !(this.recycleType == RecycleType.HeroRebirth));

            this.SetSelectNum();
        }
    }
}
