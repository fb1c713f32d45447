/*
 * Holds one building type's shop state: purchase counts, the unlock flag and checks against the
 * type's cost list. The constructor sets currentMaxCount and maxCount to 1 and caches
 * _isResourceEnough once, so that flag does not follow later changes in owned items.
 * isCanCreateInSort checks only unlock and count, while isCanCreate adds a live cost check and
 * opens the resource bundle window for the first cost the player cannot pay.
 */
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 商店展示的建筑类型信息
    /// </summary>
    public class CityBuildBuildingShopInfo
    {
        #region 界面配置
        //当前已购买
        public int buyCount;
        //当前可购买
        public int currentMaxCount;
        //最大可购买
        public int maxCount;

        public bool isUnlock;

        public bool _isResourceEnough;
        #endregion

        #region 数据
        public BuildingInfo refData;
        #endregion
        
        #region 构造
        public CityBuildBuildingShopInfo(BuildingInfo _refData)
        {
            refData = _refData;
            currentMaxCount = 1;
            maxCount = 1;
            _isResourceEnough = isResourceEnough();
        }

        private bool isResourceEnough()
        {
            // Each cost maps CostType through ItemTable to an item type and compares the total
            // owned with CostNum; the first shortfall returns false, and a type with no costs
            // counts as affordable.
            for (int i = 0; i < refData.BuildingCostLength; i++)
            {
                int uid = refData.BuildingCost(i).Value.CostType;
                var item = ItemTable.ItemsByKey(uid);

                int ownItemCount = CurrencyMgr.instance.GetItemAllValue(item.ItemType);

                int costCount = refData.BuildingCost(i).Value.CostNum;
                if (ownItemCount < costCount)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        public bool isCanCreateInSort()
        {
            //解锁默认可建1个
            return this.isUnlock
                && buyCount < currentMaxCount;
        }

        public bool isCanCreate()
        {
            //解锁默认可建1个
            bool isCanCreate = isCanCreateInSort();
            // Returns before any cost check, so the window never opens for a locked or fully
            // bought building.
            if (!isCanCreate)
            {
                return isCanCreate;
            }

            for (int i = 0; i < refData.BuildingCostLength; i++)
            {
                int uid = refData.BuildingCost(i).Value.CostType;

                var item = ItemTable.ItemsByKey(uid);

                int ownItemCount = CurrencyMgr.instance.GetItemAllValue(item.ItemType);

                int costCount = refData.BuildingCost(i).Value.CostNum;
                if (ownItemCount < costCount)
                {
                    SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(item.ItemType, costCount);
                    return false;
                }

                // With no cost entries the loop never runs and the true from the gate above is
                // returned.
                isCanCreate = true;
            }
            return isCanCreate;
        }
    }
}
