/*
 * Lists the hospital's wounded unit types in a grid, keeping a chosen cure count per unit id and
 * the total needed of each cost item for those counts. InitData fills infoList from the building
 * model, sorts it, seeds cureNumDict from the cures already running or from what the player can
 * afford, and sizes the grid; _refreshItemwnd then gives each item its model and count. When an
 * item's count changes, its callback updates cureNumDict, rebuilds costResourceDict from every
 * entry and fires cureNumChangeAction so outside code can reread both dictionaries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
	public class GuiWndHospitalGrid :
	GarvaFen._AALUGUIBasicGridSubWnd<
		GuiMonoHospitalGridItem,
		GuiMonoHospitalGrid, 
		GuiWndHospitalGridItem>
	{
        /// <summary>
        /// Wounded entries with at least one soldier, in display order, so item index i shows
        /// infoList[i]; it is created only in _onWndInitDone, which must run before InitData clears
        /// it.
        /// </summary>
        List<ArmyBuildingModel.RecruitOrCureModel> infoList;
        /// <summary>
        /// Unit id to selected cure count; after GetArmyBuildingList its keys are the refData ids
        /// of infoList.
        /// </summary>
        public Dictionary<int, int> cureNumDict = new Dictionary<int, int>();
        /// <summary>
        /// Cost item id to the total amount needed to cure every count in cureNumDict.
        /// </summary>
        public Dictionary<int, int> costResourceDict = new Dictionary<int, int>();
        /// <summary>
        /// Invoked after an item changes its count, once both dictionaries are up to date.
        /// </summary>
        public Action cureNumChangeAction;

        public GuiWndHospitalGrid(GuiMonoHospitalGrid _containerMono) :
            base(_containerMono)
        {
            
        }

        protected override GuiWndHospitalGridItem _createItemWnd(GuiMonoHospitalGridItem _itemMono)
        {
            var _itemWnd = new GuiWndHospitalGridItem(_itemMono);
            // Routes each item's button and slider changes back here so the totals stay in step
            // across all items.
            _itemWnd.itemSelNumCallBack = _onSelSoliderNumCallBack;
            return _itemWnd;
        }

        protected override void _onDiscard()
        {
            cureNumChangeAction = null;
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
            infoList = new List<ArmyBuildingModel.RecruitOrCureModel>();
        }

        protected override void _refreshItemwnd(GuiWndHospitalGridItem _itemWnd, int _itemIdx)
        {
            if(infoList == null)
            {
                return;
            }

            // Indices past the list pass a null model, which setItemInfo returns on without
            // touching the item.
            if(_itemIdx >= infoList.Count)
            {
                _itemWnd.setItemInfo(null,0);
                return;
            }
            var model = infoList[_itemIdx];

            _itemWnd.setItemInfo(model, cureNumDict[model.refData.Id]);
        }

        /// <summary>
        /// Rebuilds everything from scratch; the Clear calls in GetArmyBuildingList drop earlier
        /// selections and cost totals.
        /// </summary>
        public void InitData(ArmyBuildingModel info)
        {
            GetArmyBuildingList(info);
            InitAllItem();
        }

        public void RefreshItem()
        {
            refreshAllItem(_refreshItemwnd);
        }


        private void GetArmyBuildingList(ArmyBuildingModel info)
        {
            infoList.Clear();
            costResourceDict.Clear();
            cureNumDict.Clear();

            foreach (int key in info.woundedDict.Keys)
            {
                var model = info.woundedDict[key];
                // Types with no wounded are left out, so every listed model has soliderNum above
                // zero, which the items divide by for the slider.
                if (model.soliderNum > 0)
                {
                    infoList.Add(model);
                }
            }

            //按兵种稀有度和兵种类型来排序 
            infoList.Sort((ArmyBuildingModel.RecruitOrCureModel info1, ArmyBuildingModel.RecruitOrCureModel info2) => ((sbyte)info1.actorRefData.HeroQuality <= (sbyte)info2.actorRefData.HeroQuality ? ((sbyte)info1.actorRefData.HeroQuality >= (sbyte)info2.actorRefData.HeroQuality ? ((sbyte)info1.actorRefData.ArmyKindtype >= (sbyte)info2.actorRefData.ArmyKindtype ? ((sbyte)info1.actorRefData.ArmyKindtype <= (sbyte)info2.actorRefData.ArmyKindtype ? 0 : 1) : -1) : 1) : -1));

            // The sort puts higher HeroQuality first and, within equal quality, lower ArmyKindtype
            // first; defaults are seeded in that order, so earlier entries claim affordable stock
            // before later ones.
            for (int i =0;i < infoList.Count;i++)
            {
                var model = infoList[i];
                // While a cure is running the counts mirror the running cure models and no costs
                // are totalled; otherwise each type defaults to the most the player can afford.
                if(info.BuildingState == ArmyBuildingState.Cure)
                {
                    var cureModel = info.GetCureingModel(model.refData.Id);
                    if(cureModel != null)
                    {
                        cureNumDict[model.refData.Id] = cureModel.soliderNum;
                    }
                    else
                    {
                        cureNumDict[model.refData.Id] = 0;
                    }
                }
                else
                {
                    var cureNum = GetRecruitNum(model.refData, model.soliderNum);
                    cureNumDict[model.refData.Id] = cureNum;
                    if(cureNum > 0)
                    {
                        // Reserving this type's cost lowers what GetRecruitNum reports for the
                        // types after it: holding 100 of an item, two types at 10 per unit with 6
                        // wounded each get 6 (reserving 60) and then 4.
                        CalculationCostResourceDict(model.refData.Id, cureNum);
                    }
                }
            }
        }


        private void InitAllItem()
        {
            if(infoList== null || infoList.Count <= 0)
            {
                setItemCount(0);
                return;
            }
            setItemCount(infoList.Count);
        }

        /// <summary>
        /// 根据所拥有的黄精补充构建计算出一次可以建造的兵数量
        /// </summary>
        private int GetRecruitNum(RefData.SoliderDoc refData, int maxNum)
        {
            // Ends as the smallest affordable count across the cost items, capped at maxNum; with
            // no cost entries the loop never runs and it stays 0.
            var recruitNum = 0;

            for (int i = 0; i < refData.CureCostLength; i++)
            {
                var curePercent = MainCityModel.instance.GetPassiveEffectValueFormula(RefData.EnumPassiveEffectType.SoldierCost, refData.CureCost(i).Value.ItemNum);
                var item = RefData.ItemTable.ItemsByKey(refData.CureCost(i).Value.ItemId);
                var costNum = GetCostResNum(item.Id);
                // Subtracts what earlier types already reserved in costResourceDict, so only the
                // remaining stock is shared out.
                var hasNum = CurrencyMgr.instance.GetItemAllValue(item.ItemType) - costNum;
                var singleCost = Mathf.CeilToInt(curePercent);
                // Integer division floors the count: 95 held at a per-unit 2.3 (rounded to 3)
                // gives 31; another item with 40 held at 5 gives 8, so recruitNum ends at 8 before
                // the maxNum cap.
                var affordableNum =  (singleCost != 0) ? (hasNum / singleCost):0;

                // The first cost seeds the minimum, so a starting recruitNum of 0 does not win every
                // comparison.
                if(affordableNum <= recruitNum || i == 0)
                {
                    recruitNum = affordableNum;
                }
            }
            recruitNum = (recruitNum <= maxNum) ? recruitNum : maxNum;

            return recruitNum;
        }

        private int GetCostResNum(int itemId)
        {
            if (costResourceDict.ContainsKey(itemId))
            {
                return costResourceDict[itemId];
            }
            return 0;
        }

        
        private void _onSelSoliderNumCallBack(int id,int cureNum)
        {
            cureNumDict[id] = cureNum;
            // Totals are rebuilt from every count instead of adjusted by the change, so nothing
            // from the old count lingers.
            costResourceDict.Clear();
            foreach (int key in this.cureNumDict.Keys)
            {
                CalculationCostResourceDict(key, cureNumDict[key]);
            }

            if(cureNumChangeAction != null)
            {
                cureNumChangeAction();
            }
        }

        private void CalculationCostResourceDict(int id, int cureNum)
        {
            var refData = RefData.SoliderDocTable.SoliderDocsByKey(id);
            for (int i = 0; i < refData.CureCostLength; i++)
            {
                var curePercent = MainCityModel.instance.GetPassiveEffectValueFormula(RefData.EnumPassiveEffectType.SoldierCost, refData.CureCost(i).Value.ItemNum);
                // The per-unit value is rounded up as in GetRecruitNum, so 2.3 becomes 3 and 4
                // units add 12.
                var costNum = Mathf.CeilToInt(curePercent) * cureNum;
                var itemId = refData.CureCost(i).Value.ItemId;
                // Existing entries are always added to, but a new entry is made only for a nonzero
                // amount, so an item costing nothing for every selected type does not appear.
                if (costResourceDict.ContainsKey(itemId))
                {
                    costResourceDict[itemId] = costResourceDict[itemId] + costNum;
                }
                else if(costNum != 0)
                {
                    costResourceDict[itemId] = costNum;
                }
            }
        }
    }
}
