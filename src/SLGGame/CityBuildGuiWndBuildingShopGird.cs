/*
 * Fills the shop's scrolling grid with one entry per buildable building of a category and orders
 * the entries for display. initWnd rebuilds infoList from BuildingInfoTable, recording for each
 * building its built count, unlock state, current limit and overall limit. It then sorts the list,
 * finds the index of a requested building, sets the item count, and scrolls either to the left end
 * or to that index. _refreshItemwnd binds the matching info to a cell and shows the guide marker
 * on the requested entry. A click on a buildable item hides the shop and sends a Create message
 * carrying the building's id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    [XLua.Hotfix]
    public partial class CityBuildGuiWndBuildingShopGird : _AALUGUIBasicGridSubWnd<CityBuildGuiMonoBuildingShopItem, CityBuildGuiMonoBuildingShopGrid, CityBuildGuiWndBuildingShopItem>
    {
        /// <summary>
        /// Holds each item window bound since the last rebuild, once each, in order of latest
        /// binding; refreshAllItem clears it.
        /// </summary>
        List<CityBuildGuiWndBuildingShopItem> shopItemList;

        public CityBuildGuiWndBuildingShopGird(CityBuildGuiMonoBuildingShopGrid _containerMono) : base(_containerMono)
        {
            infoList = new List<CityBuildBuildingShopInfo>();
            shopItemList = new List<CityBuildGuiWndBuildingShopItem>();
        }

        protected override CityBuildGuiWndBuildingShopItem _createItemWnd(CityBuildGuiMonoBuildingShopItem _itemMono)
        {
            // Each item gets _onClickGoods, so every cell reports its clicks back to this grid.
            return new CityBuildGuiWndBuildingShopItem(_itemMono, _onClickGoods);
        }

        protected override void _onDiscard()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onWndInitDone()
        {

        }

        public void initWnd(EnumBuildAttributeType _type,int id)
        {
            showWnd();
            refreshAllItem(_type,id);
            if (skipIndex == -1)
            {
                moveToLeft();
            }
            else
            {
                // Maps the requested index onto the scroll range. Example: skipIndex 2 with
                // totalCount 5 gives 2/4 = 0.5 and a rate of 0.5; skipIndex 0 gives a rate of 1.
                var move = skipIndex * 1f / (totalCount - 1);
                moveToHorizontalRate(1 - move);
            }

        }

        protected override void _refreshItemwnd(CityBuildGuiWndBuildingShopItem _itemWnd, int _itemIdx)
        {
            if (null == infoList)
                return;
            // Cells beyond the data get null, and the item keeps what it showed before because
            // setItemInfo ignores null.
            if (_itemIdx >= infoList.Count)
            {
                _itemWnd.setItemInfo(null);
                return;
            }

            var itemInfo = infoList[_itemIdx];
            _itemWnd.setItemInfo(itemInfo);
            _itemWnd.setItemGuide(skipIndex == _itemIdx);
            // Removing before adding keeps each item window in the list only once, even when it is
            // bound again.
            if (shopItemList.Contains(_itemWnd))
                shopItemList.Remove(_itemWnd);
            shopItemList.Add(_itemWnd);

        }

        void refreshAllItem(EnumBuildAttributeType _type,int _id)
        {
            infoList.Clear();

            for (int i = 0; i < BuildingInfoTable.Count; i++)
            {
                //根据建筑类型查询
                var refData = BuildingInfoTable.BuildingInfos(i);
                if (refData.BuildAble  && refData.BuildAttributeType == _type)
                {
                    var shopInfo = new CityBuildBuildingShopInfo(refData);
                    // The built count also selects which plot IsUnlock checks, so it must be set
                    // before that call.
                    shopInfo.buyCount = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refData.Id).Count;
                    shopInfo.isUnlock = IsUnlock(refData,shopInfo.buyCount);
                    shopInfo.currentMaxCount = getCurrentMaxCount(refData);
                    shopInfo.maxCount =getMaxCount(refData);

                    infoList.Add(shopInfo);                  
                }
            }
            // Sorting comes before the index lookup, so skipIndex refers to the sorted position.
            sortShopList();

            selBuildingByIndex(_id);

            // shopItemList is cleared before the item count is set, so it only collects items
            // bound for the new list.
            shopItemList.Clear();
            if (null == infoList)
                setInitItemCount(0);
            else
                setInitItemCount(infoList.Count);
        }

        void sortShopList()
        {
            // Order: entries still below their overall limit come before full ones, then those
            // buildable with enough resources, then unlocked before locked, then ascending
            // OrderId. List.Sort is not stable, so entries equal on every key may appear in any
            // order.
            infoList.Sort((CityBuildBuildingShopInfo info1, CityBuildBuildingShopInfo info2) =>
            {
                // 显示优先级
                // 可建造优先

                // 已建造 
                bool isResourceEnough1 = info1.isCanCreateInSort() && info1._isResourceEnough;
                bool isResourceEnough2 = info2.isCanCreateInSort() && info2._isResourceEnough;

                //购买数量小于最大数量的排在前面
                if (info1.buyCount < info1.maxCount && info2.buyCount >= info2.maxCount) {
					return - 1;
				}
				
				//购买数量等于最大数量的排在后面
				if (info1.buyCount >= info1.maxCount && info2.buyCount < info2.maxCount) {
					return 1;
				}
				
				//两者购买数量都小于最大数量走到此处，优先显示资源足够购买的。
				if (isResourceEnough1 && !isResourceEnough2) {
					return -1;
				}
				
				//资源不够购买的排在后面。
				if (!isResourceEnough1) {
					if (isResourceEnough2) {
						return 1;
					}
				}
				
				//上一项排序是解决是否购买走到此处，此处解决是否解锁。解锁在前面。
				if (info1.isUnlock  && !info2.isUnlock) {
					return -1;
				}
				
				//上一项排序是解决是否购买走到此处，此处解决是否解锁。未解锁在后面。
				if (!info1.isUnlock  && info2.isUnlock) {
					return 1;
				}

                //都未购买都解锁资源足够或不足走到此处
                //优先显示
                if (info1.refData.OrderId > info2.refData.OrderId)
                {
                    return 1;
                }
                else
                {
                    if (info1.refData.OrderId < info2.refData.OrderId)
                    {
                        return -1;
                    }
                    return 0;
                }
            });
        }

        /// <summary>
        /// 限制建筑条件
        /// 通过地块控制 解锁条件（显示） 和最大数量
        /// </summary>
        int getCurrentMaxCount(RefData.BuildingInfo refData)
        {  
            // Without LimitShow the building counts as placeable once; with it, each unlocked plot
            // in RequireValue adds one. Example: three listed plots with two unlocked give 2.
            int index = 1;

            if (refData.LimitShow != 0)
            {
                index = 0;
                for (int i = 0; i < refData.RequireValueLength; i++)
                {
                    //获得解锁地块的数量

                    bool isUnlock = Singleton<CityMapModel>.instance.GetMapInfoByMapId(refData.RequireValue(i)).UnLockState == CityMapUnlockState.Unlock;
                    if (isUnlock)
                        index++;
                }
            }
            return index;
        }

        /// <summary>
        /// 当前建筑类型的最大数
        /// 配置限制
        /// </summary>
        int getMaxCount(RefData.BuildingInfo refData)
        {
            int maxCount = 1;
            if (refData.LimitShow != 0)
            {
                // The overall limit is the number of listed plots, so once every listed plot is
                // unlocked the current and overall limits are equal.
                maxCount = refData.RequireValueLength;
            }
            return maxCount;
        }

        bool IsUnlock(BuildingInfo refData,int buyNum)
        {
            bool isunlock = false;
            switch (refData.RequireType)
            {
                case EnumRequireType.MainCityLevel:
                    int mainCityLevel = Singleton<CityBuildModel>.instance.GetBuildingLevelById(1);
                    // Building 1's level is compared with the first required value.
                    isunlock = refData.RequireValue(0) <= mainCityLevel;
                    break;
                case EnumRequireType.UnlockGround:
                    // The plot checked is the one at the built count: with one building placed,
                    // RequireValue(1), the plot for the next building, decides.
                    isunlock = Singleton<CityMapModel>.instance.GetMapInfoByMapId(refData.RequireValue(buyNum)).UnLockState == CityMapUnlockState.Unlock;
                    break;
                default:
                    break;
            }
            return isunlock;
        }

        void selBuildingByIndex(int id)
        {
            if(id==-1)
            {
                // -1 means no requested building; an id not found in infoList leaves skipIndex at
                // its previous value.
                skipIndex = id;
                return;
            }
            
            for (int i = 0; i < infoList.Count; i++)
            {
                var info = infoList[i];
                if (id== info.refData.Id)
                {
                    skipIndex = i;
                    return;
                }
            }
        }


        void _itemGuideGo(CityBuildGuiWndBuildingShopItem _itemWnd, int _itemIdx)
        {
            if (null == _itemWnd)
                return;
            _itemWnd.setItemGuide(skipIndex == _itemIdx);
        }

        void refreshItemGuideGo()
        {
            // Uses the base grid's refreshAllItem overload with _itemGuideGo as its callback,
            // unlike the private refreshAllItem above, which rebuilds the data.
            refreshAllItem(_itemGuideGo);
        }

        void _onClickGoods(CityBuildBuildingShopInfo _goodsInfo)
        {
            // The shop and resource bar close and the main window returns before the Create
            // message for the chosen building id is sent.
            GGUIWndResources.instance.hideWnd();
            CityBuildGuiWndBuildingShop.instance.hideWnd();
            GUIWndMain.instance.showWnd();

            FixBuildingMsgModel msgModel = new FixBuildingMsgModel(CityBuildingState.Create, _goodsInfo.refData.Id);
            SlgMsgSend.SendMsg(SlgMsgType.CITYBUILD_FIXBUILDING, msgModel);
        }

        /// <summary>
        /// Holds the same ordering as the sort lambda in sortShopList, written as a static
        /// comparison method.
        /// </summary>
        static int gul(CityBuildBuildingShopInfo info1, CityBuildBuildingShopInfo info2)
        {
            // 显示优先级
            // 可建造优先

            // 已建造 
            bool isResourceEnough1 = info1.isCanCreateInSort() && info1._isResourceEnough;
            bool isResourceEnough2 = info2.isCanCreateInSort() && info2._isResourceEnough;

            //购买数量小于最大数量的排在前面
            if (info1.buyCount < info1.maxCount && info2.buyCount >= info2.maxCount)
            {
                return -1;
            }

            //购买数量等于最大数量的排在后面
            if (info1.buyCount >= info1.maxCount && info2.buyCount < info2.maxCount)
            {
                return 1;
            }

            //两者购买数量都小于最大数量走到此处，优先显示资源足够购买的。
            if (isResourceEnough1 && !isResourceEnough2)
            {
                return -1;
            }

            //资源不够购买的排在后面。
            if (!isResourceEnough1)
            {
                if (isResourceEnough2)
                {
                    return 1;
                }
            }

            //上一项排序是解决是否购买走到此处，此处解决是否解锁。解锁在前面。
            if (info1.isUnlock && !info2.isUnlock)
            {
                return -1;
            }

            //上一项排序是解决是否购买走到此处，此处解决是否解锁。未解锁在后面。
            if (!info1.isUnlock && info2.isUnlock)
            {
                return 1;
            }

            //都未购买都解锁资源足够或不足走到此处
            //优先显示
            if (info1.refData.OrderId > info2.refData.OrderId)
            {
                return 1;
            }
            else
            {
                if (info1.refData.OrderId < info2.refData.OrderId)
                {
                    return -1;
                }
                return 0;
            }
        }
    }
}
