/*
 * Models a resource-producing building that earns resources over time. Capacity and production
 * speed come from the resource table row for the building's current level. A countdown driven by
 * unscaled frame time credits output about once a second while the store is not full. A bubble
 * message is sent the first time reserves reach a threshold or fill up, and the flags that
 * suppress repeats are cleared again by ReSetData or ResetModel. A static limit shared by every
 * instance is read from the warehouse table on the upgrade message or SetMaxCapacity, and
 * IsCanCollect checks against it.
 */
using UnityEngine;
namespace SLGGame
{
    public class ResourcesBuildingModel : BaseBuildingModel
    {
        /// <summary>
        /// Amount added in the last credited tick, after the passive effect formula has been
        /// applied to the raw time × speed value.
        /// </summary>
        private float currentOutPutSpeed;
        /// <summary>
        /// Both bubble flags record that a message was already sent, so _update does not resend it
        /// every tick.
        /// </summary>
        private bool isBubble;     // 出气泡
        private bool isFullBubble; // 满仓气泡
        /// <summary>
        /// Compared with Level in IsFull; a mismatch makes IsFull reload capacity and speed for the
        /// new level.
        /// </summary>
        private int lastLevel;     // 上一级等级
        private int capacity;      // 仓库容量
        private RefData.EnumItemType itemType;
        private float ProductionSpeed;
        private float reserves;    // 储量
        public int chargeNum; // 产量
        /// <summary>
        /// Static, so all resource buildings share one limit. It stays 0 until a warehouse row is
        /// found, and at 0 any non-negative held amount counts as at the limit in IsCanCollect.
        /// </summary>
        private static int storageCapacity;//仓库容量上限
        /// <summary>
        /// Cached passive effect type, refreshed from MainCityModel each time output is calculated.
        /// </summary>
        private RefData.EnumPassiveEffectType effectType;

