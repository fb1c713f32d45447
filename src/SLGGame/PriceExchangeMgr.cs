/*
 * Prices in diamonds finishing an action at once, counting the resources the player lacks and the
 * time still left. getImmediatelyCostDiamond uses addRequireList to fill the shared itemList with
 * each cost the player can't cover, and for some action types it subtracts the character's free
 * time from upTime. changeDiamond then adds per-item prices from the resource price table to a
 * time price from the time price table and rounds the total up. GetRequireResCost prices a
 * dictionary of item id to amount with the same item pricing and no time part.
 */
using System.Collections.Generic;
using UnityEngine;


namespace SLGGame
{
    public class PriceExchangeMgr
    {
        /// <summary>
        /// Initialised when the type loads, so instance returns this one object unless the field is
        /// later set to null.
        /// </summary>
        private static PriceExchangeMgr _g_instance = new PriceExchangeMgr();

        public static PriceExchangeMgr instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new PriceExchangeMgr();
                }
                return _g_instance;
            }
        }

        /// <summary>
        /// One shortfall: the item definition and how many units the player is missing, which is
        /// always above zero because addRequireList skips gaps of zero.
        /// </summary>
        public class ExchangeItem
        {
            public RefData.Item itemRef;
            public int gapNum;
            public ExchangeItem(RefData.Item _itemRef, int _gapNum)
            {
                itemRef = _itemRef;
                gapNum = _gapNum;
            }
        }
        /// <summary>
        /// Shortfalls for the current getImmediatelyCostDiamond call; cleared at its start and read
        /// by changeDiamond at its end.
        /// </summary>
        private List<ExchangeItem> itemList = new List<ExchangeItem>();

        /// <summary>
        /// data must be the flatbuffer table that type expects, or the cast in its case fails.
        /// upTime is the remaining time in seconds, and count scales only the recruit costs. Both
        /// branches subtract FreeTime for the same six types, while army recruit, army cure, wall
        /// HP and any unlisted type are priced on the full upTime.
        /// </summary>
        public int getImmediatelyCostDiamond(PriceExchangeType type, FlatBuffers.IFlatbufferObject data,
            float upTime, bool isNeedItem = true, int count = 1)
        {
            itemList.Clear();
            int tmp_nImmediatelyCostDiamond = 0;
            // When isNeedItem is false, no shortfalls are collected and only the time part is
            // priced.
            if (isNeedItem)
            {
                switch (type)
                {
                    case PriceExchangeType.BuildingCreatePriceExchange:
                        {
                            RefData.BuildingInfo tmp_rfInfo = (RefData.BuildingInfo)data;
                            for (int i = 0; i < tmp_rfInfo.BuildingCostLength; i++)
                            {
                                RefData.StructBuildingCost? tmp_sCost = tmp_rfInfo.BuildingCost(i);
                                // Each cost entry adds only the part the player can't cover; for
                                // example, a cost of 500 with 300 held adds a gap of 200.
                                addRequireList(tmp_sCost.Value.CostType, tmp_rfInfo.BuildingCost(i).Value.CostNum);
                            }
                            // If FreeTime is at least upTime, the time left is non-positive and
                            // the time part costs 0.
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    case PriceExchangeType.BuildingUpgradePriceExchange:
                        {
                            RefData.BuildingUpgrade tmp_rfInfo = (RefData.BuildingUpgrade)data;
                            for (int i = 0; i < tmp_rfInfo.BuildingUpgradeCostLength; i++)
                            {
                                RefData.StructBuildingUpgradeCost? tmp_sUpgradeCost = tmp_rfInfo.BuildingUpgradeCost(i);
                                addRequireList(tmp_sUpgradeCost.Value.CostType,
                                    tmp_rfInfo.BuildingUpgradeCost(i).Value.CostNum);
                            }
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    case PriceExchangeType.ArmyCruitPriceExchange:
                        {
                            RefData.SoliderDoc tmp_sData = (RefData.SoliderDoc)data;
                            for (int i = 0; i < tmp_sData.CruitCostLength; i++)
                            {
                                RefData.StructCostMaterialList? tmp_trCost = tmp_sData.CruitCost(i);
                                // Recruit costs are multiplied by count before the shortfall is
                                // measured; for example, a cost of 10 per unit for 5 units needs
                                // 50.
                                addRequireList(tmp_trCost.Value.ItemType, tmp_sData.CruitCost(i).Value.ItemNum * count);
                            }
                            break;
                        }

                    case PriceExchangeType.ArmyCurePriceExchange:
                        {
                            RefData.SoliderDoc tmp_sData = (RefData.SoliderDoc)data;
                            for (int i = 0; i < tmp_sData.CureCostLength; i++)
                            {
                                RefData.StructRewardItemlList? tmp_trCost = tmp_sData.CureCost(i);
                                // Cure cost entries supply ItemId where the other types supply
                                // CostType or ItemType, and count is not applied.
                                addRequireList(tmp_trCost.Value.ItemId, tmp_sData.CureCost(i).Value.ItemNum);
                            }
                            break;
                        }

                    case PriceExchangeType.SciencePriceExchange:
                        {
                            RefData.ScienceDoc tmp_rfData = (RefData.ScienceDoc)data;
                            for (int i = 0; i < tmp_rfData.CostTypeLength; i++)
                            {
                                RefData.StructBuildingCost? tmp_sCost = tmp_rfData.CostType(i).Value;
                                addRequireList(tmp_sCost.Value.CostType, tmp_rfData.CostType(i).Value.CostNum);
                            }
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    case PriceExchangeType.AstrologyPriceExchange:
                        {
                            RefData.AstrologyDoc tmp_rfData = (RefData.AstrologyDoc)data;
                            for (int i = 0; i < tmp_rfData.CostTypeLength; i++)
                            {
                                RefData.StructBuildingCost? tmp_sCost = tmp_rfData.CostType(i).Value;
                                addRequireList(tmp_sCost.Value.CostType, tmp_rfData.CostType(i).Value.CostNum);
                            }
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    case PriceExchangeType.ApparatusPriceExchange:
                        {
                            RefData.ArmyApparatus tmp_rfData = (RefData.ArmyApparatus)data;
                            for (int i = 0; i < tmp_rfData.CostTypeLength; i++)
                            {
                                RefData.StructBuildingCost? tmp_sCost = tmp_rfData.CostType(i).Value;
                                addRequireList(tmp_sCost.Value.CostType, tmp_rfData.CostType(i).Value.CostNum);
                            }
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    case PriceExchangeType.WallHpPriceExchange:
                        {
                            // Wall HP reads its costs from a ScienceDoc and gets no free-time
                            // deduction.
                            RefData.ScienceDoc tmp_rfData = (RefData.ScienceDoc)data;
                            for (int i = 0; i < tmp_rfData.CostTypeLength; i++)
                            {
                                RefData.StructBuildingCost? tmp_sCost = tmp_rfData.CostType(i).Value;
                                addRequireList(tmp_sCost.Value.CostType, tmp_rfData.CostType(i).Value.CostNum);
                            }
                            break;
                        }

                    case PriceExchangeType.PubTaskExchange:
                        {
                            // PubTask has no item costs, so only the reduced time is priced.
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }

                    default:
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case PriceExchangeType.BuildingCreatePriceExchange:
                    case PriceExchangeType.BuildingUpgradePriceExchange:
                    case PriceExchangeType.SciencePriceExchange:
                    case PriceExchangeType.AstrologyPriceExchange:
                    case PriceExchangeType.ApparatusPriceExchange:
                    case PriceExchangeType.PubTaskExchange:
                        {
                            upTime -= CharacterMgr.instance.FreeTime;
                            break;
                        }
                    case PriceExchangeType.ArmyCruitPriceExchange:
                        {
                            break;
                        }
                    case PriceExchangeType.ArmyCurePriceExchange:
                        {
                            break;
                        }
                    case PriceExchangeType.WallHpPriceExchange:
                        {
                            break;
                        }
                    default:
                        break;
                }
            }
            // The item and time parts are summed as floats and rounded up only once, inside
            // changeDiamond.
            tmp_nImmediatelyCostDiamond = changeDiamond(itemList, upTime);
            return tmp_nImmediatelyCostDiamond;
        }

        /// <summary>
        /// Looks up the item by id and compares the required amount with all the player holds of
        /// that ItemType. It records only a positive gap, so costs the player fully covers add
        /// nothing.
        /// </summary>
        private void addRequireList(int id, int requireNum)
        {
            RefData.Item tmp_rfItem = RefData.ItemTable.ItemsByKey(id);
            int tmp_nHaveNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(tmp_rfItem.ItemType);
            int tmp_nGapNum = requireNum > tmp_nHaveNum ? requireNum - tmp_nHaveNum : 0;
            if (tmp_nGapNum > 0)
            {
                var tmp_item = new ExchangeItem(tmp_rfItem, tmp_nGapNum);
                itemList.Add(tmp_item);
            }
        }

        /// <summary>
        /// 获取物品消耗元宝，不足则买，_resDict = （Key=物品Id，Value=需要数量）
        /// </summary>
        public int GetRequireResCost(Dictionary<int, int> _resDict)
        {
            // Item prices are summed as floats and rounded up once at the end: prices of 2.4 and
            // 1.3 give 4, where rounding each price would give 5.
            float tmp_fItemCost = 0f;
            foreach (var v in _resDict)
            {
                RefData.Item tmp_rfItem = RefData.ItemTable.ItemsByKey(v.Key);
                int tmp_nHaveNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(tmp_rfItem.ItemType);
                int tmp_nGapNum = v.Value > tmp_nHaveNum ? v.Value - tmp_nHaveNum : 0;
                if (tmp_nGapNum > 0)
                {
                    tmp_fItemCost += getImmediatelyCostDiamondByItem(v.Key, tmp_nGapNum);
                }
            }
            return Mathf.CeilToInt(tmp_fItemCost);
        }

        /// <summary>
        /// The time price is already a rounded integer when it is added to the float item total,
        /// and then the whole sum is rounded up.
        /// </summary>
        private int changeDiamond(List<ExchangeItem> list, float upTime)
        {
            float tmp_fImmediatelyCostDiamond = 0f;
            for (int i = 0; i < list.Count; i++)
            {
                ExchangeItem tmp_sEItem = list[i];
                tmp_fImmediatelyCostDiamond += getImmediatelyCostDiamondByItem(tmp_sEItem.itemRef.Id,
                    tmp_sEItem.gapNum);
            }
            tmp_fImmediatelyCostDiamond += getImmediatelyCostDiamondByUpTime(upTime);
            return Mathf.CeilToInt(tmp_fImmediatelyCostDiamond);
        }

        /// <summary>
        /// Finds the first row of the resource price table for this item whose MinValue to MaxValue
        /// range contains the gap, and returns (gap - Min + 1) * Price + AddUpValue. For example, a
        /// row with Min 101, Max 200, Price 2 and AddUpValue 50 prices a gap of 150 at 50 * 2 + 50
        /// = 150.
        /// </summary>
        private float getImmediatelyCostDiamondByItem(int itemId, int gapNum)
        {
            float tmp_fImmediatelyCostDiamondByItem = 0f;
            for (int i = 0; i < RefData.ResourcePriceExchangeTable.Count; i++)
            {
                RefData.ResourcePriceExchange tmp_sExchange = RefData.ResourcePriceExchangeTable.ResourcePriceExchanges(i);
                if (itemId == tmp_sExchange.ItemId && gapNum >= tmp_sExchange.MinValue && gapNum <= tmp_sExchange.MaxValue)
                {
                    float price = ((gapNum - tmp_sExchange.MinValue) + 1) * tmp_sExchange.Price;
                    tmp_fImmediatelyCostDiamondByItem = price + tmp_sExchange.AddUpValue;
                    return tmp_fImmediatelyCostDiamondByItem;
                }
            }
            // A gap above every range is priced by the last matching row whose Max it reaches,
            // using that row's Min. An item with no matching row costs 0.
            for (int i = RefData.ResourcePriceExchangeTable.Count - 1; i >= 0; i--)
            {
                RefData.ResourcePriceExchange tmp_sExchange = RefData.ResourcePriceExchangeTable.ResourcePriceExchanges(i);
                if (itemId == tmp_sExchange.ItemId && gapNum >= tmp_sExchange.MaxValue)
                {
                    float price = ((gapNum - tmp_sExchange.MinValue) + 1) * tmp_sExchange.Price;
                    tmp_fImmediatelyCostDiamondByItem = price + tmp_sExchange.AddUpValue;
                    return tmp_fImmediatelyCostDiamondByItem;
                }
            }
            return tmp_fImmediatelyCostDiamondByItem;
        }

        /// <summary>
        /// Non-positive time costs 0. Otherwise the time is rounded up to whole seconds s, and the
        /// first time price row containing s gives ceil((s - Min + 1) / 60 * Price + AddUpValue).
        /// For example, 125.2 seconds becomes 126; with Min 61, Price 3 and AddUpValue 2 that is 66
        /// / 60 = 1.1, and 1.1 * 3 + 2 = 5.3, rounded up to 6.
        /// </summary>
        private int getImmediatelyCostDiamondByUpTime(float upTime)
        {
            if (upTime <= 0) return 0;
            int tmp_nUpTimeSecond = Mathf.CeilToInt(upTime);
            int tmp_nImmediatelyCostDiamondByUpTime = 0;
            for (int i = 0; i < RefData.TimePriceExchangeTable.Count; i++)
            {
                RefData.TimePriceExchange tmp_sExchange = RefData.TimePriceExchangeTable.TimePriceExchanges(i);
                if (tmp_nUpTimeSecond >= tmp_sExchange.MinValue && tmp_nUpTimeSecond <= tmp_sExchange.MaxValue)
                {
                    float price = ((tmp_nUpTimeSecond - tmp_sExchange.MinValue) + 1) / 60f;
                    tmp_nImmediatelyCostDiamondByUpTime =
                        Mathf.CeilToInt((price * tmp_sExchange.Price) + tmp_sExchange.AddUpValue);
                    return tmp_nImmediatelyCostDiamondByUpTime;
                }
            }
            // With no row containing the time, the first row prices times below its Min and the
            // last row prices times above its Max, both with the same formula based on that row's
            // Min. These two checks compare the unrounded upTime. An empty table, or a time in a
            // gap between rows, costs 0.
            if (RefData.TimePriceExchangeTable.Count > 0)
            {
                RefData.TimePriceExchange firstData = RefData.TimePriceExchangeTable.TimePriceExchanges(0);
                if (upTime < firstData.MinValue)
                {
                    float price = ((tmp_nUpTimeSecond - firstData.MinValue) + 1) / 60f;
                    tmp_nImmediatelyCostDiamondByUpTime =
                        Mathf.CeilToInt((price * firstData.Price) + firstData.AddUpValue);
                    return tmp_nImmediatelyCostDiamondByUpTime;
                }

                RefData.TimePriceExchange lastData =
                    RefData.TimePriceExchangeTable.TimePriceExchanges(RefData.TimePriceExchangeTable.Count - 1);
                if (upTime > lastData.MaxValue)
                {
                    float price = ((tmp_nUpTimeSecond - lastData.MinValue) + 1) / 60f;
                    tmp_nImmediatelyCostDiamondByUpTime =
                        Mathf.CeilToInt((price * lastData.Price) + lastData.AddUpValue);
                    return tmp_nImmediatelyCostDiamondByUpTime;
                }
            }
            return tmp_nImmediatelyCostDiamondByUpTime;
        }
    }
}
