/*
 * Shows a scrollable grid of hero entries that the player can toggle in and out of a selection.
 * setItemsList stores the hero list and an IHeroSelect, then sets the item count. The base grid
 * creates item windows through _createItemWnd and fills each one through _refreshItemwnd. Clicks
 * on an item come back to OnClick, which asks the IHeroSelect about the limit and eligibility and
 * broadcasts the add or remove as a message carrying the hero id.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndHeroSelectNewGrid : _AALUGUIBasicGridSubWnd<GUIMonoHeroSelectNewItem, GUIMonoHeroSelectNewGrid, GUIWndHeroSelectNewItem>
    {
        public GUIWndHeroSelectNewGrid(GUIMonoHeroSelectNewGrid _gridMono)
            : base(_gridMono) {
        }

        protected override GUIWndHeroSelectNewItem _createItemWnd(GUIMonoHeroSelectNewItem _itemMono) {
            GUIWndHeroSelectNewItem _item = new GUIWndHeroSelectNewItem(_itemMono);
            // Every created item sends its click back to this grid, so the selection rules live in
            // one place.
            _item._m_dClickItemDelegate += OnClick;

            return _item;
        }

        /// <summary>
        /// Indices past the end of the data list get a null hero. Otherwise the selected mark comes
        /// from the IHeroSelect, so setItemsList must run before the grid refreshes its items.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndHeroSelectNewItem _itemWnd, int _itemIdx) {
            if (_itemIdx >= _m_lItemDataList.Count) {
                _itemWnd.SetData(null);
            }
            else {
                _itemWnd.SetData(_m_lItemDataList[_itemIdx]);
                _itemWnd.SetSelected(heroSelect.GetSelectedItem(_m_lItemDataList[_itemIdx].hero_id));
            }
        }

        protected override void _onWndInitDone() {
           
        }

        protected override void _onShowWnd() {

        }

        protected override void _onHideWnd() {

        }

        protected override void _onReset() {

        }

        protected override void _onDiscard() {
            if (_m_lItemDataList != null) {
                // This is the same list reference handed to setItemsList, so clearing it also
                // empties the caller's list.
                _m_lItemDataList.Clear();
                _m_lItemDataList = null;
            }
        }
        #region Event

        void OnClick(GUIWndHeroSelectNewItem _item) {
            if (_item.HeroData == null) {
                return;
            }
            // The visible selected mark is the toggle state: if the mark is active, this click
            // deselects.
            if(_item.wnd.goSelected.activeSelf) {
                _item.SetSelected(false);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_SELECTED_DEL, new SlgMsgInt(_item.HeroData.hero_id));
            }
            else {
                // The limit check comes before the eligibility check, so at the limit a tip is
                // shown and no message is sent.
                if(heroSelect.IsMaxSelectNum()) {
                    GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubHeroMax"));
                    return;
                }
                if(heroSelect.CanSelectHero(_item.HeroData.hero_id)) {
                    _item.SetSelected(true);
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, new SlgMsgInt(_item.HeroData.hero_id));
                }
            }
        }


        #endregion

        public void setItemsList(List<HeroModule.DataHero> _recordInfoList, IHeroSelect _heroSelect) {
            if (_recordInfoList == null) {
                return;
            }
            // The caller's list is kept by reference, and the item count set below decides how
            // many items the grid refreshes.
            _m_lItemDataList = _recordInfoList;
            heroSelect = _heroSelect;
            if (_m_lItemDataList == null) {
                setItemCount(0);
            }
            else {
                setItemCount(_m_lItemDataList.Count);
            }
        }
    }
}