        /// <summary>
        /// Both constructors run the same setup: level data, cleared bubble flags, item type and
        /// two message handlers.
        /// </summary>
        public ResourcesBuildingModel(GC2GS.GC2GS_BldgInfo info, RefData.BuildingInfo _refData)
            : base(info, _refData)
        {
            lastLevel = Level;
            isBubble = false;
            isFullBubble = false;
            // The upgrade id for this building's reference id and level keys the resource row that
            // supplies capacity and production speed.
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(RefData.Id, Level);
            RefData.BuildingResource item = SLGGame.RefData.BuildingResourceTable.BuildingResourcesByKey(id);
            capacity = item.Capacity;
            ProductionSpeed = item.ProductionSpeed;
            // Item type is set only at construction; ReSetData does not recompute it.
            itemType = GetItemType();

            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_RESOURCESOUTPUT_CALLBACK, _onCalculationOutPut);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, onBuildingUpGrade);
        }

        public ResourcesBuildingModel(RefData.BuildingInfo _refData)
            : base(_refData)
        {
            lastLevel = Level;
            isBubble = false;
            isFullBubble = false;
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(RefData.Id, Level);
            RefData.BuildingResource item = SLGGame.RefData.BuildingResourceTable.BuildingResourcesByKey(id);
            capacity = item.Capacity;
            ProductionSpeed = item.ProductionSpeed;
            itemType = GetItemType();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_RESOURCESOUTPUT_CALLBACK, _onCalculationOutPut);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, onBuildingUpGrade);
        }

        /// <summary>
        /// 储量
        /// </summary>
        public float Reserves
        {
            get { return reserves; }
            // Clamps negative values to 0, so setting -3 stores 0. Internal code writes the field
            // directly and is not clamped.
            set { reserves = value > 0 ? value : 0; }
        }

        /// <summary>
        /// Threshold is ceil(capacity × 0.05). Capacity 1000 gives 50, and capacity 30 gives
        /// ceil(1.5) = 2.
        /// </summary>
        private float refurbishCondition = 0.05f;//产生气泡条件为容量的二十分之一
        /// <summary>
        /// Seconds left until the next output calculation, counted down in _update.
        /// </summary>
        private float calculationTime = 1;//一秒种计算一次

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="info"></param>
        public override void ReSetData(GC2GS.GC2GS_BldgInfo info)
        {
            base.ReSetData(info);
            // After the base refresh, level data is reloaded and both flags are cleared so the new
            // state can raise a bubble again.
            lastLevel = Level;
            isBubble = false;
            isFullBubble = false;
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(RefData.Id, Level);
            RefData.BuildingResource item = SLGGame.RefData.BuildingResourceTable.BuildingResourcesByKey(id);
            capacity = item.Capacity;
            ProductionSpeed = item.ProductionSpeed;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        /// <param name="_objs"></param>
        public override void _update(object _objs)
        {
            base._update(_objs);
            // When the countdown reaches 0 or below it gains 1, and that new value is the time
            // multiplier passed to CalculationOutPut. For example, -0.02 becomes 0.98.
            if (calculationTime <= 0)
            {
                calculationTime = calculationTime + 1;
                if (!IsFull())
                {
                    CalculationOutPut(calculationTime); // 产出资源
                }
                // Fullness is checked again after producing, because this tick's output may have
                // filled the store. Full takes priority over the threshold bubble.
                if (IsFull())
                {
                    if (!isFullBubble)
                    {
                        isFullBubble = true;
                        // Each flag allows one message, so a full bubble can still follow a
                        // threshold bubble that was already sent.
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, this);
                    }

                }
                else if (IsShowBubble())
                {
                    if (!isBubble)
                    {
                        isBubble = true;
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, this);
                    }
                }
            }
            else
            {
                // Unscaled time keeps production running when the game time scale is changed.
                calculationTime -= Time.unscaledDeltaTime;
            }
        }

        /// <summary>
        /// 资源生产
        /// </summary>
        /// <param name="_obj"></param>
        private void _onCalculationOutPut(object _obj)
        {
            if (!IsFull())
            {
            }
        }

        /// <summary>
        /// 仓库模型升级回调 改变仓库上限
        /// </summary>
        /// <param name="_obj"></param>
        private void onBuildingUpGrade(object _obj)
        {
            //只有仓库升级的时候才改变资源容量的上限
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(3, Singleton<CityBuildModel>.instance.GetMaxLevel(3));
            if (SLGGame.RefData.BuildingWarehouseTable.ContainsKey(id))
            {
                RefData.BuildingWarehouse warehouse = SLGGame.RefData.BuildingWarehouseTable.BuildingWarehousesByKey(id);
                storageCapacity = warehouse.Capacity;
            }
        }

        /// <summary>
        /// 设置仓库容量上限
        /// </summary>
        /// <param name="id"></param>
        public void SetMaxCapacity(int id)
        {
            // Acts only when the given id matches this building's reference id, then does the same
            // lookup as onBuildingUpGrade.
            if (RefData.Id == id)
            {
                int ids = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(3, Singleton<CityBuildModel>.instance.GetMaxLevel(3));
                if (SLGGame.RefData.BuildingWarehouseTable.ContainsKey(ids))
                {
                    RefData.BuildingWarehouse warehouse = SLGGame.RefData.BuildingWarehouseTable.BuildingWarehousesByKey(ids);
                    storageCapacity = warehouse.Capacity;
                }
            }
        }

        /// <summary>
        /// 获取仓库容量上限
        /// </summary>
        /// <returns></returns>
        public int GetMaxCapacity()
        {
            return storageCapacity;
        }

        /// <summary>
        /// 计算产出
        /// </summary>
        /// <param name="time">时间</param>
        private void CalculationOutPut(float time)
        {
            // Nothing is produced during an upgrade, but _update has already reset the countdown,
            // so that second is lost.
            if (IsUpgrade) return;//正在升级不产出
            if (effectType != Singleton<MainCityModel>.instance.GetResourcesEnumPassiveEffectType(RefData.BuildingType))
            {
                effectType = Singleton<MainCityModel>.instance.GetResourcesEnumPassiveEffectType(RefData.BuildingType);
            }
            // Raw output is time × speed, for example 0.98 × 10 = 9.8, passed through the passive
            // effect formula. The result is added without a cap, so reserves 95 with capacity 100
            // can become 104.8.
            currentOutPutSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(effectType, time * ProductionSpeed);
            reserves += currentOutPutSpeed;
        }

        /// <summary>
        /// 是否满仓
        /// </summary>
        /// <returns></returns>
        public bool IsFull()
        {
            // Reloading is lazy: a level change takes effect on the next IsFull call.
            if (lastLevel != Level)
            {
                int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(RefData.Id, Level);
                RefData.BuildingResource item = SLGGame.RefData.BuildingResourceTable.BuildingResourcesByKey(id);
                capacity = item.Capacity;
                ProductionSpeed = item.ProductionSpeed;
                lastLevel = Level;

            }
            // A capacity of 0 or less means the store never reports full, so production is never
            // stopped by fullness.
            if (capacity <= 0)
            {
                return false;
            }
            if (reserves < capacity)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 计算气泡类型，   true 有 false 没有
        /// </summary>
        /// <returns></returns>
        public bool CalculationBubbleType()
        {
            // Sets the matching flag without sending a message, so _update will not send that
            // bubble again later.
            bool res = false;
            if (IsFull())
            {
                isFullBubble = true;
                res = true;
            }
            else if (IsShowBubble())
            {
                isBubble = true;
                res = true;
            }
            return res;
        }

        /// <summary>
        /// 是否显示气泡
        /// </summary>
        /// <returns></returns>
        public bool IsShowBubble()
        {
            // Uses the stored capacity as it is and does not reload level data the way IsFull
            // does.
            if (capacity <= 0)
            {
                return false;
            }
            int refurbishCount = Mathf.CeilToInt(capacity * refurbishCondition);
            if (reserves < refurbishCount)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当前产出资源是否可以收集   false不可收集 true可以收集
        /// </summary>
        /// <returns></returns>
        public bool IsCanCollect()
        {
            // Gold mines can always be collected. Other types are blocked once the player's held
            // amount of the produced item reaches the shared limit.
            if (RefData.BuildingType == SLGGame.RefData.EnumBuildingType.GoldMine)
            {
                return true;
            }
            if (Singleton<CurrencyMgr>.instance.GetItemValue(itemType) >= storageCapacity)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 通过建筑类型获得产出资源类型
        /// </summary>
        /// <returns></returns>
        private RefData.EnumItemType GetItemType()
        {
            // Gold is also the fallback for any building type not listed below.
            RefData.EnumItemType type = SLGGame.RefData.EnumItemType.Gold;
            switch (RefData.BuildingType)
            {
                case SLGGame.RefData.EnumBuildingType.GoldMine:
                    type = SLGGame.RefData.EnumItemType.Gold;
                    break;
                case SLGGame.RefData.EnumBuildingType.Sawmill:
                    type = SLGGame.RefData.EnumItemType.Wood;
                    break;
                case SLGGame.RefData.EnumBuildingType.Quarry:
                    type = SLGGame.RefData.EnumItemType.Stone;
                    break;
                case SLGGame.RefData.EnumBuildingType.Smelt:
                    type = SLGGame.RefData.EnumItemType.Iron;
                    break;
                case SLGGame.RefData.EnumBuildingType.Farm:
                    type = SLGGame.RefData.EnumItemType.Grain;
                    break;
                default:
                    break;
            }
            return type;
        }

        /// <summary>
        /// 重置模型
        /// </summary>
        public void ResetModel()
        {
            // Clearing both flags lets the next qualifying tick send a bubble message again.
            isFullBubble = false;
            isBubble = false;
        }

    }



}
