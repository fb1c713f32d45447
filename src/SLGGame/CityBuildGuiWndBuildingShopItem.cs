/*
 * Wraps one shop grid cell and hands its work to a goods sub-window that is created once the
 * cell's mono is ready. Show, hide, reset and discard are forwarded to that sub-window, and
 * setItemInfo and setItemGuide pass data to it. Clicks from the goods reach the grid's delegate
 * only for infos whose isCanCreate returns true.
 */
using System;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    [XLua.Hotfix]
    public partial class CityBuildGuiWndBuildingShopItem : _ATALUGUIBasicGridItemWnd<CityBuildGuiMonoBuildingShopItem>
    {
        public CityBuildGuiWndBuildingShopItem(CityBuildGuiMonoBuildingShopItem _wnd, Action<CityBuildBuildingShopInfo> _ClickGoodsDelegate) : base(_wnd)
        {
            _m_dClickGoodsDelegate = _ClickGoodsDelegate;
        }

        protected override void _onDiscard()
        {
            if (null != _m_wGoods)
                _m_wGoods.discard();
            _m_wGoods = null;
            // Dropping the delegate makes a discarded cell ignore any later clicks.
            _m_dClickGoodsDelegate = null;
        }

        protected override void _onHideWnd()
        {
            if (null != _m_wGoods)
                _m_wGoods.hideWnd();
        }

        protected override void _onReset()
        {
            if (null != _m_wGoods)
                _m_wGoods.resetWnd();
        }

        protected override void _onShowWnd()
        {
            if (null != _m_wGoods)
                _m_wGoods.showWnd();
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            _m_wGoods = new CityBuildGuiWndBuildingGoods(wnd.goods, _onClickGoods);
        }

        void _onClickGoods(CityBuildBuildingShopInfo _goodsInfo)
        {
            if (null != _m_dClickGoodsDelegate && _goodsInfo.isCanCreate())
                _m_dClickGoodsDelegate(_goodsInfo);
        }

        public void setItemInfo(CityBuildBuildingShopInfo _goodsInfo)
        {
            // A null info, or a cell whose goods are not yet created, leaves the goods showing
            // their previous data.
            if (null == wnd || null == _m_wGoods || null == _goodsInfo)
                return;
            _m_wGoods.setshopGoodsInfo(_goodsInfo);
        }

        public void setItemGuide(bool isVisible)
        {
            if (null == wnd || null == _m_wGoods)
                return;
            _m_wGoods.setGoodsGuide(isVisible); 

        }
    }
}
